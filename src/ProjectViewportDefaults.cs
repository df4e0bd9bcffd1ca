/*
 * Extends the project key wrapper with a viewport scale and a boolean backed by the native
 * viewport-locked flag, reinterpreting the base key pointer as the viewport-defaults type.
 */
using Autodesk.AutoCAD.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Autodesk.Aec.Project;

[Wrapper("AecProjectViewportDefaults")]
public class ProjectViewportDefaults : ProjectKey
{
	internal new unsafe AecProjectViewportDefaults* GetImpObj()
	{
		// Valid only because the wrapped native object is a viewport-defaults object.
		return (AecProjectViewportDefaults*)base.GetImpObj();
	}

	protected internal ProjectViewportDefaults(IntPtr unmanagedPointer, bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}

	[Category("ProjectViewportDefaults")]
	public unsafe double ViewportScale
	{
		get
		{
			AecProjectViewportDefaults* impObj = GetImpObj();
			double result = Module1.GetViewportScale(impObj);
			GC.KeepAlive(this);
			return result;
		}
		set
		{
			AecProjectViewportDefaults* impObj = GetImpObj();
			// Interop.Check turns a failing native status into an exception, so the failure is not
			// ignored.
			Interop.Check((int)Module1.SetViewportScale(impObj, value));
			GC.KeepAlive(this);
		}
	}

	[Category("ProjectViewportDefaults")]
	public unsafe bool Visited
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			AecProjectViewportDefaults* impObj = GetImpObj();
			int num;
			// Visited reads and writes the native locked flag; the get maps it to 0 or 1 and then
			// compares the result with zero.
			if (!Module1.IsViewportLocked(impObj))
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			GC.KeepAlive(this);
			return (byte)num != 0;
		}
		[param: MarshalAs(UnmanagedType.U1)]
		set
		{
			AecProjectViewportDefaults* impObj = GetImpObj();
			Module1.SetViewportLocked(impObj, value);
			GC.KeepAlive(this);
		}
	}
}

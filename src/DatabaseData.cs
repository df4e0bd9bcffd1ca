using Autodesk.AutoCAD.GraphicsInterface;
using Autodesk.AutoCAD.Runtime;
using System;
using System.ComponentModel;

namespace Autodesk.Aec.Project;

/// <summary>
/// Managed view of the project-base data attached to a drawing database; it exposes only the clip
/// boundary used for references.
/// </summary>
[Wrapper("AecDatabaseDataAecProjectBase")]
public class DatabaseData : RXObject
{
	internal new unsafe AecDatabaseDataAecProjectBase* GetImpObj()
	{
		IntPtr unmanagedObject = base.UnmanagedObject;
		void* result = unmanagedObject.ToPointer();
		GC.KeepAlive(this);
		return (AecDatabaseDataAecProjectBase*)result;
	}

	protected internal DatabaseData(IntPtr unmanagedPointer, bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}

	[Category("DatabaseData")]
	public unsafe ClipBoundary ReferenceClipBoundary
	{
		get
		{
			AecDatabaseDataAecProjectBase* impObj = GetImpObj();
			AcGiClipBoundary* clipBoundary = Module1.GetClipBoundary(impObj);
			ClipBoundary result;
			if (clipBoundary != null)
			{
				// Wrapped without auto-delete, so disposing the returned boundary never frees the
				// native object held here.
				ClipBoundary boundary = (ClipBoundary)(object)DisposableWrapper.Create(typeof(ClipBoundary), new IntPtr(clipBoundary), false);
				GC.KeepAlive(this);
				result = boundary;
			}
			else
			{
				GC.KeepAlive(this);
				result = null;
			}
			return result;
		}
		set
		{
			AecDatabaseDataAecProjectBase* impObj = GetImpObj();
			AcGiClipBoundary* value2;
			if (value != null)
			{
				IntPtr unmanagedObject = value.UnmanagedObject;
				value2 = (AcGiClipBoundary*)unmanagedObject.ToPointer();
			}
			else
			{
				value2 = null;
			}
			// A null value passes a null pointer through to the native setter.
			Module1.SetClipBoundary(impObj, value2);
			if (value != null)
			{
				// After handing the native boundary over, auto-delete is switched off so the
				// managed wrapper no longer frees it.
				Interop.SetAutoDelete(value, false);
			}
			GC.KeepAlive(this);
		}
	}
}

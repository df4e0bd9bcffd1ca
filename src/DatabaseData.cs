/*
 * Wraps a native project-base object so its reference clip boundary can be read and set from
 * managed code, converting between the native boundary pointer and a managed ClipBoundary wrapper
 * in both directions.
 */
using Autodesk.AutoCAD.GraphicsInterface;
using Autodesk.AutoCAD.Runtime;
using System;
using System.ComponentModel;

namespace Autodesk.Aec.Project;

[Wrapper("AecDatabaseDataAecProjectBase")]
public class DatabaseData : RXObject
{
	internal new unsafe AecDatabaseDataAecProjectBase* GetImpObj()
	{
		IntPtr unmanagedObject = base.UnmanagedObject;
		void* result = unmanagedObject.ToPointer();
		// Keeps the wrapper reachable until the raw pointer has been taken, so finalization cannot
		// release the native object in the middle of the call.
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
				// Created with autoDelete false, so disposing the returned wrapper does not delete
				// the native boundary.
				result = (ClipBoundary)DisposableWrapper.Create(typeof(ClipBoundary), new IntPtr(clipBoundary), false);
				GC.KeepAlive(this);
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
			AcGiClipBoundary* clipBoundary;
			if (value != null)
			{
				IntPtr unmanagedObject = value.UnmanagedObject;
				clipBoundary = (AcGiClipBoundary*)unmanagedObject.ToPointer();
			}
			else
			{
				clipBoundary = null;
			}
			Module1.SetClipBoundary(impObj, clipBoundary);
			if (value != null)
			{
				// Auto-delete is cleared after the hand-over, so disposing the caller's wrapper no
				// longer deletes the boundary that the native object now holds.
				Interop.SetAutoDelete(value, false);
			}
			GC.KeepAlive(this);
		}
	}
}

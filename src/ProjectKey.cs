/*
 * Wraps a native project key and exposes its unsigned native value as a signed int Id.
 */
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.ComponentModel;

namespace Autodesk.Aec.Project;

[Wrapper("AecProjectKey")]
public class ProjectKey : ImpObject
{
	internal new unsafe AecProjectKey* GetImpObj()
	{
		IntPtr unmanagedObject = base.UnmanagedObject;
		void* result = unmanagedObject.ToPointer();
		GC.KeepAlive(this);
		return (AecProjectKey*)result;
	}

	protected internal ProjectKey(IntPtr unmanagedPointer, bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}

	[Category("ProjectKey")]
	public unsafe int Id
	{
		get
		{
			AecProjectKey* impObj = GetImpObj();
			uint result = Module1.GetKeyValue(impObj);
			GC.KeepAlive(this);
			// In the default unchecked context, values above int.MaxValue wrap: a native
			// 4294967295 reads as -1, and setting -1 writes 4294967295 back.
			return (int)result;
		}
		set
		{
			AecProjectKey* impObj = GetImpObj();
			Module1.SetKeyValue(impObj, (uint)value);
			GC.KeepAlive(this);
		}
	}
}

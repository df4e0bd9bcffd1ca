using Autodesk.AutoCAD.Runtime;
using System;

namespace Autodesk.Aec.Project;

/// <summary>
/// Wraps a native project wing; like a level, it is a project key.
/// </summary>
[Wrapper("AecProjectWing")]
public class ProjectWing : ProjectKey
{
	internal new unsafe AecProjectWing* GetImpObj()
	{
		return (AecProjectWing*)base.GetImpObj();
	}

	protected internal ProjectWing(IntPtr unmanagedPointer, bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}
}

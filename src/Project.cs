/*
 * Wraps a native project database object and forwards each call to a native helper, turning
 * managed arguments into raw pointers and native results back into managed wrappers. A Database
 * argument is sent by its unmanaged pointer, with null sent as a null pointer. ProjectFile,
 * ProjectRegion and ProjectLevel arguments are dereferenced directly, so a null one throws before
 * the native call. Returned native objects are wrapped with autoDelete false, and a null native
 * result comes back as null.
 */
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Autodesk.Aec.Project;

[Wrapper("AecDbProject")]
public class Project : DBObject
{
	/// <summary>
	/// Returns the raw native pointer, which is valid only while this wrapper stays alive; that is
	/// why the methods below call GC.KeepAlive after using it.
	/// </summary>
	internal new unsafe AecDbProject* GetImpObj()
	{
		IntPtr unmanagedObject = base.UnmanagedObject;
		void* result = unmanagedObject.ToPointer();
		GC.KeepAlive(this);
		return (AecDbProject*)result;
	}

	protected internal Project(IntPtr unmanagedPointer, bool autoDelete)
		: base(unmanagedPointer, autoDelete)
	{
	}

	[Category("Project")]
	public unsafe ProjectConfiguration Configuration
	{
		// Set only. A null value is sent as a null pointer. On success the native project holds
		// the configuration, so the wrapper's auto-delete is cleared. If the native call reports
		// failure, an ArgumentException is thrown and the auto-delete flag is left unchanged.
		set
		{
			AecDbProject* impObj = GetImpObj();
			AecProjectConfig* config;
			if (value != null)
			{
				config = value.GetImpObj();
			}
			else
			{
				config = null;
			}
			if (Module1.SetConfiguration(impObj, config))
			{
				if (value != null)
				{
					Interop.SetAutoDelete(value, false);
				}
				GC.KeepAlive(this);
				return;
			}
			throw new ArgumentException("Can't set the project configuration successfully!");
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool UpdateSystemRegions()
	{
		bool result = Module1.UpdateSystemRegions(GetImpObj());
		GC.KeepAlive(this);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool UpdateViewRegions()
	{
		bool result = Module1.UpdateViewRegions(GetImpObj());
		GC.KeepAlive(this);
		return result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool UpdateRegions(ProjectFile file, bool persist)
	{
		AecDbProject* impObj = GetImpObj();
		// The file is dereferenced before the call, so a null file throws a
		// NullReferenceException; persist is forwarded unchanged.
		bool result = Module1.UpdateRegions(impObj, file.GetImpObj(), persist);
		GC.KeepAlive(this);
		return result;
	}

	public unsafe ProjectFile GetFile(Autodesk.AutoCAD.DatabaseServices.Database db)
	{
		AecDbProject* impObj = GetImpObj();
		AcDbDatabase* value;
		if (db != null)
		{
			IntPtr unmanagedObject = db.UnmanagedObject;
			value = (AcDbDatabase*)unmanagedObject.ToPointer();
		}
		else
		{
			value = null;
		}
		AecProjectFile* ptr = Module1.GetFile(impObj, value);
		RXObject result;
		if (ptr != null)
		{
			// With autoDelete false, the returned ProjectFile wrapper does not delete the native
			// file. A null native result yields null rather than an exception.
			result = RXObject.Create((IntPtr)ptr, false);
			GC.KeepAlive(this);
		}
		else
		{
			GC.KeepAlive(this);
			result = null;
		}
		return (ProjectFile)result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool UpdateFile(ProjectFile file)
	{
		AecDbProject* impObj = GetImpObj();
		bool result = Module1.UpdateFile(impObj, file.GetImpObj());
		GC.KeepAlive(this);
		return result;
	}

	/// <summary>
	/// The ProjectFile and ProjectRegion overloads differ only in which native pointer they pass;
	/// both return null when the native call returns no level.
	/// </summary>
	public unsafe ProjectLevel BaseLevel(ProjectFile view)
	{
		AecDbProject* impObj = GetImpObj();
		AecProjectLevel* ptr = Module1.GetBaseLevel(impObj, view.GetImpObj());
		RXObject result;
		if (ptr != null)
		{
			result = RXObject.Create((IntPtr)ptr, false);
			GC.KeepAlive(this);
		}
		else
		{
			GC.KeepAlive(this);
			result = null;
		}
		return (ProjectLevel)result;
	}

	public unsafe ProjectLevel BaseLevel(ProjectRegion region)
	{
		AecDbProject* impObj = GetImpObj();
		AecProjectLevel* ptr = Module1.GetBaseLevel(impObj, region.GetImpObj());
		RXObject result;
		if (ptr != null)
		{
			result = RXObject.Create((IntPtr)ptr, false);
			GC.KeepAlive(this);
		}
		else
		{
			GC.KeepAlive(this);
			result = null;
		}
		return (ProjectLevel)result;
	}

	public unsafe ProjectLevel TopLevel(ProjectFile view)
	{
		AecDbProject* impObj = GetImpObj();
		AecProjectLevel* ptr = Module1.GetTopLevel(impObj, view.GetImpObj());
		RXObject result;
		if (ptr != null)
		{
			result = RXObject.Create((IntPtr)ptr, false);
			GC.KeepAlive(this);
		}
		else
		{
			GC.KeepAlive(this);
			result = null;
		}
		return (ProjectLevel)result;
	}

	public unsafe ProjectLevel TopLevel(ProjectRegion region)
	{
		AecDbProject* impObj = GetImpObj();
		AecProjectLevel* ptr = Module1.GetTopLevel(impObj, region.GetImpObj());
		RXObject result;
		if (ptr != null)
		{
			result = RXObject.Create((IntPtr)ptr, false);
			GC.KeepAlive(this);
		}
		else
		{
			GC.KeepAlive(this);
			result = null;
		}
		return (ProjectLevel)result;
	}

	/// <summary>
	/// A null level throws before the native call; a null native result is returned as null, not as
	/// an exception.
	/// </summary>
	public unsafe ProjectLevel LevelBelow(ProjectLevel level)
	{
		AecDbProject* impObj = GetImpObj();
		AecProjectLevel* ptr = Module1.GetLevelBelow(impObj, level.GetImpObj());
		RXObject result;
		if (ptr != null)
		{
			result = RXObject.Create((IntPtr)ptr, false);
			GC.KeepAlive(this);
		}
		else
		{
			GC.KeepAlive(this);
			result = null;
		}
		return (ProjectLevel)result;
	}

	public unsafe ProjectLevel LevelAbove(ProjectLevel level)
	{
		AecDbProject* impObj = GetImpObj();
		AecProjectLevel* ptr = Module1.GetLevelAbove(impObj, level.GetImpObj());
		RXObject result;
		if (ptr != null)
		{
			result = RXObject.Create((IntPtr)ptr, false);
			GC.KeepAlive(this);
		}
		else
		{
			GC.KeepAlive(this);
			result = null;
		}
		return (ProjectLevel)result;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool FileBelongToProject(Autodesk.AutoCAD.DatabaseServices.Database db)
	{
		AecDbProject* impObj = GetImpObj();
		AcDbDatabase* value;
		if (db != null)
		{
			IntPtr unmanagedObject = db.UnmanagedObject;
			value = (AcDbDatabase*)unmanagedObject.ToPointer();
		}
		else
		{
			value = null;
		}
		// A null db is passed on as a null pointer rather than rejected, so the native call
		// decides the answer for it.
		bool result = Module1.FileBelongToProject(impObj, value);
		GC.KeepAlive(this);
		return result;
	}

	public unsafe FileCategory GetFileCategory(Autodesk.AutoCAD.DatabaseServices.Database db)
	{
		AecDbProject* impObj = GetImpObj();
		AcDbDatabase* value;
		if (db != null)
		{
			IntPtr unmanagedObject = db.UnmanagedObject;
			value = (AcDbDatabase*)unmanagedObject.ToPointer();
		}
		else
		{
			value = null;
		}
		AecDbProject.FileCategory fileCategory = Module1.GetFileCategory(impObj, value);
		GC.KeepAlive(this);
		// The native enum value is cast by its number, so FileCategory must keep the same
		// numbering as the native enum.
		return (FileCategory)fileCategory;
	}

	[Category("Project")]
	public unsafe bool IsUpdateProjectFileNeeded
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			// Read only; the value is queried from the native project on each get and is not
			// cached.
			bool result = Module1.IsUpdateProjectFileNeeded(GetImpObj());
			GC.KeepAlive(this);
			return result;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	public unsafe bool UpdateProjectInformationInDwg(ProjectFile file)
	{
		AecDbProject* impObj = GetImpObj();
		// As in UpdateFile, the file's native pointer is taken directly, so the file must not be
		// null.
		bool result = Module1.UpdateProjectInformationInDwg(impObj, file.GetImpObj());
		GC.KeepAlive(this);
		return result;
	}

	[Category("Project")]
	public unsafe bool ProjectConfigurationFileIsReadOnly
	{
		[return: MarshalAs(UnmanagedType.U1)]
		get
		{
			bool result = Module1.IsConfigurationFileReadOnly(GetImpObj());
			GC.KeepAlive(this);
			return result;
		}
	}
}

// Stand-in for the host's native memory: every native object is an address in this table, with its
// state and its native class name. Reaching an address that holds nothing fails as the host would.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;

internal static unsafe class NativeHeap
{
	private static long s_next = 0x10000;
	private static readonly ConcurrentDictionary<IntPtr, NativeObject> s_objects = new ConcurrentDictionary<IntPtr, NativeObject>();

	// Raw storage: an address with nothing built in it yet.
	public static void* Allocate()
	{
		IntPtr p = (IntPtr)Interlocked.Add(ref s_next, 16);
		s_objects[p] = null;
		return (void*)p;
	}

	public static IntPtr New(NativeObject obj)
	{
		void* p = Allocate();
		Construct(p, obj);
		return (IntPtr)p;
	}

	public static void Construct(void* p, NativeObject obj)
	{
		if (!s_objects.TryUpdate((IntPtr)p, obj, null))
			throw new AccessViolationException("no raw storage at 0x" + ((long)p).ToString("x"));
	}

	public static void Free(void* p)
	{
		s_objects.TryRemove((IntPtr)p, out _);
	}

	public static bool Exists(IntPtr p)
	{
		return s_objects.ContainsKey(p);
	}

	// The state behind a pointer; null for a null pointer.
	public static T Get<T>(void* p) where T : NativeObject
	{
		if (p == null)
			return null;
		if (!s_objects.TryGetValue((IntPtr)p, out NativeObject obj) || obj == null)
			throw new AccessViolationException("no native object at 0x" + ((long)p).ToString("x"));
		return (T)obj;
	}

	public static T Get<T>(IntPtr p) where T : NativeObject
	{
		return Get<T>((void*)p);
	}

	// The item at i of a native list, null past the end.
	public static void* At(List<IntPtr> list, long i)
	{
		return i >= 0 && i < list.Count ? (void*)list[(int)i] : null;
	}

	// Adds an item at the end unless it is null or held already.
	public static void Add(List<IntPtr> list, void* p)
	{
		Insert(list, list.Count, p);
	}

	// Inserts an item unless it is null or held already.
	public static void Insert(List<IntPtr> list, int index, void* p)
	{
		if (p != null && !list.Contains((IntPtr)p))
			list.Insert(index, (IntPtr)p);
	}

	// The status a native setter returns: 0 for success.
	public static int Status(bool ok)
	{
		return ok ? 0 : 1;
	}
}

internal class NativeObject
{
	public string ClassName;
}

internal class KeyState : NativeObject
{
	public uint Value;
}

internal sealed class LevelState : KeyState
{
	public double Elevation, Height, CutPlaneHeight;
}

internal sealed class ViewportDefaultsState : KeyState
{
	public double Scale;
	public bool Locked;
	public IntPtr View;
}

internal sealed class RegionState : NativeObject
{
	public HashSet<(uint Level, uint Wing)> Pairs = new HashSet<(uint Level, uint Wing)>();
}

internal class FileState : KeyState
{
	public List<IntPtr> Regions = new List<IntPtr>();
	public IntPtr Project, Database;
	public string Path;
	public AecDbProject.FileCategory Category;
	public bool DrawingShortCut, IsCategory, IsExtensibleReferred, IsCategoryShortcut, LockedForWrite;
}

internal sealed class ViewState : FileState
{
	public List<IntPtr> ViewportDefaults = new List<IntPtr>();
	public double Scale = 1.0;
	public bool IncludeConstructs;
	public AecProjectView.ViewType Type;
}

internal sealed class ConfigState : NativeObject
{
	public List<IntPtr> Levels = new List<IntPtr>(), Wings = new List<IntPtr>(), StandardFiles = new List<IntPtr>(),
		AcadStandardFiles = new List<IntPtr>(), StringProperties = new List<IntPtr>();
	public bool SharedWorkspaceCatalog, UseProjectDetailComponentDatabasesOnly, UseProjectKeynoteDatabasesOnly,
		CreateLogFileOnSync, ShowIgnoredObjectsOnSync, IsStandardsEnabled, UseProjectNumberPrefix, UseRelativePath,
		SyncSheetWithView;
	public AecDbProject.ProjectStandardsSyncOption StandardsSyncOption;
	public uint Version, MajorVersion, Id;
	public IntPtr Project;
	public string Path;
}

internal sealed class ProjectState : NativeObject
{
	public IntPtr Configuration;
	public List<IntPtr> Files = new List<IntPtr>();
	public bool UpdateNeeded, OpenForWrite;
}

internal sealed class FileNameState : NativeObject
{
	public string Path = "";
}

internal sealed class ManagerState : NativeObject
{
	public IntPtr CurrentProject;
}

internal sealed class ProjectPointerState : NativeObject
{
	public IntPtr Project;
}

internal sealed class DatabaseDataState : NativeObject
{
	public IntPtr ClipBoundary;
}

// Stand-in for the host program's own side: it creates the native objects, with their state, that
// a plug-in only receives, and returns their addresses for RXObject.Create and
// DisposableWrapper.Create.
using System;

public static class Host
{
	public static IntPtr NewLevel(uint id, double elevation, double height, double cutPlaneHeight) =>
		NativeHeap.New(new LevelState { ClassName = "AecProjectLevel", Value = id, Elevation = elevation, Height = height, CutPlaneHeight = cutPlaneHeight });

	public static IntPtr NewWing(uint id) => NativeHeap.New(new KeyState { ClassName = "AecProjectWing", Value = id });

	public static IntPtr NewStandardFileInfo() => NativeHeap.New(new NativeObject { ClassName = "AecProjectStandardFileInfo" });

	public static IntPtr NewStringProperty() => NativeHeap.New(new NativeObject { ClassName = "AecProjectStringProperty" });

	public static IntPtr NewViewportDefaults(uint id, double scale) =>
		NativeHeap.New(new ViewportDefaultsState { ClassName = "AecProjectViewportDefaults", Value = id, Scale = scale });

	// A region from (level id, wing id) pairs.
	public static IntPtr NewRegion(params (uint Level, uint Wing)[] pairs)
	{
		RegionState region = new RegionState { ClassName = "AecProjectRegion" };
		region.Pairs.UnionWith(pairs);
		return NativeHeap.New(region);
	}

	public static IntPtr NewDatabase() => NativeHeap.New(new NativeObject { ClassName = "AcDbDatabase" });

	// A project file whose drawing lives in database and at path; the host knows whether the
	// drawing is locked for write.
	public static IntPtr NewFile(IntPtr database, string path, bool lockedForWrite = false) =>
		NativeHeap.New(new FileState { ClassName = "AecProjectFile", Database = database, Path = path, LockedForWrite = lockedForWrite });

	public static IntPtr NewView(IntPtr database, string path) =>
		NativeHeap.New(new ViewState { ClassName = "AecProjectView", Database = database, Path = path, Category = AecDbProject.FileCategory.View });

	// A configuration stored in the project file at path.
	public static IntPtr NewConfiguration(string path, uint version, uint majorVersion) =>
		NativeHeap.New(new ConfigState { ClassName = "AecProjectConfig", Path = path, Version = version, MajorVersion = majorVersion });

	// A project with its configuration, linked both ways; IntPtr.Zero for none.
	public static unsafe IntPtr NewProject(IntPtr configuration)
	{
		IntPtr project = NativeHeap.New(new ProjectState { ClassName = "AecDbProject" });
		Module1.SetConfiguration((AecDbProject*)project, (AecProjectConfig*)configuration);
		return project;
	}

	// The project manager with its current project; IntPtr.Zero for none.
	public static IntPtr NewManager(IntPtr currentProject) =>
		NativeHeap.New(new ManagerState { ClassName = "AecProjectBaseManager", CurrentProject = currentProject });

	public static IntPtr NewProjectPointer(IntPtr project) =>
		NativeHeap.New(new ProjectPointerState { ClassName = "AecDbProjectPointer", Project = project });

	public static IntPtr NewDatabaseData() => NativeHeap.New(new DatabaseDataState { ClassName = "AecDatabaseDataAecProjectBase" });

	public static IntPtr NewClipBoundary() => NativeHeap.New(new NativeObject { ClassName = "AcGiClipBoundary" });

	// Whether an address still holds a native object.
	public static bool Exists(IntPtr p) => NativeHeap.Exists(p);
}

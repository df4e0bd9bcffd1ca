// Stand-in for the host's native entry points that the library reaches through
// `using static NativeMethods;`: views, files, levels, file names, the project manager and the
// project pointer. Each keeps its state in NativeHeap.
using System;
using System.Linq;

public static unsafe class NativeMethods
{
	private static ViewState View(AecProjectView* p) => NativeHeap.Get<ViewState>(p);
	private static FileState File(AecProjectFile* p) => NativeHeap.Get<FileState>(p);
	private static LevelState Level(AecProjectLevel* p) => NativeHeap.Get<LevelState>(p);
	private static ProjectState Project(AecDbProject* p) => NativeHeap.Get<ProjectState>(p);
	private static ManagerState Manager(AecProjectBaseManager* p) => NativeHeap.Get<ManagerState>(p);

	// View

	// Refused for null and for defaults that a view holds already.
	public static bool AecProjectView_addViewportDefaults(AecProjectView* view, AecProjectViewportDefaults* defaults)
	{
		ViewportDefaultsState state = NativeHeap.Get<ViewportDefaultsState>(defaults);
		if (state == null || state.View != IntPtr.Zero)
			return false;
		state.View = (IntPtr)view;
		View(view).ViewportDefaults.Add((IntPtr)defaults);
		return true;
	}

	public static uint AecProjectView_getViewportDefaultCount(AecProjectView* view) => (uint)View(view).ViewportDefaults.Count;

	public static AecProjectViewportDefaults* AecProjectView_getViewportDefaults(AecProjectView* view, uint index) =>
		(AecProjectViewportDefaults*)NativeHeap.At(View(view).ViewportDefaults, index);

	public static void AecProjectView_removeViewportDefaultsAt(AecProjectView* view, uint index)
	{
		ViewState state = View(view);
		if (index >= state.ViewportDefaults.Count)
			return;
		NativeHeap.Get<ViewportDefaultsState>(state.ViewportDefaults[(int)index]).View = IntPtr.Zero;
		state.ViewportDefaults.RemoveAt((int)index);
	}

	public static double GetViewScale(AecProjectView* view) => View(view).Scale;

	public static int SetViewScale(AecProjectView* view, double scale)
	{
		if (scale <= 0)
			return NativeHeap.Status(false);
		View(view).Scale = scale;
		return NativeHeap.Status(true);
	}

	public static bool IsViewActive(AecProjectView* view) => View(view).IncludeConstructs;

	public static int SetViewActive(AecProjectView* view, bool value)
	{
		View(view).IncludeConstructs = value;
		return NativeHeap.Status(true);
	}

	public static AecProjectView.ViewType AecProjectView_viewType(AecProjectView* view) => View(view).Type;

	public static void AecProjectView_setViewType(AecProjectView* view, AecProjectView.ViewType type) => View(view).Type = type;

	// File

	public static void AecProjectFile_addRegion(AecProjectFile* file, AecProjectRegion* region) => NativeHeap.Add(File(file).Regions, region);

	public static int AecProjectFile_regionCount(AecProjectFile* file) => File(file).Regions.Count;

	public static AecProjectRegion* AecProjectFile_getRegionAt(AecProjectFile* file, int index) =>
		(AecProjectRegion*)NativeHeap.At(File(file).Regions, index);

	public static void AecProjectFile_removeRegionAt(AecProjectFile* file, int index) => File(file).Regions.RemoveAt(index);

	public static void AecProjectFile_removeAllRegions(AecProjectFile* file) => File(file).Regions.Clear();

	// Attaches the file to a project, leaving the one it was in; null detaches it.
	public static void AttachToProject(AecProjectFile* file, AecDbProject* project)
	{
		FileState state = File(file);
		if (state.Project != IntPtr.Zero)
			NativeHeap.Get<ProjectState>(state.Project).Files.Remove((IntPtr)file);
		state.Project = (IntPtr)project;
		if (project != null)
			Project(project).Files.Add((IntPtr)file);
	}

	public static AecDbProject.FileCategory GetFileCategory(AecProjectFile* file) => File(file).Category;

	public static int AecProjectFile_setFileCategory(AecProjectFile* file, AecDbProject.FileCategory category)
	{
		if (!Enum.IsDefined(category))
			return NativeHeap.Status(false);
		File(file).Category = category;
		return NativeHeap.Status(true);
	}

	public static bool AecProjectFile_drawingShortCut(AecProjectFile* file) => File(file).DrawingShortCut;

	public static void AecProjectFile_setDrawingShortCut(AecProjectFile* file, bool value) => File(file).DrawingShortCut = value;

	public static bool AecProjectFile_isCategory(AecProjectFile* file) => File(file).IsCategory;

	public static void AecProjectFile_setIsCategory(AecProjectFile* file, bool value) => File(file).IsCategory = value;

	public static bool AecProjectFile_isExtensibleReferred(AecProjectFile* file) => File(file).IsExtensibleReferred;

	public static void AecProjectFile_setIsExtensibleReferred(AecProjectFile* file, bool value) => File(file).IsExtensibleReferred = value;

	public static bool AecProjectFile_isCategoryShortcut(AecProjectFile* file) => File(file).IsCategoryShortcut;

	public static void AecProjectFile_setIsCategoryShortcut(AecProjectFile* file, bool value) => File(file).IsCategoryShortcut = value;

	public static bool AecProjectFile_isDwgLockedForWrite(AecProjectFile* file) => File(file).LockedForWrite;

	public static bool AecProjectFile_dwgExists(AecProjectFile* file) => System.IO.File.Exists(File(file).Path);

	public static bool AecProjectFile_onLevel(AecProjectFile* file, uint id) => Module1.Pairs(File(file)).Any(pair => pair.Level == id);

	public static bool AecProjectFile_onWing(AecProjectFile* file, uint id) => Module1.Pairs(File(file)).Any(pair => pair.Wing == id);

	public static void AecProjectFile_replaceLevel(AecProjectFile* file, uint oldId, uint newId)
	{
		foreach (IntPtr region in File(file).Regions)
			Module1.RegionReplaceLevel((AecProjectRegion*)region, oldId, newId);
	}

	public static void AecProjectFile_replaceWing(AecProjectFile* file, uint oldId, uint newId)
	{
		foreach (IntPtr region in File(file).Regions)
			Module1.RegionReplaceWing((AecProjectRegion*)region, oldId, newId);
	}

	// Some region of one file intersects some region of the other.
	public static bool AecProjectFile_shareRegion(AecProjectFile* file, AecProjectFile* other) =>
		File(file).Regions.Any(mine => File(other).Regions.Any(theirs =>
			Module1.RegionIntersects((AecProjectRegion*)mine, (AecProjectRegion*)theirs)));

	// Its regions name more than one level.
	public static bool AecProjectFile_isSpanning(AecProjectFile* file) => Module1.Pairs(File(file)).Select(pair => pair.Level).Distinct().Count() > 1;

	// Level

	public static double AecProjectLevel_elevation(AecProjectLevel* level) => Level(level).Elevation;

	public static void AecProjectLevel_setElevation(AecProjectLevel* level, double value) => Level(level).Elevation = value;

	public static double GetLevelHeight(AecProjectLevel* level) => Level(level).Height;

	public static void SetLevelHeight(AecProjectLevel* level, double value) => Level(level).Height = value;

	public static double AecProjectLevel_cutPlaneHeight(AecProjectLevel* level) => Level(level).CutPlaneHeight;

	public static void AecProjectLevel_setCutPlaneHeight(AecProjectLevel* level, double value) => Level(level).CutPlaneHeight = value;

	// File name

	public static IntPtr newAecProjectFileName() => (IntPtr)NativeHeap.Allocate();

	public static void delete(void* p) => NativeHeap.Free(p);

	public static bool AecProjectFileName_exists(AecProjectFileName* name) => System.IO.File.Exists(NativeHeap.Get<FileNameState>(name).Path);

	// Manager

	// Writes the current project's file path into the name, or an empty path without one.
	public static void AecProjectBaseManager_getCurrentProjectFileName(AecProjectBaseManager* manager, AecProjectFileName* name)
	{
		ProjectState project = NativeHeap.Get<ProjectState>(Manager(manager).CurrentProject);
		NativeHeap.Get<FileNameState>(name).Path = NativeHeap.Get<ConfigState>(project?.Configuration ?? IntPtr.Zero)?.Path ?? "";
	}

	public static bool AecProjectBaseManager_hasCurrentProject(AecProjectBaseManager* manager) => Manager(manager).CurrentProject != IntPtr.Zero;

	// Refused for a project that is not current or is open for write already.
	public static int AecProjectBaseManager_upgradeOpen(AecProjectBaseManager* manager, AecDbProject* project)
	{
		ProjectState state = Project(project);
		if (Manager(manager).CurrentProject != (IntPtr)project || state.OpenForWrite)
			return NativeHeap.Status(false);
		state.OpenForWrite = true;
		return NativeHeap.Status(true);
	}

	public static bool AecProjectBaseManager_downgradeOpen(AecProjectBaseManager* manager, AecDbProject* project)
	{
		ProjectState state = Project(project);
		if (!state.OpenForWrite)
			return false;
		state.OpenForWrite = false;
		return true;
	}

	public static bool AecProjectBaseManager_reloadProject(AecProjectBaseManager* manager, AecDbProject* project) => Refresh(manager, project);

	public static bool AecProjectBaseManager_saveProject(AecProjectBaseManager* manager, AecDbProject* project) => Refresh(manager, project);

	// Reloading and saving both bring the project file up to date; false unless the project is current.
	private static bool Refresh(AecProjectBaseManager* manager, AecDbProject* project)
	{
		if (Manager(manager).CurrentProject != (IntPtr)project)
			return false;
		Project(project).UpdateNeeded = false;
		return true;
	}

	// Project pointer

	public static AecDbProject* AecProjectPointer_getObject(AecDbProjectPointer* pointer) =>
		(AecDbProject*)NativeHeap.Get<ProjectPointerState>(pointer).Project;

	public static void AecProjectPointer_releaseObject(AecDbProjectPointer* pointer) => NativeHeap.Get<ProjectPointerState>(pointer).Project = IntPtr.Zero;
}

// Stand-in for the host's native entry points that the library reaches through Module1: keys,
// viewport defaults, regions, configurations, projects and database data. Each keeps its state in
// NativeHeap.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

public static unsafe class Module1
{
	private static ConfigState Config(AecProjectConfig* p) => NativeHeap.Get<ConfigState>(p);
	private static ProjectState Project(AecDbProject* p) => NativeHeap.Get<ProjectState>(p);
	private static RegionState Region(AecProjectRegion* p) => NativeHeap.Get<RegionState>(p);
	private static ViewportDefaultsState Defaults(AecProjectViewportDefaults* p) => NativeHeap.Get<ViewportDefaultsState>(p);

	// Key

	public static uint GetKeyValue(AecProjectKey* key) => NativeHeap.Get<KeyState>(key).Value;

	public static void SetKeyValue(AecProjectKey* key, uint value) => NativeHeap.Get<KeyState>(key).Value = value;

	// Viewport defaults

	public static double GetViewportScale(AecProjectViewportDefaults* defaults) => Defaults(defaults).Scale;

	public static int SetViewportScale(AecProjectViewportDefaults* defaults, double scale)
	{
		if (scale <= 0)
			return NativeHeap.Status(false);
		Defaults(defaults).Scale = scale;
		return NativeHeap.Status(true);
	}

	public static bool IsViewportLocked(AecProjectViewportDefaults* defaults) => Defaults(defaults).Locked;

	public static void SetViewportLocked(AecProjectViewportDefaults* defaults, bool value) => Defaults(defaults).Locked = value;

	// Region: a set of (level id, wing id) pairs

	public static bool RegionContains(AecProjectRegion* region, AecProjectRegion* other) => Region(region).Pairs.IsSupersetOf(Region(other).Pairs);

	public static bool RegionIntersects(AecProjectRegion* region, AecProjectRegion* other) => Region(region).Pairs.Overlaps(Region(other).Pairs);

	public static bool IsRegionEmpty(AecProjectRegion* region) => Region(region).Pairs.Count == 0;

	public static void RegionReplaceLevel(AecProjectRegion* region, uint oldId, uint newId) =>
		Replace(Region(region), pair => pair.Level == oldId ? (newId, pair.Wing) : pair);

	public static void RegionReplaceWing(AecProjectRegion* region, uint oldId, uint newId) =>
		Replace(Region(region), pair => pair.Wing == oldId ? (pair.Level, newId) : pair);

	private static void Replace(RegionState region, Func<(uint Level, uint Wing), (uint Level, uint Wing)> change)
	{
		region.Pairs = new HashSet<(uint Level, uint Wing)>(region.Pairs.Select(change));
	}

	public static void RegionAddFrom(AecProjectRegion* region, AecProjectRegion* other) => Region(region).Pairs.UnionWith(Region(other).Pairs);

	// The pairs of all the regions of a file.
	internal static IEnumerable<(uint Level, uint Wing)> Pairs(FileState file) =>
		file.Regions.SelectMany(region => NativeHeap.Get<RegionState>(region).Pairs);

	// Configuration lists

	public static void ConfigAddLevel(AecProjectConfig* config, AecProjectLevel* item) => NativeHeap.Add(Config(config).Levels, item);
	public static void ConfigAddWing(AecProjectConfig* config, AecProjectWing* item) => NativeHeap.Add(Config(config).Wings, item);
	public static void ConfigAddStandardFile(AecProjectConfig* config, AecProjectStandardFileInfo* item) => NativeHeap.Add(Config(config).StandardFiles, item);
	public static void ConfigAddAcadStandardFile(AecProjectConfig* config, AecProjectStandardFileInfo* item) => NativeHeap.Add(Config(config).AcadStandardFiles, item);
	public static void ConfigAddStringProperty(AecProjectConfig* config, AecProjectStringProperty* item) => NativeHeap.Add(Config(config).StringProperties, item);

	public static void ConfigInsertStandardFile(AecProjectConfig* config, int index, AecProjectStandardFileInfo* item) => NativeHeap.Insert(Config(config).StandardFiles, index, item);
	public static void ConfigInsertAcadStandardFile(AecProjectConfig* config, int index, AecProjectStandardFileInfo* item) => NativeHeap.Insert(Config(config).AcadStandardFiles, index, item);

	public static void ConfigRemoveLevelAt(AecProjectConfig* config, int index) => Config(config).Levels.RemoveAt(index);
	public static void ConfigRemoveWingAt(AecProjectConfig* config, int index) => Config(config).Wings.RemoveAt(index);
	public static void ConfigRemoveStandardFileAt(AecProjectConfig* config, int index) => Config(config).StandardFiles.RemoveAt(index);
	public static void ConfigRemoveAcadStandardFileAt(AecProjectConfig* config, int index) => Config(config).AcadStandardFiles.RemoveAt(index);
	public static void ConfigRemoveStringPropertyAt(AecProjectConfig* config, int index) => Config(config).StringProperties.RemoveAt(index);

	public static void ConfigRemoveAllLevels(AecProjectConfig* config) => Config(config).Levels.Clear();
	public static void ConfigRemoveAllWings(AecProjectConfig* config) => Config(config).Wings.Clear();
	public static void ConfigRemoveAllStandardFiles(AecProjectConfig* config) => Config(config).StandardFiles.Clear();
	public static void ConfigRemoveAllAcadStandardFiles(AecProjectConfig* config) => Config(config).AcadStandardFiles.Clear();
	public static void ConfigRemoveAllStringProperties(AecProjectConfig* config) => Config(config).StringProperties.Clear();

	public static int ConfigGetLevelCount(AecProjectConfig* config) => Config(config).Levels.Count;
	public static int ConfigGetWingCount(AecProjectConfig* config) => Config(config).Wings.Count;
	public static int ConfigGetStandardFileCount(AecProjectConfig* config) => Config(config).StandardFiles.Count;
	public static int ConfigGetAcadStandardFileCount(AecProjectConfig* config) => Config(config).AcadStandardFiles.Count;
	public static int ConfigGetStringPropertyCount(AecProjectConfig* config) => Config(config).StringProperties.Count;

	public static AecProjectLevel* ConfigGetLevelAt(AecProjectConfig* config, int index) => (AecProjectLevel*)NativeHeap.At(Config(config).Levels, index);
	public static AecProjectWing* ConfigGetWingAt(AecProjectConfig* config, int index) => (AecProjectWing*)NativeHeap.At(Config(config).Wings, index);
	public static AecProjectStandardFileInfo* ConfigGetStandardFileAt(AecProjectConfig* config, int index) => (AecProjectStandardFileInfo*)NativeHeap.At(Config(config).StandardFiles, index);
	public static AecProjectStandardFileInfo* ConfigGetAcadStandardFileAt(AecProjectConfig* config, int index) => (AecProjectStandardFileInfo*)NativeHeap.At(Config(config).AcadStandardFiles, index);
	public static AecProjectStringProperty* ConfigGetStringPropertyAt(AecProjectConfig* config, int index) => (AecProjectStringProperty*)NativeHeap.At(Config(config).StringProperties, index);

	// Configuration options

	public static bool ConfigGetSharedWorkspaceCatalog(AecProjectConfig* config) => Config(config).SharedWorkspaceCatalog;
	public static void ConfigSetSharedWorkspaceCatalog(AecProjectConfig* config, bool value) => Config(config).SharedWorkspaceCatalog = value;
	public static bool ConfigGetUseProjectDetailComponentDatabasesOnly(AecProjectConfig* config) => Config(config).UseProjectDetailComponentDatabasesOnly;
	public static void ConfigSetUseProjectDetailComponentDatabasesOnly(AecProjectConfig* config, bool value) => Config(config).UseProjectDetailComponentDatabasesOnly = value;
	public static bool ConfigGetUseProjectKeynoteDatabasesOnly(AecProjectConfig* config) => Config(config).UseProjectKeynoteDatabasesOnly;
	public static void ConfigSetUseProjectKeynoteDatabasesOnly(AecProjectConfig* config, bool value) => Config(config).UseProjectKeynoteDatabasesOnly = value;
	public static bool ConfigGetCreateLogFileOnSync(AecProjectConfig* config) => Config(config).CreateLogFileOnSync;
	public static void ConfigSetCreateLogFileOnSync(AecProjectConfig* config, bool value) => Config(config).CreateLogFileOnSync = value;
	public static bool ConfigGetShowIgnoredObjectsOnSync(AecProjectConfig* config) => Config(config).ShowIgnoredObjectsOnSync;
	public static void ConfigSetShowIgnoredObjectsOnSync(AecProjectConfig* config, bool value) => Config(config).ShowIgnoredObjectsOnSync = value;
	public static bool ConfigGetIsStandardsEnabled(AecProjectConfig* config) => Config(config).IsStandardsEnabled;
	public static void ConfigSetIsStandardsEnabled(AecProjectConfig* config, bool value) => Config(config).IsStandardsEnabled = value;
	public static bool ConfigGetUseProjectNumberPrefix(AecProjectConfig* config) => Config(config).UseProjectNumberPrefix;
	public static void ConfigSetUseProjectNumberPrefix(AecProjectConfig* config, bool value) => Config(config).UseProjectNumberPrefix = value;
	public static bool ConfigGetUseRelativePath(AecProjectConfig* config) => Config(config).UseRelativePath;
	public static void ConfigSetUseRelativePath(AecProjectConfig* config, bool value) => Config(config).UseRelativePath = value;
	public static bool ConfigGetSyncSheetWithView(AecProjectConfig* config) => Config(config).SyncSheetWithView;
	public static void ConfigSetSyncSheetWithView(AecProjectConfig* config, bool value) => Config(config).SyncSheetWithView = value;

	public static AecDbProject.ProjectStandardsSyncOption GetStandardsSyncOption(AecProjectConfig* config) => Config(config).StandardsSyncOption;
	public static void SetStandardsSyncOption(AecProjectConfig* config, AecDbProject.ProjectStandardsSyncOption value) => Config(config).StandardsSyncOption = value;

	public static uint ConfigGetVersion(AecProjectConfig* config) => Config(config).Version;
	public static uint ConfigGetMajorVersion(AecProjectConfig* config) => Config(config).MajorVersion;

	public static AecDbProject* ConfigGetProject(AecProjectConfig* config) => (AecDbProject*)Config(config).Project;
	public static void ConfigSetProject(AecProjectConfig* config, AecDbProject* project) => Config(config).Project = (IntPtr)project;

	private static uint s_lastConfigId;

	public static void ConfigInitializeId(AecProjectConfig* config) => Config(config).Id = System.Threading.Interlocked.Increment(ref s_lastConfigId);

	public static void ConfigGetProjectFileName(AecProjectConfig* config, AecProjectFileName* name) => NativeHeap.Get<FileNameState>(name).Path = Config(config).Path;

	// File name storage

	public static void* @new(ulong size) => NativeHeap.Allocate();

	public static AecProjectFileName* ConstructProjectFileName(AecProjectFileName* p) => AecProjectFileName.ctor(p);

	public static void delete(void* p, ulong size) => NativeHeap.Free(p);

	// Project

	// Links project and configuration both ways; false for null.
	public static bool SetConfiguration(AecDbProject* project, AecProjectConfig* config)
	{
		if (config == null)
			return false;
		Project(project).Configuration = (IntPtr)config;
		Config(config).Project = (IntPtr)project;
		return true;
	}

	// The attached file whose drawing database is db, else null.
	public static AecProjectFile* GetFile(AecDbProject* project, AcDbDatabase* db) =>
		(AecProjectFile*)Project(project).Files.FirstOrDefault(file => NativeHeap.Get<FileState>(file).Database == (IntPtr)db);

	public static bool FileBelongToProject(AecDbProject* project, AcDbDatabase* db) => GetFile(project, db) != null;

	public static AecDbProject.FileCategory GetFileCategory(AecDbProject* project, AcDbDatabase* db)
	{
		AecProjectFile* file = GetFile(project, db);
		return file == null ? AecDbProject.FileCategory.None : NativeHeap.Get<FileState>(file).Category;
	}

	public static bool UpdateSystemRegions(AecDbProject* project) => UpdateRegionsOf(project, view: false);

	public static bool UpdateViewRegions(AecDbProject* project) => UpdateRegionsOf(project, view: true);

	// Updates the files, or the views, of a project; false without a configuration.
	private static bool UpdateRegionsOf(AecDbProject* project, bool view)
	{
		ProjectState state = Project(project);
		if (state.Configuration == IntPtr.Zero)
			return false;
		foreach (IntPtr file in state.Files.Where(file => NativeHeap.Get<FileState>(file) is ViewState == view))
			DropStalePairs(state, NativeHeap.Get<FileState>(file));
		return true;
	}

	// Drops the region pairs whose level or wing the configuration no longer holds.
	private static void DropStalePairs(ProjectState project, FileState file)
	{
		ConfigState config = NativeHeap.Get<ConfigState>(project.Configuration);
		if (config == null)
			return;
		HashSet<uint> levels = Ids(config.Levels), wings = Ids(config.Wings);
		foreach (IntPtr region in file.Regions)
			NativeHeap.Get<RegionState>(region).Pairs.RemoveWhere(pair => !levels.Contains(pair.Level) || !wings.Contains(pair.Wing));
	}

	private static HashSet<uint> Ids(List<IntPtr> keys) => new HashSet<uint>(keys.Select(key => NativeHeap.Get<KeyState>(key).Value));

	// A persisted update marks the project file as needing an update; false for a file not attached.
	public static bool UpdateRegions(AecDbProject* project, AecProjectFile* file, bool persist)
	{
		ProjectState state = Project(project);
		if (!state.Files.Contains((IntPtr)file))
			return false;
		DropStalePairs(state, NativeHeap.Get<FileState>(file));
		state.UpdateNeeded |= persist;
		return true;
	}

	public static bool UpdateFile(AecDbProject* project, AecProjectFile* file) => UpdateRegions(project, file, true);

	public static bool UpdateProjectInformationInDwg(AecDbProject* project, AecProjectFile* file) => Project(project).Files.Contains((IntPtr)file);

	public static bool IsUpdateProjectFileNeeded(AecDbProject* project) => Project(project).UpdateNeeded;

	public static bool IsConfigurationFileReadOnly(AecDbProject* project)
	{
		ConfigState config = NativeHeap.Get<ConfigState>(Project(project).Configuration);
		return config != null && File.Exists(config.Path) && File.GetAttributes(config.Path).HasFlag(FileAttributes.ReadOnly);
	}

	// Levels

	// The configuration's levels, lowest elevation first.
	private static List<IntPtr> LevelsByElevation(AecDbProject* project)
	{
		ConfigState config = NativeHeap.Get<ConfigState>(Project(project).Configuration);
		return config == null ? new List<IntPtr>() : config.Levels.OrderBy(level => NativeHeap.Get<LevelState>(level).Elevation).ToList();
	}

	// The lowest and highest configuration levels that some pair names.
	private static AecProjectLevel* Named(AecDbProject* project, IEnumerable<(uint Level, uint Wing)> pairs, bool top)
	{
		HashSet<uint> ids = new HashSet<uint>(pairs.Select(pair => pair.Level));
		List<IntPtr> named = LevelsByElevation(project).Where(level => ids.Contains(NativeHeap.Get<LevelState>(level).Value)).ToList();
		return (AecProjectLevel*)(top ? named.LastOrDefault() : named.FirstOrDefault());
	}

	public static AecProjectLevel* GetBaseLevel(AecDbProject* project, AecProjectFile* file) => Named(project, Pairs(NativeHeap.Get<FileState>(file)), top: false);
	public static AecProjectLevel* GetBaseLevel(AecDbProject* project, AecProjectRegion* region) => Named(project, Region(region).Pairs, top: false);
	public static AecProjectLevel* GetTopLevel(AecDbProject* project, AecProjectFile* file) => Named(project, Pairs(NativeHeap.Get<FileState>(file)), top: true);
	public static AecProjectLevel* GetTopLevel(AecDbProject* project, AecProjectRegion* region) => Named(project, Region(region).Pairs, top: true);

	// The configuration level next below the given one by elevation, else null.
	public static AecProjectLevel* GetLevelBelow(AecDbProject* project, AecProjectLevel* level)
	{
		double elevation = NativeHeap.Get<LevelState>(level).Elevation;
		return (AecProjectLevel*)LevelsByElevation(project).LastOrDefault(other => NativeHeap.Get<LevelState>(other).Elevation < elevation);
	}

	public static AecProjectLevel* GetLevelAbove(AecDbProject* project, AecProjectLevel* level)
	{
		double elevation = NativeHeap.Get<LevelState>(level).Elevation;
		return (AecProjectLevel*)LevelsByElevation(project).FirstOrDefault(other => NativeHeap.Get<LevelState>(other).Elevation > elevation);
	}

	// Database data

	public static AcGiClipBoundary* GetClipBoundary(AecDatabaseDataAecProjectBase* data) => (AcGiClipBoundary*)NativeHeap.Get<DatabaseDataState>(data).ClipBoundary;

	public static void SetClipBoundary(AecDatabaseDataAecProjectBase* data, AcGiClipBoundary* boundary) => NativeHeap.Get<DatabaseDataState>(data).ClipBoundary = (IntPtr)boundary;
}

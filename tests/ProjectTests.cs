/*
 * Tests a project's link to its pointer wrapper and to its configuration, how it finds and updates
 * files by their database, how updates drop pairs on a removed level, and how it picks base, top
 * and neighbouring levels. Most tests build on SmallProject, whose levels 1, 2 and 3 sit at
 * elevations 0, 3 and 6.
 */
using System;
using System.IO;
using Autodesk.Aec.Project;
using Autodesk.AutoCAD.DatabaseServices;
using Xunit;

public class ProjectTests
{
	[Fact]
	public void PointerHandsOverItsProjectAndReleasesItOnDispose()
	{
		IntPtr project = Host.NewProject(IntPtr.Zero);
		IntPtr native = Host.NewProjectPointer(project);
		// The pointer wrapper owns only the pointer object: disposing it frees that object but
		// leaves the project it points to.
		ProjectPointer pointer = (ProjectPointer)Autodesk.AutoCAD.Runtime.DisposableWrapper.Create(typeof(ProjectPointer), native, true);

		Assert.Equal(project, pointer.Object.UnmanagedObject);
		// ProjectPointer converts implicitly to Project, and converting a null pointer throws
		// ArgumentNullException.
		Project converted = pointer;
		Assert.Equal(project, converted.UnmanagedObject);

		pointer.Dispose();
		Assert.False(Host.Exists(native));
		Assert.True(Host.Exists(project));

		ProjectPointer none = null;
		Assert.Throws<ArgumentNullException>(() => { Project nothing = none; });
	}

	[Fact]
	public void ConfigurationIsLinkedAndItsFileCanBeReadOnly()
	{
		string path = Path.GetTempFileName();
		Project project = Hosted.Wrap<Project>(Host.NewProject(IntPtr.Zero));
		ProjectConfiguration configuration = Hosted.Wrap<ProjectConfiguration>(Host.NewConfiguration(path, 1, 1));
		Assert.False(project.ProjectConfigurationFileIsReadOnly);
		// With no configuration set, both region updates return false.
		Assert.False(project.UpdateSystemRegions());
		Assert.False(project.UpdateViewRegions());

		project.Configuration = configuration;
		// Setting Configuration takes ownership of it and links it back to the project. The link
		// can't be undone: null is refused and the old link stays.
		Assert.False(configuration.AutoDelete);
		Assert.Equal(project, configuration.Project);
		Assert.False(project.ProjectConfigurationFileIsReadOnly);
		// The read-only flag follows the attribute of the configuration's file on disk.
		File.SetAttributes(path, FileAttributes.ReadOnly);
		Assert.True(project.ProjectConfigurationFileIsReadOnly);

		Assert.Throws<ArgumentException>(() => project.Configuration = null);
		Assert.Equal(project, configuration.Project);
	}

	[Fact]
	public void FilesAreFoundByDatabaseAndUpdatedOnlyWhenAttached()
	{
		SmallProject small = new SmallProject();
		Project project = small.Project;
		IntPtr db = Host.NewDatabase(), otherDb = Host.NewDatabase();
		ProjectFile file = small.Attach<ProjectFile>(Host.NewFile(db, "a.dwg"), (1, 1));
		ProjectFile loose = Hosted.Wrap<ProjectFile>(Host.NewFile(otherDb, "b.dwg"));
		file.FileCategory = FileCategory.Element;
		Database database = Hosted.Create<Database>(db), otherDatabase = Hosted.Create<Database>(otherDb);

		// Lookups by database find only files attached to this project. For the loose file's
		// database, GetFile gives null and GetFileCategory gives None.
		Assert.Equal(file, project.GetFile(database));
		Assert.Null(project.GetFile(otherDatabase));
		Assert.True(project.FileBelongToProject(database));
		Assert.False(project.FileBelongToProject(otherDatabase));
		Assert.Equal(FileCategory.Element, project.GetFileCategory(database));
		Assert.Equal(FileCategory.None, project.GetFileCategory(otherDatabase));

		// Each update call for a file outside the project returns false.
		Assert.False(project.UpdateFile(loose));
		Assert.False(project.UpdateRegions(loose, true));
		Assert.False(project.UpdateProjectInformationInDwg(loose));
		Assert.True(project.UpdateProjectInformationInDwg(file));
		// UpdateRegions marks the project file as needing an update only when its second argument
		// is true.
		Assert.True(project.UpdateRegions(file, false));
		Assert.False(project.IsUpdateProjectFileNeeded);
		Assert.True(project.UpdateRegions(file, true));
		Assert.True(project.IsUpdateProjectFileNeeded);
		Assert.True(project.UpdateFile(file));
	}

	[Fact]
	public void UpdatesDropThePairsOfARemovedLevel()
	{
		SmallProject small = new SmallProject();
		ProjectFile file = small.Attach<ProjectFile>(Host.NewFile(Host.NewDatabase(), "a.dwg"), (1, 1), (2, 1));
		ProjectView view = small.Attach<ProjectView>(Host.NewView(Host.NewDatabase(), "v.dwg"), (1, 1), (2, 1));
		// Removing level 2 leaves level-2 pairs in both the file and the view. UpdateSystemRegions
		// drops them from the file only, and UpdateViewRegions then drops them from the view.
		small.Configuration.Levels.Remove(small.Levels[1]);

		Assert.True(small.Project.UpdateSystemRegions());
		Assert.False(file.OnLevel(2));
		Assert.True(file.OnLevel(1));
		Assert.True(view.OnLevel(2));

		Assert.True(small.Project.UpdateViewRegions());
		Assert.False(view.OnLevel(2));
		Assert.True(view.OnLevel(1));
	}

	[Fact]
	public void BaseAndTopLevelsAndTheLevelsBetween()
	{
		SmallProject small = new SmallProject();
		Project project = small.Project;
		// The file's pairs name levels 3 and 2 in that order. Base is still level 2 at 3.0 and top
		// is level 3 at 6.0.
		ProjectFile file = small.Attach<ProjectFile>(Host.NewFile(Host.NewDatabase(), "a.dwg"), (3, 1), (2, 1));
		ProjectRegion region = Hosted.Region((1, 1), (2, 1));

		Assert.Equal(3.0, project.BaseLevel(file).Elevation);
		Assert.Equal(6.0, project.TopLevel(file).Elevation);
		Assert.Equal(0.0, project.BaseLevel(region).Elevation);
		Assert.Equal(3.0, project.TopLevel(region).Elevation);
		// A region naming level 9, which the configuration lacks, has no base level, and an empty
		// region has no top level, so both give null.
		Assert.Null(project.BaseLevel(Hosted.Region((9, 1))));
		Assert.Null(project.TopLevel(Hosted.Region()));

		// Level 2's neighbours are levels 1 and 3. The lowest level has nothing below it and the
		// highest has nothing above it.
		Assert.Equal(0.0, project.LevelBelow(small.Levels[1]).Elevation);
		Assert.Equal(6.0, project.LevelAbove(small.Levels[1]).Elevation);
		Assert.Null(project.LevelBelow(small.Levels[0]));
		Assert.Null(project.LevelAbove(small.Levels[2]));
	}
}

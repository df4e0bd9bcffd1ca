/*
 * Tests how the project manager handles a current project: whether one is set, the name of its
 * project file on disk, and open, save and reload calls that must name that project.
 */
using System;
using System.IO;
using Autodesk.Aec.Project;
using Xunit;

public class ManagerTests
{
	[Fact]
	public void CurrentProjectFileNameNamesTheProjectFileOnDisk()
	{
		SmallProject small = new SmallProject();
		// Both managers are built with AutoDelete off; idle is given no current project.
		ProjectBaseManager manager = Hosted.Create<ProjectBaseManager>(Host.NewManager(small.Project.UnmanagedObject));
		ProjectBaseManager idle = Hosted.Create<ProjectBaseManager>(Host.NewManager(IntPtr.Zero));

		Assert.True(manager.HasCurrentProject);
		Assert.False(idle.HasCurrentProject);
		Assert.False(idle.CurrentProjectFileName.Exists);

		ProjectFileName name = manager.CurrentProjectFileName;
		// Clone gives a new native name, so disposing the original leaves the clone usable, and
		// Exists then tracks the temp file on disk.
		ProjectFileName clone = (ProjectFileName)name.Clone();
		Assert.True(name.Exists);
		Assert.NotEqual(name.UnmanagedObject, clone.UnmanagedObject);
		name.Dispose();
		Assert.True(clone.Exists);
		File.Delete(small.Path);
		Assert.False(clone.Exists);
	}

	[Fact]
	public void OpenReloadAndSaveTheCurrentProject()
	{
		SmallProject small = new SmallProject();
		Project project = small.Project;
		Project other = new SmallProject().Project;
		ProjectBaseManager manager = Hosted.Create<ProjectBaseManager>(Host.NewManager(project.UnmanagedObject));

		// Upgrading the current project succeeds once. A second upgrade, or one for another
		// project, throws, and DowngradeOpen returns true only on the first call.
		manager.UpgradeOpen(project);
		Assert.Throws<InvalidOperationException>(() => manager.UpgradeOpen(project));
		Assert.Throws<InvalidOperationException>(() => manager.UpgradeOpen(other));
		Assert.True(manager.DowngradeOpen(project));
		Assert.False(manager.DowngradeOpen(project));

		ProjectFile file = small.Attach<ProjectFile>(Host.NewFile(Host.NewDatabase(), "a.dwg"), (1, 1));
		// Updating regions with true marks the project file as needing an update. Only saving or
		// reloading the current project clears that mark, and the same calls for another project
		// return false.
		project.UpdateRegions(file, true);
		Assert.False(manager.SaveProject(other));
		Assert.True(project.IsUpdateProjectFileNeeded);
		Assert.True(manager.SaveProject(project));
		Assert.False(project.IsUpdateProjectFileNeeded);

		project.UpdateRegions(file, true);
		Assert.False(manager.ReloadProject(other));
		Assert.True(manager.ReloadProject(project));
		Assert.False(project.IsUpdateProjectFileNeeded);
	}
}

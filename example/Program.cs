// Example: does the host's part through the stand-in's host side, then uses the library.
using System;
using System.IO;
using Autodesk.Aec.Project;
using Autodesk.AutoCAD.Runtime;

// The host's part: a current project whose configuration holds three levels and a wing, and a view
// attached to the project with a region on two of the levels and one viewport defaults.
string projectFile = Path.Combine(Path.GetTempPath(), "example-project.apj");
// Writes an empty file at the configuration path so that the check on whether the current project
// file exists can find it on disk.
File.WriteAllText(projectFile, "");
IntPtr config = Host.NewConfiguration(projectFile, 1, 1);
// Links the project and the configuration both ways, so the project reaches its levels and the
// configuration reaches its project.
IntPtr project = Host.NewProject(config);
IntPtr manager = Host.NewManager(project);
IntPtr view = Host.NewView(Host.NewDatabase(), Path.Combine(Path.GetTempPath(), "example-view.dwg"));
unsafe
{
	// Levels 1 to 3 stand at elevations 0, 3.5 and 7.0, each 3.5 high with a cut plane at 1.2.
	Module1.ConfigAddLevel((AecProjectConfig*)config, (AecProjectLevel*)Host.NewLevel(1, 0.0, 3.5, 1.2));
	Module1.ConfigAddLevel((AecProjectConfig*)config, (AecProjectLevel*)Host.NewLevel(2, 3.5, 3.5, 1.2));
	Module1.ConfigAddLevel((AecProjectConfig*)config, (AecProjectLevel*)Host.NewLevel(3, 7.0, 3.5, 1.2));
	Module1.ConfigAddWing((AecProjectConfig*)config, (AecProjectWing*)Host.NewWing(1));
	NativeMethods.AttachToProject((AecProjectFile*)view, (AecDbProject*)project);
	// The view's region holds the pairs (level 1, wing 1) and (level 2, wing 1).
	NativeMethods.AecProjectFile_addRegion((AecProjectFile*)view, (AecProjectRegion*)Host.NewRegion((1, 1), (2, 1)));
	NativeMethods.AecProjectView_addViewportDefaults((AecProjectView*)view, (AecProjectViewportDefaults*)Host.NewViewportDefaults(1, 100.0));
}

// The plug-in's part: the objects as the host hands them, used through the library.
ProjectBaseManager projectManager = (ProjectBaseManager)DisposableWrapper.Create(typeof(ProjectBaseManager), manager, false);
// With autoDelete false, these native objects stay with the host side and not with the wrappers.
Project currentProject = (Project)RXObject.Create(project, false);
ProjectConfiguration configuration = (ProjectConfiguration)RXObject.Create(config, false);
ProjectView projectView = (ProjectView)RXObject.Create(view, false);

Console.WriteLine("HasCurrentProject: " + projectManager.HasCurrentProject);
using (ProjectFileName name = projectManager.CurrentProjectFileName)
	Console.WriteLine("Current project file exists: " + name.Exists);

Console.WriteLine("Levels: " + configuration.Levels.Count);
// Index 1 is the second level added, at 3.5, whose neighbours by elevation stand at 0 and 7.
ProjectLevel middle = (ProjectLevel)configuration.Levels[1];
Console.WriteLine("Below the level at " + middle.Elevation + ": " + currentProject.LevelBelow(middle).Elevation);
Console.WriteLine("Above the level at " + middle.Elevation + ": " + currentProject.LevelAbove(middle).Elevation);

Console.WriteLine("View regions: " + projectView.Regions.Count);
// The region names levels 1 and 2, so the base level is at 0 and the top level at 3.5; the view is
// on level 1 but not on level 3.
Console.WriteLine("View base level: " + currentProject.BaseLevel(projectView).Elevation);
Console.WriteLine("View top level: " + currentProject.TopLevel(projectView).Elevation);
Console.WriteLine("View on level 1: " + projectView.OnLevel(1));
Console.WriteLine("View on level 3: " + projectView.OnLevel(3));

ProjectViewportDefaultsCollection defaults = projectView.ProjectViewportDefaultsCollection;
// With autoDelete true, this wrapper may delete the native defaults it wraps; adding them takes
// the count from 1 to 2, and removing them brings it back to 1.
ProjectViewportDefaults added = (ProjectViewportDefaults)RXObject.Create(Host.NewViewportDefaults(2, 50.0), true);
defaults.Add(added);
Console.WriteLine("Viewport defaults after adding one: " + defaults.Count);
defaults.Remove(added);
Console.WriteLine("Viewport defaults after removing it: " + defaults.Count);

ProjectRegion lower = (ProjectRegion)RXObject.Create(Host.NewRegion((1, 1), (2, 1)), true);
ProjectRegion upper = (ProjectRegion)RXObject.Create(Host.NewRegion((2, 1)), true);
// Containment compares sets of pairs: the first region holds (2, 1) and more, so it contains the
// second but not the reverse, and the shared (2, 1) makes them intersect.
Console.WriteLine("Region on levels 1-2 contains the one on level 2: " + lower.Contains(upper));
Console.WriteLine("Region on level 2 contains the one on levels 1-2: " + upper.Contains(lower));
Console.WriteLine("They intersect: " + upper.Intersects(lower));

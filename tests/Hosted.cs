// Test helper: receives native objects from the stand-in's host side as the host hands them, and
// builds a small project through the library.
using System;
using System.Linq;
using System.Reflection;
using Autodesk.Aec.Project;
using Autodesk.AutoCAD.Runtime;
using Xunit;

static class Hosted
{
	public static T Wrap<T>(IntPtr p, bool autoDelete = true) where T : RXObject => (T)RXObject.Create(p, autoDelete);

	public static T Create<T>(IntPtr p) where T : DisposableWrapper => (T)DisposableWrapper.Create(typeof(T), p, false);

	public static ProjectLevel Level(uint id, double elevation) => Wrap<ProjectLevel>(Host.NewLevel(id, elevation, 3.0, 1.0));

	public static ProjectRegion Region(params (uint, uint)[] pairs) => Wrap<ProjectRegion>(Host.NewRegion(pairs));

	// Sets each settable bool property that T declares, alone, and checks that the others stay off.
	public static void AssertFlagsApart<T>(T target, int count)
	{
		PropertyInfo[] flags = typeof(T).GetProperties()
			.Where(p => p.PropertyType == typeof(bool) && p.CanWrite && p.DeclaringType == typeof(T)).ToArray();
		Assert.Equal(count, flags.Length);
		foreach (PropertyInfo flag in flags)
		{
			flag.SetValue(target, true);
			Assert.Equal(flags.Select(f => f == flag), flags.Select(f => (bool)f.GetValue(target)));
			flag.SetValue(target, false);
		}
	}
}

// A project whose configuration holds levels 1, 2 and 3 at elevations 0, 3 and 6, and wing 1.
sealed class SmallProject
{
	public readonly string Path = System.IO.Path.GetTempFileName();
	public readonly ProjectConfiguration Configuration;
	public readonly Project Project;
	public readonly ProjectLevel[] Levels = { Hosted.Level(1, 0.0), Hosted.Level(2, 3.0), Hosted.Level(3, 6.0) };

	public SmallProject()
	{
		Configuration = Hosted.Wrap<ProjectConfiguration>(Host.NewConfiguration(Path, 7, 2));
		Project = Hosted.Wrap<Project>(Host.NewProject(IntPtr.Zero));
		Project.Configuration = Configuration;
		foreach (ProjectLevel level in Levels)
			Configuration.Levels.Add(level);
		Configuration.Wings.Add(Hosted.Wrap<ProjectWing>(Host.NewWing(1)));
	}

	// A file attached to the project with one region of the given pairs.
	public T Attach<T>(IntPtr file, params (uint, uint)[] pairs) where T : ProjectFile
	{
		T wrapped = Hosted.Wrap<T>(file);
		wrapped.Project = Project;
		wrapped.Regions.Add(Hosted.Region(pairs));
		return wrapped;
	}
}

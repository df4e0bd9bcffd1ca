/*
 * Tests single values on levels and viewport defaults, set operations on regions, and the clip
 * boundary that database data keeps. Each test works on objects made new within it.
 */
using System;
using Autodesk.Aec.Project;
using Autodesk.AutoCAD.GraphicsInterface;
using Xunit;

public class LevelRegionTests
{
	[Fact]
	public void LevelElevationHeightAndCutPlaneAreKeptApart()
	{
		ProjectLevel level = Hosted.Wrap<ProjectLevel>(Host.NewLevel(1, 2.0, 3.0, 1.0));

		// Each setter must change only its own value, so the reads come back as set and not as the
		// constructor's 2.0, 3.0 and 1.0.
		level.Elevation = 4.0;
		level.Height = 5.0;
		level.CutPlaneHeight = 1.5;
		Assert.Equal(new[] { 4.0, 5.0, 1.5 }, new[] { level.Elevation, level.Height, level.CutPlaneHeight });
	}

	[Fact]
	public void ViewportDefaultsKeepScaleAndVisited()
	{
		ProjectViewportDefaults defaults = Hosted.Wrap<ProjectViewportDefaults>(Host.NewViewportDefaults(1, 100.0));

		defaults.ViewportScale = 48.0;
		// A zero scale is refused and leaves the earlier 48.0 in place.
		Assert.Throws<InvalidOperationException>(() => defaults.ViewportScale = 0.0);
		Assert.Equal(48.0, defaults.ViewportScale);
		Assert.False(defaults.Visited);
		defaults.Visited = true;
		Assert.True(defaults.Visited);
	}

	[Fact]
	public void RegionsCompareChangeAndMerge()
	{
		ProjectRegion both = Hosted.Region((1, 1), (2, 1)), upper = Hosted.Region((2, 1)), empty = Hosted.Region();

		Assert.True(both.Contains(upper));
		Assert.False(upper.Contains(both));
		Assert.True(upper.Intersects(both));
		Assert.False(upper.Intersects(empty));
		Assert.True(empty.IsEmpty);
		// A second wrapper over the same native region, made with AutoDelete off so it does not
		// own it, compares equal under ==.
		Assert.True(upper == Hosted.Wrap<ProjectRegion>(upper.UnmanagedObject, false));
		Assert.True(upper != both);

		// Renumbering level 2 to 3 turns upper into (3, 1), disjoint from both. After the wing
		// change it is (3, 4), and merging it and both into empty yields all three pairs.
		upper.ReplaceLevel(2, 3);
		Assert.False(both.Intersects(upper));
		upper.ReplaceWing(1, 4);
		empty.AddFrom(upper);
		empty.AddFrom(both);
		Assert.True(empty.Contains(both));
		Assert.True(empty.Contains(Hosted.Region((3, 4))));
		Assert.False(upper.Contains(both));
	}

	[Fact]
	public void DatabaseDataKeepsItsReferenceClipBoundary()
	{
		DatabaseData data = Hosted.Wrap<DatabaseData>(Host.NewDatabaseData());
		ClipBoundary boundary = (ClipBoundary)Autodesk.AutoCAD.Runtime.DisposableWrapper.Create(typeof(ClipBoundary), Host.NewClipBoundary(), true);

		data.ReferenceClipBoundary = boundary;
		// Assigning the boundary clears its AutoDelete, and the getter returns a wrapper over the
		// same native pointer.
		Assert.False(boundary.AutoDelete);
		Assert.Equal(boundary.UnmanagedObject, data.ReferenceClipBoundary.UnmanagedObject);
		data.ReferenceClipBoundary = null;
		Assert.Null(data.ReferenceClipBoundary);
	}
}

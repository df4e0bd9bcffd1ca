/*
 * Tests the collections a project configuration exposes (levels, wings, string properties and the
 * two standard-file lists) and its plain settings, using wrappers that the Hosted helper builds
 * over new native objects. Each test builds its own configuration, either a bare one from
 * NewConfiguration or the one held by a SmallProject, so tests share no state. The asserts pin
 * down the indexes that calls return, ownership hand-over through AutoDelete, which operation
 * throws which exception, and the argument checks in CopyTo.
 */
using System;
using System.Collections;
using System.Linq;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Project;
using Xunit;

public class ConfigurationTests
{
	/// <summary>
	/// Hosted.Wrap defaults AutoDelete to true, so the test's wrapper owns the native configuration
	/// it is given.
	/// </summary>
	private static ProjectConfiguration NewConfiguration() => Hosted.Wrap<ProjectConfiguration>(Host.NewConfiguration("/none.apj", 1, 1));

	[Fact]
	public void LevelsTakeAddedLevelsAndRemoveThem()
	{
		ProjectConfiguration config = NewConfiguration();
		ProjectLevel ground = Hosted.Level(1, 0.0);
		ProjectLevel first = Hosted.Level(2, 3.0);

		// Add returns the index where the item was stored, so two adds to an empty list give 0 and
		// then 1.
		Assert.Equal(0, config.Levels.Add(ground));
		Assert.Equal(1, config.Levels.Add(first));
		Assert.Equal(0.0, ((ProjectLevel)config.Levels[0]).Elevation);
		Assert.Equal(3.0, ((ProjectLevel)config.Levels[1]).Elevation);

		// Removing index 0 shifts the remaining level down, so first is now at index 0. Index 1
		// then equals Count and -1 is negative, and both are refused as out of range.
		config.Levels.RemoveAt(0);
		Assert.Equal(1, config.Levels.Count);
		// Assert.Equal goes through DisposableWrapper.Equals, which compares native pointers, so
		// the wrapper from the indexer matches first even if it is a different managed object.
		Assert.Equal(first, config.Levels[0]);
		Assert.Throws<ArgumentOutOfRangeException>(() => config.Levels.RemoveAt(1));
		Assert.Throws<ArgumentOutOfRangeException>(() => config.Levels.RemoveAt(-1));
	}

	[Fact]
	public void LevelsWingsAndStringPropertiesAreFoundRemovedClearedAndEnumerated()
	{
		ProjectConfiguration config = NewConfiguration();
		// The same local check runs over three collections with different item types, since all
		// three are ProjectBaseObjectCollection.
		Check(config.Levels, Hosted.Level(1, 0.0), Hosted.Level(2, 3.0));
		Check(config.Wings, Hosted.Wrap<ProjectWing>(Host.NewWing(1)), Hosted.Wrap<ProjectWing>(Host.NewWing(2)));
		Check(config.StringProperties, Hosted.Wrap<ProjectStringProperty>(Host.NewStringProperty()), Hosted.Wrap<ProjectStringProperty>(Host.NewStringProperty()));

		// The collection must start empty for the index checks to hold. It walks one item pair
		// through add, enumeration order, lookup, removal and clearing.
		void Check(ProjectBaseObjectCollection items, ImpObject one, ImpObject two)
		{
			items.Add(one);
			items.Add(two);
			Assert.Equal(new[] { one, two }, items.Cast<ImpObject>());
			Assert.Equal(1, items.IndexOf(two));
			Assert.Equal(two, items[1]);
			items.Remove(one);
			Assert.False(items.Contains(one));
			Assert.True(items.Contains(two));
			// A second Remove of an item that is no longer present throws
			// ArgumentOutOfRangeException instead of doing nothing.
			Assert.Throws<ArgumentOutOfRangeException>(() => items.Remove(one));
			items.Clear();
			Assert.Equal(0, items.Count);
		}
	}

	[Fact]
	public void StandardFilesAreInsertedAtAPosition()
	{
		ProjectConfiguration config = NewConfiguration();
		// Both standard-file lists get the same steps. The count check after the loop shows that
		// StandardFiles still holds only its own two items after AcadStandardFiles was filled, so
		// the lists are separate.
		foreach (ProjectBaseObjectCollection files in new[] { config.StandardFiles, config.AcadStandardFiles })
		{
			ProjectStandardFileInfo last = Hosted.Wrap<ProjectStandardFileInfo>(Host.NewStandardFileInfo());
			ProjectStandardFileInfo first = Hosted.Wrap<ProjectStandardFileInfo>(Host.NewStandardFileInfo());
			files.Add(last);
			// Insert at 0 puts first ahead of the earlier-added last and, like Add, takes
			// ownership by clearing AutoDelete.
			files.Insert(0, first);
			Assert.False(first.AutoDelete);
			Assert.Equal(new ImpObject[] { first, last }, files.Cast<ImpObject>());
			// With two items in the list, position 3 lies past Count and is refused.
			Assert.Throws<ArgumentOutOfRangeException>(() => files.Insert(3, Hosted.Wrap<ProjectStandardFileInfo>(Host.NewStandardFileInfo())));
		}
		Assert.Equal(2, config.StandardFiles.Count);
	}

	[Fact]
	public void SettingsAreKeptEachOnItsOwn()
	{
		SmallProject small = new SmallProject();
		ProjectConfiguration config = small.Configuration;
		// ProjectConfiguration must declare exactly nine settable bool properties. Each one is set
		// alone, and the other eight must still read false.
		Hosted.AssertFlagsApart(config, 9);

		config.StandardsSyncMethod = ProjectStandardsSyncOption.Automatic;
		Assert.Equal(ProjectStandardsSyncOption.Automatic, config.StandardsSyncMethod);
		// SmallProject builds its configuration with 7 and 2, which come back as Version and
		// MajorVersion.
		Assert.Equal(7u, config.Version);
		Assert.Equal(2u, config.MajorVersion);
		// The file name points at SmallProject's temp file, which GetTempFileName has already
		// created on disk.
		Assert.True(config.ProjectFileName.Exists);
		Assert.Equal(small.Project, config.Project);
		// This back link can be cleared to null, unlike Project.Configuration, which refuses null.
		config.Project = null;
		Assert.Null(config.Project);
	}

	[Fact]
	public void AddHandsOverOwnershipOnlyWhenTheCountGrew()
	{
		ProjectConfiguration config = NewConfiguration();
		// Two wrappers over one native level, so adding the second is a duplicate.
		IntPtr native = Host.NewLevel(1, 0.0, 3.0, 1.0);
		ProjectLevel level = Hosted.Wrap<ProjectLevel>(native);
		ProjectLevel again = Hosted.Wrap<ProjectLevel>(native);

		Assert.Equal(0, config.Levels.Add(level));
		Assert.False(level.AutoDelete);
		// The duplicate Add returns the index already held, 0, and keeps the count at 1. Because
		// the count did not grow, again keeps AutoDelete on.
		Assert.Equal(0, config.Levels.Add(again));
		Assert.True(again.AutoDelete);
		Assert.Equal(1, config.Levels.Count);
	}

	[Fact]
	public void InsertAndByNameAccessAreRefusedButForStandardFiles()
	{
		ProjectConfiguration config = NewConfiguration();
		Assert.Throws<InvalidOperationException>(() => config.Levels.Insert(0, Hosted.Level(1, 0.0)));
		Assert.Throws<InvalidOperationException>(() => config.Wings.Insert(0, Hosted.Wrap<ProjectWing>(Host.NewWing(1))));
		Assert.Throws<InvalidOperationException>(() => config.StringProperties.Insert(0, Hosted.Wrap<ProjectStringProperty>(Host.NewStringProperty())));
		// Lookup by name, removal by name and assignment through the indexer are all refused for
		// levels with InvalidOperationException.
		Assert.Throws<InvalidOperationException>(() => config.Levels["ground"]);
		Assert.Throws<InvalidOperationException>(() => config.Levels.RemoveAt("ground"));
		Assert.Throws<InvalidOperationException>(() => config.Levels[0] = Hosted.Level(1, 0.0));
		// The summed counts of zero show that none of the refused Insert calls left an item
		// behind.
		Assert.Equal(0, config.Levels.Count + config.Wings.Count + config.StringProperties.Count);
	}

	[Fact]
	public void CopyToChecksItsArguments()
	{
		ProjectConfiguration config = NewConfiguration();
		ProjectBaseObjectCollection levels = config.Levels;
		ICollection collection = levels;
		// Copying an empty collection into a zero-length array at index 0 succeeds, so an index
		// equal to the array length is accepted when nothing is copied.
		levels.CopyTo(new ImpObject[0], 0);
		ProjectLevel ground = Hosted.Level(1, 0.0), first = Hosted.Level(2, 3.0);
		levels.Add(ground);
		levels.Add(first);

		Assert.Throws<ArgumentNullException>(() => levels.CopyTo(null, 0));
		// Called through ICollection so that a two-dimensional array can be passed; it is refused
		// with ArgumentException.
		Assert.Throws<ArgumentException>(() => collection.CopyTo(new ImpObject[2, 2], 0));
		Assert.Throws<ArgumentOutOfRangeException>(() => levels.CopyTo(new ImpObject[3], -1));
		// For an array of 3 and two items, index 3 is past the end and index 2 leaves room for
		// only one item. Index 1 fits exactly, filling slots 1 and 2.
		Assert.Throws<ArgumentOutOfRangeException>(() => levels.CopyTo(new ImpObject[3], 3));
		Assert.Throws<ArgumentOutOfRangeException>(() => levels.CopyTo(new ImpObject[3], 2));

		ImpObject[] copy = new ImpObject[3];
		levels.CopyTo(copy, 1);
		// Slot 0 stays null because copying starts at index 1.
		Assert.Equal(new ImpObject[] { null, ground, first }, copy);
	}
}

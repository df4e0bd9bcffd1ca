/*
 * Tests a project file's region list, the placement queries that read those regions, and the
 * file's own properties. Each test works on new files built over new native databases.
 */
using System;
using System.IO;
using System.Linq;
using Autodesk.Aec.DatabaseServices;
using Autodesk.Aec.Project;
using Xunit;

public class FileTests
{
	private static ProjectFile NewFile(string path = "a.dwg", bool locked = false) => Hosted.Wrap<ProjectFile>(Host.NewFile(Host.NewDatabase(), path, locked));

	[Fact]
	public void RegionsAreAddedFoundRemovedClearedAndEnumerated()
	{
		ProjectFile file = NewFile();
		ProjectRegion lower = Hosted.Region((1, 1)), upper = Hosted.Region((2, 1));

		Assert.Equal(0, file.Regions.Add(lower));
		Assert.Equal(1, file.Regions.Add(upper));
		Assert.False(upper.AutoDelete);
		Assert.Equal(upper, file.Regions[1]);
		Assert.Equal(1, file.Regions.IndexOf(upper));
		// A new region holding the same pair as lower gives -1, so the lookup goes by native
		// object and not by the pairs inside.
		Assert.Equal(-1, file.Regions.IndexOf(Hosted.Region((1, 1))));
		Assert.Equal(new ImpObject[] { lower, upper }, file.Regions.Cast<ImpObject>());

		Assert.Throws<ArgumentOutOfRangeException>(() => file.Regions[2]);
		Assert.Throws<ArgumentOutOfRangeException>(() => file.Regions.RemoveAt(2));
		Assert.Throws<ArgumentOutOfRangeException>(() => file.Regions.RemoveAt(-1));
		// Regions accept Add but refuse a positional Insert.
		Assert.Throws<InvalidOperationException>(() => file.Regions.Insert(0, Hosted.Region((3, 1))));
		file.Regions.RemoveAt(0);
		Assert.Equal(upper, file.Regions[0]);
		file.Regions.Clear();
		Assert.Equal(0, file.Regions.Count);
	}

	[Fact]
	public void PlacementFollowsTheRegions()
	{
		ProjectFile file = NewFile(), other = NewFile();
		// Each pair reads as (level, wing): file sits on level 1 wing 1 and other on level 2 wing
		// 2, so they share nothing.
		file.Regions.Add(Hosted.Region((1, 1)));
		other.Regions.Add(Hosted.Region((2, 2)));

		Assert.True(file.OnLevel(1));
		Assert.False(file.OnWing(2));
		Assert.False(file.IsSpanning);
		Assert.False(file.ShareRegion(other));

		// A second region, level 2 on wing 1, makes IsSpanning true.
		file.Regions.Add(Hosted.Region((2, 1)));
		Assert.True(file.IsSpanning);
		// Moving every wing-1 pair to wing 2 gives the file (2, 2), which matches other's only
		// pair, so they now share a region. Renumbering level 2 to 3 then breaks that overlap.
		file.ReplaceWing(1, 2);
		Assert.True(file.OnWing(2));
		Assert.False(file.OnWing(1));
		Assert.True(file.ShareRegion(other));
		file.ReplaceLevel(2, 3);
		Assert.False(file.OnLevel(2));
		Assert.True(file.OnLevel(3));
		Assert.False(file.ShareRegion(other));
	}

	[Fact]
	public void PropertiesAreKeptEachOnItsOwn()
	{
		string path = Path.GetTempFileName();
		SmallProject small = new SmallProject();
		IntPtr db = Host.NewDatabase();
		ProjectFile file = Hosted.Wrap<ProjectFile>(Host.NewFile(db, path, true));
		// Create builds the wrapper with AutoDelete off, so this Database wrapper never frees the
		// native database the file refers to.
		Autodesk.AutoCAD.DatabaseServices.Database database = Hosted.Create<Autodesk.AutoCAD.DatabaseServices.Database>(db);

		// Setting Project is what lets FileBelongToProject find the database; clearing it to null
		// detaches the file again.
		file.Project = small.Project;
		Assert.True(small.Project.FileBelongToProject(database));
		file.Project = null;
		Assert.False(small.Project.FileBelongToProject(database));

		// ProjectFile must declare exactly four settable bool properties, each independent of the
		// others.
		Hosted.AssertFlagsApart(file, 4);

		file.FileCategory = FileCategory.Sheet;
		// An undefined category value is refused, and the earlier Sheet stays in place.
		Assert.Throws<InvalidOperationException>(() => file.FileCategory = (FileCategory)99);
		Assert.Equal(FileCategory.Sheet, file.FileCategory);
		file.Id = 42;
		Assert.Equal(42, file.Id);
		Assert.True(file.IsDwgLockedForWrite);
		Assert.False(NewFile().IsDwgLockedForWrite);
		Assert.True(file.DwgExists);
		// DwgExists follows the disk: the temp file exists until it is deleted here.
		File.Delete(path);
		Assert.False(file.DwgExists);
	}
}

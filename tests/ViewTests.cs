/*
 * xUnit tests that check a view's collection of viewport defaults and the view's own settings.
 * Each test builds a view on a fresh host database and each defaults object with the same fixed
 * arguments, both wrapped through Hosted.Wrap. The collection tests cover ownership hand-off on
 * Add, refusal of insert, replace and remove-by-name, and the argument checks in CopyTo. The last
 * test checks that scale, the constructs flag and the view type are kept.
 */
using System;
using System.Collections;
using System.Linq;
using Autodesk.Aec.Project;
using Xunit;

public class ViewTests
{
	private static ProjectView NewView() => Hosted.Wrap<ProjectView>(Host.NewView(Host.NewDatabase(), "v.dwg"));

	private static ProjectViewportDefaults NewDefaults() => Hosted.Wrap<ProjectViewportDefaults>(Host.NewViewportDefaults(1, 100.0));

	[Fact]
	public void ViewportDefaultsAreAddedFoundRemovedClearedAndEnumerated()
	{
		ProjectViewportDefaultsCollection defaults = NewView().ProjectViewportDefaultsCollection;
		ProjectViewportDefaults one = NewDefaults(), two = NewDefaults();

		Assert.Equal(0, defaults.Add(one));
		Assert.Equal(1, defaults.Add(two));
		// Adding hands ownership to the collection, which shows as AutoDelete turning false on the
		// added wrapper.
		Assert.False(two.AutoDelete);
		Assert.Equal(2, defaults.Count);
		Assert.Equal(two, defaults[1]);
		// An index past the end returns null instead of throwing.
		Assert.Null(defaults[2]);
		Assert.Equal(1, defaults.IndexOf(two));
		Assert.Equal(new[] { one, two }, defaults.Cast<ProjectViewportDefaults>());

		defaults.Remove(one);
		Assert.False(defaults.Contains(one));
		Assert.True(defaults.Contains(two));
		// Removing an item that is no longer present, and removing at an out-of-range index, both
		// change nothing, so the count stays 1.
		defaults.Remove(one);
		defaults.RemoveAt(5);
		Assert.Equal(1, defaults.Count);
		defaults.Clear();
		Assert.Equal(0, defaults.Count);
	}

	[Fact]
	public void DefaultsHeldByAnotherViewAreRefusedAndStayOwned()
	{
		ProjectViewportDefaults held = NewDefaults();
		NewView().ProjectViewportDefaultsCollection.Add(held);
		// This is a second wrapper over the same unmanaged object as held, so it refers to
		// defaults that the first view already owns.
		ProjectViewportDefaults again = Hosted.Wrap<ProjectViewportDefaults>(held.UnmanagedObject);
		ProjectViewportDefaultsCollection defaults = NewView().ProjectViewportDefaultsCollection;

		Assert.Throws<InvalidOperationException>(() => defaults.Add(again));
		// A refused Add leaves the wrapper's AutoDelete true and the target collection empty.
		Assert.True(again.AutoDelete);
		Assert.Equal(0, defaults.Count);
	}

	[Fact]
	public void InsertReplaceAndRemoveByNameAreRefused()
	{
		ProjectViewportDefaultsCollection defaults = NewView().ProjectViewportDefaultsCollection;
		defaults.Add(NewDefaults());

		Assert.Throws<InvalidOperationException>(() => defaults.Insert(0, NewDefaults()));
		Assert.Throws<InvalidOperationException>(() => defaults[0] = NewDefaults());
		Assert.Throws<InvalidOperationException>(() => defaults.RemoveAt("Model"));
		Assert.Equal(1, defaults.Count);
	}

	[Fact]
	public void CopyToChecksItsArguments()
	{
		ProjectViewportDefaultsCollection defaults = NewView().ProjectViewportDefaultsCollection;
		ICollection collection = defaults;
		defaults.CopyTo(new ProjectViewportDefaults[0], 0);
		ProjectViewportDefaults one = NewDefaults(), two = NewDefaults();
		defaults.Add(one);
		defaults.Add(two);

		Assert.Throws<ArgumentNullException>(() => defaults.CopyTo(null, 0));
		// The call goes through ICollection so that a two-dimensional array can be passed; an
		// array whose rank is not one is rejected with ArgumentException.
		Assert.Throws<ArgumentException>(() => collection.CopyTo(new ProjectViewportDefaults[2, 2], 0));
		Assert.Throws<ArgumentOutOfRangeException>(() => defaults.CopyTo(new ProjectViewportDefaults[3], -1));
		Assert.Throws<ArgumentOutOfRangeException>(() => defaults.CopyTo(new ProjectViewportDefaults[3], 3));
		// With two items, index 2 in a length-3 array leaves only one free slot, so it is out of
		// range. Index 1 fits exactly, as the copy below shows: slot 0 stays null.
		Assert.Throws<ArgumentOutOfRangeException>(() => defaults.CopyTo(new ProjectViewportDefaults[3], 2));

		ProjectViewportDefaults[] copy = new ProjectViewportDefaults[3];
		defaults.CopyTo(copy, 1);
		Assert.Equal(new[] { null, one, two }, copy);
	}

	[Fact]
	public void ScaleConstructsAndTypeAreKept()
	{
		ProjectView view = NewView();

		view.DrawingScale = 50.0;
		// A zero scale throws and leaves the earlier value of 50.0 in place.
		Assert.Throws<InvalidOperationException>(() => view.DrawingScale = 0.0);
		Assert.Equal(50.0, view.DrawingScale);
		view.IncludeConstructs = true;
		Assert.True(view.IncludeConstructs);
		view.ViewType = ViewType.Detail;
		Assert.Equal(ViewType.Detail, view.ViewType);
		// FileCategory is still View after ViewType is changed to Detail.
		Assert.Equal(FileCategory.View, view.FileCategory);
	}
}

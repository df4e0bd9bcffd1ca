namespace Autodesk.Aec.Project;

/// <summary>
/// Kind of a project view; the values match the native AecProjectView.ViewType one for one.
/// </summary>
public enum ViewType
{
	General,
	Detail,
	SectionElevation
}

namespace Autodesk.Aec.Project;

/// <summary>
/// How project standards are synchronized; the values match the native
/// AecDbProject.ProjectStandardsSyncOption one for one.
/// </summary>
public enum ProjectStandardsSyncOption
{
	Manual,
	SemiAutomatic,
	Automatic
}

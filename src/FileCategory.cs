namespace Autodesk.Aec.Project;

/// <summary>
/// Category of a project file; the values match the native AecDbProject.FileCategory one for one.
/// None stands for a file that is not in the project.
/// </summary>
public enum FileCategory
{
	None,
	Construct,
	Element,
	View,
	Sheet
}

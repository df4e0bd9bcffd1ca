namespace Autodesk.Aec.Project;

/// <summary>
/// The operations a ProjectViewportDefaultsCollection delegates to its owner, usually a
/// ProjectView.
/// </summary>
public interface IProjectViewportDefaultsOperation
{
	int Add(ProjectViewportDefaults value);

	int IndexOf(ProjectViewportDefaults value);

	void Insert(int index, ProjectViewportDefaults value);

	void RemoveAll();

	void RemoveAt(int index);

	void RemoveAt(string strMSVName);

	void SetAt(int index, ProjectViewportDefaults value);

	ProjectViewportDefaults GetAt(int index);

	int GetCount();
}

/*
 * Declares the list operations that a collection of project children passes back to the object
 * owning the lists. Each call names in ProjectBaseType which list it targets: levels, wings, the
 * two kinds of standard file, string properties or regions. Items travel as ImpObject.
 */
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Project;

/// <summary>
/// The operations a ProjectBaseObjectCollection delegates to its owner, each for one kind of
/// child.
/// </summary>
public interface IProjectBaseObjectOperation
{
	public enum ProjectBaseType
	{
		Level,
		Wing,
		StandardFile,
		AcadStandardFile,
		StringProperty,
		Region
	}

	int Add(ImpObject item, ProjectBaseType type);

	void Insert(int index, ImpObject item, ProjectBaseType type);

	void RemoveAll(ProjectBaseType type);

	void RemoveAt(int index, ProjectBaseType type);

	void RemoveAt(string index, ProjectBaseType type);

	ImpObject GetAt(int index, ProjectBaseType type);

	ImpObject GetAt(string index, ProjectBaseType type);

	void SetAt(int index, ImpObject item, ProjectBaseType type);

	void SetAt(string index, ImpObject item, ProjectBaseType type);

	int GetCount(ProjectBaseType type);

	int IndexOf(ImpObject item, ProjectBaseType type);
}

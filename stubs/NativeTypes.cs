// Stand-in for the host's native types. The library only ever holds pointers to them; each pointer
// is an address whose state lives in NativeHeap's table, so the structs themselves are empty.
public struct AecProjectKey { }
public struct AecProjectLevel { }
public struct AecProjectWing { }
public struct AecProjectViewportDefaults { }
public struct AecProjectRegion { }
public struct AecProjectFile { }
public struct AecProjectConfig { }
public struct AecProjectBaseManager { }
public struct AecDbProjectPointer { }
public struct AecDatabaseDataAecProjectBase { }
public struct AcGiClipBoundary { }
public struct AcDbDatabase { }
public struct AecProjectStandardFileInfo { }
public struct AecProjectStringProperty { }

public struct AecProjectView
{
	public enum ViewType { General, Detail, SectionElevation }
}

public struct AecDbProject
{
	// None stands for a file that is not in the project.
	public enum FileCategory { None, Construct, Element, View, Sheet }

	public enum ProjectStandardsSyncOption { Manual, SemiAutomatic, Automatic }
}

public unsafe struct AecProjectFileName
{
	// Builds an empty name in raw storage handed out by newAecProjectFileName.
	public static AecProjectFileName* ctor(AecProjectFileName* p)
	{
		NativeHeap.Construct(p, new FileNameState { ClassName = "AecProjectFileName" });
		return p;
	}

	// Builds a copy of other in raw storage.
	public static AecProjectFileName* ctor(AecProjectFileName* p, AecProjectFileName* other)
	{
		NativeHeap.Construct(p, new FileNameState { ClassName = "AecProjectFileName", Path = NativeHeap.Get<FileNameState>(other).Path });
		return p;
	}
}

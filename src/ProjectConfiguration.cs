/*
 * Wraps a native project configuration and acts as the IProjectBaseObjectOperation behind five
 * typed lists: levels, wings, standard files, AutoCAD standard files and string properties. Each
 * list operation switches on ProjectBaseType to the matching Module1 native call. The
 * ProjectBaseObjectCollection properties are created lazily, cached, and route back into these
 * methods with their fixed type. Add and Insert compare the native count before and after the call
 * to detect success, and only then hand ownership of the item to the native side. The remaining
 * properties read or write single native settings, each ending with GC.KeepAlive so the wrapper
 * outlives the native call.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.Aec;
using Autodesk.Aec.DatabaseServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Project
{
  [Wrapper("AecProjectConfig")]
  public partial class ProjectConfiguration : Autodesk.Aec.DatabaseServices.ImpObject, IProjectBaseObjectOperation
  {
    /// <summary>
    /// Turns the wrapper's UnmanagedObject into a typed native pointer. Every native call in this
    /// class gets its target from here.
    /// </summary>
    internal unsafe AecProjectConfig* GetImpObj()
    {
      IntPtr unmanagedObject = UnmanagedObject;
      void* ptr = unmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (AecProjectConfig*)ptr;
    }


    /// <summary>
    /// Returns the position the new item takes when the native list grew by exactly one: with 3
    /// levels, the count goes from 3 to 4 and 3 is returned. If the count did not grow by one, the
    /// item keeps its auto-delete flag and the result is the old count minus one.
    /// </summary>
    internal virtual unsafe int Add(Autodesk.Aec.DatabaseServices.ImpObject item, IProjectBaseObjectOperation.ProjectBaseType type)
    {
      int count = GetCount(type);
      int updated;
      switch (type)
      {
        case IProjectBaseObjectOperation.ProjectBaseType.Level:
          // The cast selects the wrapper type the native call needs. An item of another type
          // throws InvalidCastException before the native add runs.
          Module1.ConfigAddLevel(this.GetImpObj(), ((ProjectLevel)item).GetImpObj());
          break;
        case IProjectBaseObjectOperation.ProjectBaseType.Wing:
          Module1.ConfigAddWing(this.GetImpObj(), ((ProjectWing)item).GetImpObj());
          break;
        case IProjectBaseObjectOperation.ProjectBaseType.StandardFile:
          Module1.ConfigAddStandardFile(this.GetImpObj(), ((ProjectStandardFileInfo)item).GetImpObj());
          break;
        case IProjectBaseObjectOperation.ProjectBaseType.AcadStandardFile:
          Module1.ConfigAddAcadStandardFile(this.GetImpObj(), ((ProjectStandardFileInfo)item).GetImpObj());
          break;
        case IProjectBaseObjectOperation.ProjectBaseType.StringProperty:
          Module1.ConfigAddStringProperty(this.GetImpObj(), ((ProjectStringProperty)item).GetImpObj());
          break;
      }
      updated = count + 1;
      // Comparing the count with one more than before serves as the success test for the native
      // add. Only on success does ownership pass to the configuration.
      if (GetCount(type) == updated)
      {
        // From here on the native configuration holds the item, so the managed wrapper must no
        // longer delete it.
        Interop.SetAutoDelete(item, false);
        count = updated;
      }
      GC.KeepAlive(this);
      return count - 1;
    }

    int IProjectBaseObjectOperation.Add(Autodesk.Aec.DatabaseServices.ImpObject item, IProjectBaseObjectOperation.ProjectBaseType type)
    {
      return this.Add(item, type);
    }

    internal virtual unsafe void Insert(int index, Autodesk.Aec.DatabaseServices.ImpObject item, IProjectBaseObjectOperation.ProjectBaseType type)
    {
      int count = GetCount(type);
      // Unlike RemoveAt, index may equal count, which places the item at the end. With 2 standard
      // files, indices 0, 1 and 2 are accepted and 3 throws ArgumentOutOfRangeException.
      if (index >= 0 && index <= count)
      {
        switch (type)
        {
          case IProjectBaseObjectOperation.ProjectBaseType.Level:
          case IProjectBaseObjectOperation.ProjectBaseType.Wing:
          case IProjectBaseObjectOperation.ProjectBaseType.StringProperty:
            throw new System.InvalidOperationException("Not implemented!");
          case IProjectBaseObjectOperation.ProjectBaseType.StandardFile:
            Module1.ConfigInsertStandardFile(this.GetImpObj(), index, ((ProjectStandardFileInfo)item).GetImpObj());
            break;
          case IProjectBaseObjectOperation.ProjectBaseType.AcadStandardFile:
            Module1.ConfigInsertAcadStandardFile(this.GetImpObj(), index, ((ProjectStandardFileInfo)item).GetImpObj());
            break;
        }
        // This uses the same growth test as Add, but no index is returned. If the insert did not
        // take, the item stays owned by its wrapper.
        if (GetCount(type) == count + 1)
        {
          Interop.SetAutoDelete(item, false);
        }
        GC.KeepAlive(this);
        return;
      }
      throw new ArgumentOutOfRangeException("index");
    }

    void IProjectBaseObjectOperation.Insert(int index, Autodesk.Aec.DatabaseServices.ImpObject item, IProjectBaseObjectOperation.ProjectBaseType type)
    {
      this.Insert(index, item, type);
    }

    /// <summary>
    /// A type outside the five cases does nothing.
    /// </summary>
    internal virtual unsafe void RemoveAll(IProjectBaseObjectOperation.ProjectBaseType type)
    {
      switch (type)
      {
        case IProjectBaseObjectOperation.ProjectBaseType.Level:
          Module1.ConfigRemoveAllLevels(this.GetImpObj());
          break;
        case IProjectBaseObjectOperation.ProjectBaseType.Wing:
          Module1.ConfigRemoveAllWings(this.GetImpObj());
          break;
        case IProjectBaseObjectOperation.ProjectBaseType.StandardFile:
          Module1.ConfigRemoveAllStandardFiles(this.GetImpObj());
          break;
        case IProjectBaseObjectOperation.ProjectBaseType.AcadStandardFile:
          Module1.ConfigRemoveAllAcadStandardFiles(this.GetImpObj());
          break;
        case IProjectBaseObjectOperation.ProjectBaseType.StringProperty:
          Module1.ConfigRemoveAllStringProperties(this.GetImpObj());
          break;
      }
      GC.KeepAlive(this);
    }

    void IProjectBaseObjectOperation.RemoveAll(IProjectBaseObjectOperation.ProjectBaseType type)
    {
      this.RemoveAll(type);
    }

    internal virtual unsafe void RemoveAt(int index, IProjectBaseObjectOperation.ProjectBaseType type)
    {
      int count = GetCount(type);
      // Valid indices are 0..count-1. An index of -1, as a collection's Remove passes on for an
      // absent item, falls through to the exception below.
      if (index >= 0 && index < count)
      {
        switch (type)
        {
          case IProjectBaseObjectOperation.ProjectBaseType.Level:
            Module1.ConfigRemoveLevelAt(this.GetImpObj(), index);
            break;
          case IProjectBaseObjectOperation.ProjectBaseType.Wing:
            Module1.ConfigRemoveWingAt(this.GetImpObj(), index);
            break;
          case IProjectBaseObjectOperation.ProjectBaseType.StandardFile:
            Module1.ConfigRemoveStandardFileAt(this.GetImpObj(), index);
            break;
          case IProjectBaseObjectOperation.ProjectBaseType.AcadStandardFile:
            Module1.ConfigRemoveAcadStandardFileAt(this.GetImpObj(), index);
            break;
          case IProjectBaseObjectOperation.ProjectBaseType.StringProperty:
            Module1.ConfigRemoveStringPropertyAt(this.GetImpObj(), index);
            break;
        }
        GC.KeepAlive(this);
        return;
      }
      throw new ArgumentOutOfRangeException("index");
    }

    void IProjectBaseObjectOperation.RemoveAt(int index, IProjectBaseObjectOperation.ProjectBaseType type)
    {
      this.RemoveAt(index, type);
    }

    internal virtual void SetAt(string index, Autodesk.Aec.DatabaseServices.ImpObject item, IProjectBaseObjectOperation.ProjectBaseType type)
    {
      throw new System.InvalidOperationException("Not implemtend!");
    }

    void IProjectBaseObjectOperation.SetAt(string index, Autodesk.Aec.DatabaseServices.ImpObject item, IProjectBaseObjectOperation.ProjectBaseType type)
    {
      this.SetAt(index, item, type);
    }

    internal virtual void SetAt(int index, Autodesk.Aec.DatabaseServices.ImpObject item, IProjectBaseObjectOperation.ProjectBaseType type)
    {
      throw new System.InvalidOperationException("Not implemtend!");
    }

    void IProjectBaseObjectOperation.SetAt(int index, Autodesk.Aec.DatabaseServices.ImpObject item, IProjectBaseObjectOperation.ProjectBaseType type)
    {
      this.SetAt(index, item, type);
    }

    /// <summary>
    /// Returns 0 for a type outside the five cases. Add, Insert, RemoveAt, GetAt and IndexOf all
    /// read this count first, so it sets their bounds.
    /// </summary>
    internal virtual unsafe int GetCount(IProjectBaseObjectOperation.ProjectBaseType type)
    {
      int result = 0;
      switch (type)
      {
        case IProjectBaseObjectOperation.ProjectBaseType.Level:
          result = Module1.ConfigGetLevelCount(this.GetImpObj());
          break;
        case IProjectBaseObjectOperation.ProjectBaseType.Wing:
          result = Module1.ConfigGetWingCount(this.GetImpObj());
          break;
        case IProjectBaseObjectOperation.ProjectBaseType.StandardFile:
          result = Module1.ConfigGetStandardFileCount(this.GetImpObj());
          break;
        case IProjectBaseObjectOperation.ProjectBaseType.AcadStandardFile:
          result = Module1.ConfigGetAcadStandardFileCount(this.GetImpObj());
          break;
        case IProjectBaseObjectOperation.ProjectBaseType.StringProperty:
          result = Module1.ConfigGetStringPropertyCount(this.GetImpObj());
          break;
      }
      GC.KeepAlive(this);
      return result;
    }

    int IProjectBaseObjectOperation.GetCount(IProjectBaseObjectOperation.ProjectBaseType type)
    {
      return this.GetCount(type);
    }

    /// <summary>
    /// The returned wrapper does not own the item, which the configuration keeps.
    /// </summary>
    internal virtual unsafe Autodesk.Aec.DatabaseServices.ImpObject GetAt(int index, IProjectBaseObjectOperation.ProjectBaseType type)
    {
      int count = GetCount(type);
      // Valid indices are 0..count-1, as for RemoveAt.
      if (index >= 0 && index < count)
      {
        void* ptr = null;
        switch (type)
        {
          case IProjectBaseObjectOperation.ProjectBaseType.Level:
            ptr = Module1.ConfigGetLevelAt(this.GetImpObj(), index);
            break;
          case IProjectBaseObjectOperation.ProjectBaseType.Wing:
            ptr = Module1.ConfigGetWingAt(this.GetImpObj(), index);
            break;
          case IProjectBaseObjectOperation.ProjectBaseType.StandardFile:
            ptr = Module1.ConfigGetStandardFileAt(this.GetImpObj(), index);
            break;
          case IProjectBaseObjectOperation.ProjectBaseType.AcadStandardFile:
            ptr = Module1.ConfigGetAcadStandardFileAt(this.GetImpObj(), index);
            break;
          case IProjectBaseObjectOperation.ProjectBaseType.StringProperty:
            ptr = Module1.ConfigGetStringPropertyAt(this.GetImpObj(), index);
            break;
        }
        // RXObject.Create returns the wrapper matching the native object's class, so callers can
        // cast the result to the specific item type.
        ImpObject result = (ImpObject)RXObject.Create(new IntPtr(ptr), false);
        GC.KeepAlive(this);
        return result;
      }
      throw new ArgumentOutOfRangeException("index");
    }

    ImpObject IProjectBaseObjectOperation.GetAt(int index, IProjectBaseObjectOperation.ProjectBaseType type)
    {
      return this.GetAt(index, type);
    }

    internal virtual ImpObject GetAt(string index, IProjectBaseObjectOperation.ProjectBaseType type)
    {
      throw new System.InvalidOperationException("Not implemented!");
    }

    ImpObject IProjectBaseObjectOperation.GetAt(string index, IProjectBaseObjectOperation.ProjectBaseType type)
    {
      return this.GetAt(index, type);
    }

    internal virtual void RemoveAt(string index, IProjectBaseObjectOperation.ProjectBaseType type)
    {
      throw new System.InvalidOperationException("Not implemented!");
    }

    void IProjectBaseObjectOperation.RemoveAt(string index, IProjectBaseObjectOperation.ProjectBaseType type)
    {
      this.RemoveAt(index, type);
    }

    /// <summary>
    /// Matches by native pointer identity; -1 when the configuration does not hold the item.
    /// </summary>
    internal virtual int IndexOf(ImpObject item, IProjectBaseObjectOperation.ProjectBaseType type)
    {
      // This is a linear scan in which each step builds a fresh wrapper through GetAt, so n items
      // cost up to n native lookups. A null item throws NullReferenceException once a comparison
      // runs, and an empty list returns -1 at once.
      int count = GetCount(type);
      for (int i = 0; i < count; i++)
      {
        if (GetAt(i, type).UnmanagedObject == item.UnmanagedObject)
        {
          GC.KeepAlive(this);
          return i;
        }
      }
      GC.KeepAlive(this);
      return -1;
    }

    int IProjectBaseObjectOperation.IndexOf(ImpObject item, IProjectBaseObjectOperation.ProjectBaseType type)
    {
      return this.IndexOf(item, type);
    }

    /// <summary>
    /// Used when wrapping an existing native configuration. autoDelete tells the base whether this
    /// wrapper deletes that native object.
    /// </summary>
    protected internal ProjectConfiguration(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    [System.ComponentModel.Category("ProjectConfiguration")]
    public unsafe Project Project
    {
      get
      {
        // A null native project yields null rather than a wrapper. Otherwise the wrapper returned
        // does not own the project.
        AecDbProject* ptr = Module1.ConfigGetProject(this.GetImpObj());
        if (ptr != null)
        {
          Project result = (Project)RXObject.Create(new IntPtr(ptr), false);
          GC.KeepAlive(this);
          return result;
        }
        GC.KeepAlive(this);
        return null;
      }
      set
      {
        // Null passes a null pointer to the native setter. The (object) casts force a reference
        // null check, bypassing any == operator Project may define.
        AecDbProject* project = ((object)value != null) ? value.GetImpObj() : null;
        Module1.ConfigSetProject(this.GetImpObj(), project);
        if ((object)value != null)
        {
          // A non-null project now belongs to the configuration, so its wrapper stops deleting it.
          Interop.SetAutoDelete(value, false);
        }
        GC.KeepAlive(this);
      }
    }

    public unsafe void InitializeId()
    {
      Module1.ConfigInitializeId(this.GetImpObj());
      GC.KeepAlive(this);
    }

    [System.ComponentModel.Category("ProjectConfiguration")]
    public unsafe ProjectFileName ProjectFileName
    {
      get
      {
        AecProjectFileName* fileName;
        // The native file name is allocated and constructed here, then filled by the
        // configuration. The same size given to @new is passed to delete.
        AecProjectFileName* pName = (AecProjectFileName*)Module1.@new(48UL);
        bool constructed = false;
        try
        {
          if (pName != null)
          {
            fileName = Module1.ConstructProjectFileName(pName);

            constructed = true;
          }
          else
          {
            fileName = null;
            constructed = true;
          }
        }
        finally
        {
          // Reached only if ConstructProjectFileName threw, and it frees the raw memory. If @new
          // returned null, fileName stays null and that null is passed on.
          if (!constructed)
          {
            Module1.delete(pName, 48UL);
          }
        }
        Module1.ConfigGetProjectFileName(this.GetImpObj(), fileName);
        // autoDelete is true, so the returned wrapper owns the object allocated above. Each get
        // allocates a new one.
        ProjectFileName result = new ProjectFileName(new IntPtr(fileName), true);
        GC.KeepAlive(this);
        return result;
      }
    }

    /// <summary>
    /// Created on the first read of Wings and reused afterward, so repeated reads return the same
    /// collection instance.
    /// </summary>
    private ProjectBaseObjectCollection m_wings;

    [System.ComponentModel.Category("ProjectConfiguration")]
    public ProjectBaseObjectCollection Wings
    {
      get
      {
        if (m_wings == null)
        {
          m_wings = new ProjectBaseObjectCollection(this, IProjectBaseObjectOperation.ProjectBaseType.Wing);
        }
        return m_wings;
      }
    }

    /// <summary>
    /// Cached the same way as m_wings, for the level list.
    /// </summary>
    private ProjectBaseObjectCollection m_levels;

    [System.ComponentModel.Category("ProjectConfiguration")]
    public ProjectBaseObjectCollection Levels
    {
      get
      {
        if (m_levels == null)
        {
          m_levels = new ProjectBaseObjectCollection(this, IProjectBaseObjectOperation.ProjectBaseType.Level);
        }
        return m_levels;
      }
    }

    [System.ComponentModel.Category("ProjectConfiguration")]
    public unsafe bool SharedWorkspaceCatalog
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result = Module1.ConfigGetSharedWorkspaceCatalog(this.GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.ConfigSetSharedWorkspaceCatalog(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    [System.ComponentModel.Category("ProjectConfiguration")]
    public unsafe bool UseProjectDetailComponentDatabasesOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result = Module1.ConfigGetUseProjectDetailComponentDatabasesOnly(this.GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.ConfigSetUseProjectDetailComponentDatabasesOnly(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    [System.ComponentModel.Category("ProjectConfiguration")]
    public unsafe bool UseProjectKeynoteDatabasesOnly
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result = Module1.ConfigGetUseProjectKeynoteDatabasesOnly(this.GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.ConfigSetUseProjectKeynoteDatabasesOnly(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Cached the same way as m_wings, for the standard file list.
    /// </summary>
    private ProjectBaseObjectCollection m_stdFiles;

    [System.ComponentModel.Category("ProjectConfiguration")]
    public ProjectBaseObjectCollection StandardFiles
    {
      get
      {
        if (m_stdFiles == null)
        {
          m_stdFiles = new ProjectBaseObjectCollection(this, IProjectBaseObjectOperation.ProjectBaseType.StandardFile);
        }
        return m_stdFiles;
      }
    }

    /// <summary>
    /// Cached the same way as m_wings, for the AutoCAD standard file list.
    /// </summary>
    private ProjectBaseObjectCollection m_acadStdFiles;

    [System.ComponentModel.Category("ProjectConfiguration")]
    public ProjectBaseObjectCollection AcadStandardFiles
    {
      get
      {
        if (m_acadStdFiles == null)
        {
          m_acadStdFiles = new ProjectBaseObjectCollection(this, IProjectBaseObjectOperation.ProjectBaseType.AcadStandardFile);
        }
        return m_acadStdFiles;
      }
    }

    [System.ComponentModel.Category("ProjectConfiguration")]
    public unsafe ProjectStandardsSyncOption StandardsSyncMethod
    {
      get
      {
        AecDbProject.ProjectStandardsSyncOption result = Module1.GetStandardsSyncOption(this.GetImpObj());
        GC.KeepAlive(this);
        // The managed and native enums are converted by numeric value, so their members must keep
        // matching values.
        return (ProjectStandardsSyncOption)result;
      }
      set
      {
        Module1.SetStandardsSyncOption(this.GetImpObj(), (AecDbProject.ProjectStandardsSyncOption)value);
        GC.KeepAlive(this);
      }
    }

    [System.ComponentModel.Category("ProjectConfiguration")]
    public unsafe bool CreateLogFileOnSync
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result = Module1.ConfigGetCreateLogFileOnSync(this.GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.ConfigSetCreateLogFileOnSync(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    [System.ComponentModel.Category("ProjectConfiguration")]
    public unsafe bool ShowIgnoredObjectsOnSync
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result = Module1.ConfigGetShowIgnoredObjectsOnSync(this.GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.ConfigSetShowIgnoredObjectsOnSync(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    [System.ComponentModel.Category("ProjectConfiguration")]
    public unsafe bool IsStandardsEnabled
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result = Module1.ConfigGetIsStandardsEnabled(this.GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.ConfigSetIsStandardsEnabled(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    /// <summary>
    /// Cached the same way as m_wings, for the string property list.
    /// </summary>
    private ProjectBaseObjectCollection m_strProps;

    [System.ComponentModel.Category("ProjectConfiguration")]
    public ProjectBaseObjectCollection StringProperties
    {
      get
      {
        if (m_strProps == null)
        {
          m_strProps = new ProjectBaseObjectCollection(this, IProjectBaseObjectOperation.ProjectBaseType.StringProperty);
        }
        return m_strProps;
      }
    }

    [System.ComponentModel.Category("ProjectConfiguration")]
    public unsafe bool UseProjectNumberPrefix
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result = Module1.ConfigGetUseProjectNumberPrefix(this.GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.ConfigSetUseProjectNumberPrefix(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    [System.ComponentModel.Category("ProjectConfiguration")]
    public unsafe bool UseRelativePath
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        bool result = Module1.ConfigGetUseRelativePath(this.GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.ConfigSetUseRelativePath(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    [System.ComponentModel.Category("ProjectConfiguration")]
    public unsafe bool SyncSheetWithView
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        int flags;
        // The int flag and the byte test give back the same true or false the native call
        // returned.
        if (!Module1.ConfigGetSyncSheetWithView(this.GetImpObj()))
        {
          flags = 0;
        }
        else
        {
          flags = 1;
        }
        GC.KeepAlive(this);
        return (byte)flags != 0;
      }
      [param: MarshalAs(UnmanagedType.U1)]
      set
      {
        Module1.ConfigSetSyncSheetWithView(this.GetImpObj(), value);
        GC.KeepAlive(this);
      }
    }

    [System.ComponentModel.Category("ProjectConfiguration")]
    public unsafe uint Version
    {
      get
      {
        uint result = Module1.ConfigGetVersion(this.GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
    }

    [System.ComponentModel.Category("ProjectConfiguration")]
    public unsafe uint MajorVersion
    {
      get
      {
        uint result = Module1.ConfigGetMajorVersion(this.GetImpObj());
        GC.KeepAlive(this);
        return result;
      }
    }
  }
}

#pragma warning disable 1591

namespace Autodesk.Aec.Project
{
    using System;
    using Autodesk.AutoCAD.DatabaseServices;
    using System.ComponentModel;
    using Autodesk.AutoCAD.Runtime;
    using System.Runtime.InteropServices;

    using Autodesk.Aec.DatabaseServices;
    using static NativeMethods;

    #region ProjectFile Class

    //**************************************************************************
    //
    //  Summary:
    // 
    //      Represent the project file data. It derived from ProjectKey.
    //     
    //  Remarks:
    //
    //      Inherit from ProjectKey
    //     
    //**************************************************************************

    [Wrapper("AecProjectFile")]
    public class ProjectFile : ProjectKey, IProjectBaseObjectOperation
    {
        //
        //  Summary:
        //
        //      The regions collection of the file.
        //
        private ProjectBaseObjectCollection m_regions;

        //
        //  Summary:
        //
        //      Get the private member pointer!
        // 
        //  Returns:
        //
        //      AecProjectFile*
        //
        internal new unsafe AecProjectFile* GetImpObj()
        {
            // Reinterprets the base wrapper's native pointer as the file type; valid only while
            // this wrapper wraps an AecProjectFile.
            return (AecProjectFile*)base.GetImpObj();
        }

        #region Constructs
        //
        //  Summary:
        //
        //      Constructor call from DisposableWrapper.
        //
        //  Arguments:
        //
        //      unmanagedPointer    Pointer
        //      AutoDelete          Bool
        // 
        //  Returns:
        //
        //      void
        // 
        protected internal ProjectFile( IntPtr unmanagedPointer, bool autoDelete ):base( unmanagedPointer, autoDelete) { m_regions=null; }
        #endregion

        #region Operations
        //
        //  Summary:
        //
        //      Do the add operation for the specify base object type.
        //
        //  Arguments:
        //
        //      item          Member type
        //      type          Project base object type. It can be macro or region.
        // 
        //  Returns:
        //
        //      Integer value to signal the added index value!
        // 
        virtual internal unsafe new int Add(Autodesk.Aec.DatabaseServices.ImpObject item, IProjectBaseObjectOperation.ProjectBaseType type)
        {
            // Adds an item of the given kind and returns its index. Ownership of the native item
            // moves to the file only when the native count actually grows by one.
            unsafe
            {
                // The count is read before the native call so the method can tell afterwards
                // whether the add took effect.
                int count=GetCount(type);
                // Only regions are added natively. For any other kind the count stays the same and
                // the method returns count-1.
                if( type==IProjectBaseObjectOperation.ProjectBaseType.Region )
                {
                    AecProjectFile* ptrThis = GetImpObj();
                    // The item must be a ProjectRegion here; any other ImpObject type fails this
                    // cast with InvalidCastException.
                    AecProjectRegion* ptrItem = ((ProjectRegion)item).GetImpObj();
                    AecProjectFile_addRegion(ptrThis, ptrItem);
                }
                // Example: with 3 regions, updated is 4. If the native count reads 4 afterwards,
                // the new index 3 is returned.
                int updated=count+1;
                // If the count did not grow, the item keeps its auto-delete flag so its wrapper
                // still frees it, and the return value is the last existing index (2 for 3
                // regions, -1 for none).
                if( GetCount(type)==updated )
                {
                    // The file now holds the native region, so the managed wrapper must not delete
                    // it as well.
                    Interop.SetAutoDelete(item,false);
                    count=updated;
                }
                // Keeps this wrapper alive until here so its finalizer cannot free the native file
                // while the raw pointers above are in use.
                GC.KeepAlive(this);
                return count-1;
            }
            
        }
        //
        //  Summary:
        //
        //      Handle and redirect the interface added function.
        //
        //  Arguments:
        //
        //      item          Member type
        //      type          Project base object type. It can be macro or region.
        // 
        //  Returns:
        //
        //      Integer value to signal the added index value!
        // 
        int IProjectBaseObjectOperation.Add(Autodesk.Aec.DatabaseServices.ImpObject item, IProjectBaseObjectOperation.ProjectBaseType type)
        {
            // Explicit interface members forward to the internal virtual methods so derived
            // classes can override the behaviour.
            return this.Add(item, type);
        }
        //
        //  Summary:
        //
        //      Throws InvalidOperationException since the type can
        // not be inserted!
        //
        //  Arguments:
        //
        //      index         Index
        //      item          Member type
        //      type          Project base object type. It can be macro or region.
        // 
        //  Returns:
        //
        //      Void
        // 
        virtual internal void Insert(int index, Autodesk.Aec.DatabaseServices.ImpObject item, IProjectBaseObjectOperation.ProjectBaseType type)
        {
            // Inserting at a position is not supported for files; callers must use Add.
            throw new InvalidOperationException("Not implemented!");
        }
        //
        //  Summary:
        //
        //      Interface handler.
        //
        //  Arguments:
        //
        //      index         Index
        //      item          Member type
        //      type          Project base object type. It can be macro or region.
        // 
        //  Returns:
        //
        //      Void
        // 
        void IProjectBaseObjectOperation.Insert(int index, Autodesk.Aec.DatabaseServices.ImpObject item, IProjectBaseObjectOperation.ProjectBaseType type)
        {
            // Forwards to the virtual Insert, which always throws here.
            this.Insert(index, item, type);
        }
        //
        //  Summary:
        //
        //      RemoveAll objects associated with specify project base 
        // type.
        //
        //  Arguments:
        //
        //      type          Project base object type. It can be macro or region.
        // 
        //  Returns:
        //
        //      Void
        // 
        virtual internal unsafe void RemoveAll(IProjectBaseObjectOperation.ProjectBaseType type)
        {
            // Clears every region from the native file. For other kinds it does nothing.
            unsafe
            {
                // Other base types have no native storage on a file, so they are ignored without
                // an error.
                if (type == IProjectBaseObjectOperation.ProjectBaseType.Region)
                {
                    AecProjectFile_removeAllRegions(GetImpObj());
                }
                // Holds the wrapper alive until the native call has returned.
                GC.KeepAlive(this);
            }
        }
        //
        //  Summary:
        //
        //      Handle and redirect the interface RemoveAll function.
        //
        //  Arguments:
        //
        //      type          Project base object type. It can be macro or region.
        // 
        //  Returns:
        //
        //      Void
        // 
        void IProjectBaseObjectOperation.RemoveAll(IProjectBaseObjectOperation.ProjectBaseType type)
        {
            this.RemoveAll(type);
        }
        //
        //  Summary:
        //
        //      Just throws a InvalidOperationException
        //
        //  Arguments:
        //
        //      str          String
        //      type         Project base object type. It can be macro or region.
        // 
        //  Returns:
        //
        //      Void
        // 
        virtual internal void RemoveAt(string str, IProjectBaseObjectOperation.ProjectBaseType type)
        {
            // Removal by name is not supported for files.
            throw new InvalidOperationException("Not implemtend!");
        }
        //
        //  Summary:
        //
        //      Handle and redirect the interface RemoveAt function.
        //
        //  Arguments:
        //
        //      str          String
        //      type         Project base object type. It can be macro or region.
        // 
        //  Returns:
        //
        //      Void
        // 
        void IProjectBaseObjectOperation.RemoveAt(string str, IProjectBaseObjectOperation.ProjectBaseType type)
        {
            // Forwards to the virtual RemoveAt, which always throws here.
            this.RemoveAt(str, type);
        }
        //
        //  Summary:
        //
        //      RemoveAt function but it can do the action for the
        // the specify project base object type.
        //
        //  Arguments:
        //
        //      index         Index
        //      type          Project base object type. It can be macro or region.
        // 
        //  Returns:
        //
        //      Void
        // 
        virtual internal unsafe void RemoveAt(int index, IProjectBaseObjectOperation.ProjectBaseType type)
        {
            // Removes by position after checking the index against the current count.
            unsafe
            {
                // For non-region kinds the count is 0, so every index fails the range check and
                // throws.
                int count = GetCount(type);
                // Valid range is 0 to count-1. For example, with 4 regions, indexes 0 to 3 pass
                // and 4 throws.
                if( index>=0 && index<count )
                {
                    if( type == IProjectBaseObjectOperation.ProjectBaseType.Region )
                    {
                        // The native call is made only for regions; the bounds check above already
                        // rejects every index for other kinds.
                        AecProjectFile_removeRegionAt(GetImpObj(), index);
                    }
                    GC.KeepAlive(this);
                    return;
                }
                // Negative or too-large indexes end here instead of reaching native code.
                throw new ArgumentOutOfRangeException("index");
            }
        }
        //
        //  Summary:
        //
        //      Handle and redirect the interface RemoveAt function.
        //
        //  Arguments:
        //
        //      index          Index
        //      type         Project base object type. It can be macro or region.
        // 
        //  Returns:
        //
        //      Void
        // 
        void IProjectBaseObjectOperation.RemoveAt(int index, IProjectBaseObjectOperation.ProjectBaseType type)
        {
            this.RemoveAt(index, type);
        }
        //
        //  Summary:
        //
        //      Just throws a InvalidOperationException
        //
        //  Arguments:
        //
        //      str          String
        //      type         Project base object type. It can be macro or region.
        // 
        //  Returns:
        //
        //      Void
        // 
        virtual internal Autodesk.Aec.DatabaseServices.ImpObject GetAt(string str, IProjectBaseObjectOperation.ProjectBaseType type)
        {
            // Lookup by name is not supported for files.
            throw new System.InvalidOperationException("Not implemtend!");
        }
        //
        //  Summary:
        //
        //      Handle and redirect the interface.
        //
        //  Arguments:
        //
        //      str          String
        //      type         Project base object type. It can be macro or region.
        // 
        //  Returns:
        //
        //      Void
        // 
        Autodesk.Aec.DatabaseServices.ImpObject IProjectBaseObjectOperation.GetAt(string str, IProjectBaseObjectOperation.ProjectBaseType type)
        {
            // Forwards to the virtual GetAt, which always throws here.
            return this.GetAt(str,type);
        }
        //
        //  Summary:
        //
        //      Just throws a InvalidOperationException
        //
        //  Arguments:
        //
        //      str          String
        //      impObj       Member pointer
        //      type         Project base object type. It can be macro or region.
        // 
        //  Returns:
        //
        //      Void
        // 
        virtual internal void SetAt(string str, Autodesk.Aec.DatabaseServices.ImpObject impObj, IProjectBaseObjectOperation.ProjectBaseType type)
        {
            // Replacing by name is not supported for files.
            throw new System.InvalidOperationException("Not implemtend!");
        }
        //
        //  Summary:
        //
        //      Handle and redirect the interface.
        //
        //  Arguments:
        //
        //      str          String
        //      impObj       Member pointer
        //      type         Project base object type. It can be macro or region.
        // 
        //  Returns:
        //
        //      Void
        //
        void IProjectBaseObjectOperation.SetAt(string str, Autodesk.Aec.DatabaseServices.ImpObject impObj, IProjectBaseObjectOperation.ProjectBaseType type)
        {
            // Forwards to the virtual SetAt, which always throws here.
            this.SetAt(str,impObj,type);
        }
        //
        //  Summary:
        //
        //      Just throws a InvalidOperationException
        //
        //  Arguments:
        //
        //      index        Index
        //      impObj       Member pointer
        //      type         Project base object type. It can be macro or region.
        // 
        //  Returns:
        //
        //      Void
        // 
        virtual internal void SetAt(int index, Autodesk.Aec.DatabaseServices.ImpObject impObj, IProjectBaseObjectOperation.ProjectBaseType type)
        {
            // Replacing by position is not supported for files.
            throw new System.InvalidOperationException("Not implemtend!");
        }
        //
        //  Summary:
        //
        //      Handle and redirect the interface.
        //
        //  Arguments:
        //
        //      index        Index
        //      impObj       Member pointer
        //      type         Project base object type. It can be macro or region.
        // 
        //  Returns:
        //
        //      Void
        //
        void IProjectBaseObjectOperation.SetAt(int index, Autodesk.Aec.DatabaseServices.ImpObject impObj, IProjectBaseObjectOperation.ProjectBaseType type)
        {
            // Forwards to the virtual SetAt, which always throws here.
            this.SetAt(index,impObj,type);
        }
        //
        //  Summary:
        //
        //      Return the count with specify project base object type.
        //
        //  Arguments:
        //
        //      type          Project base object type. It can be macro or region.
        // 
        //  Returns:
        //
        //      Integer value signal the count.
        //
        virtual internal unsafe int GetCount(IProjectBaseObjectOperation.ProjectBaseType type)
        {
            // Returns the number of items of the given kind. Only regions are counted; every other
            // kind reports 0.
            unsafe
            {
                // Stays 0 for non-region kinds, which makes Add return -1 and RemoveAt throw for
                // them.
                int n=0;
                if( type==IProjectBaseObjectOperation.ProjectBaseType.Region )
                {
                    // Add and RemoveAt both depend on this count, so they must read the same
                    // native value.
                    n=AecProjectFile_regionCount(GetImpObj());
                }
                GC.KeepAlive(this);
                return n;
            }
        }
        //
        //  Summary:
        //
        //      Handle and redirect the interface.
        //
        //  Arguments:
        //
        //      type          Project base object type. It can be macro or region.
        // 
        //  Returns:
        //
        //      Integer value signal the count.
        //
        int IProjectBaseObjectOperation.GetCount(IProjectBaseObjectOperation.ProjectBaseType type)
        {
            // Forwards to the virtual GetCount so overrides apply through the interface as well.
            return this.GetCount(type);
        }
        //
        //  Summary:
        //
        //      Return the item at the index with specify project base object type.
        //
        //  Arguments:
        //
        //      index         Index
        //      type          Project base object type. It can be macro or region.
        // 
        //  Returns:
        //
        //      The region, not owned by the returned wrapper.
        //
        virtual internal unsafe Autodesk.Aec.DatabaseServices.ImpObject GetAt(int index, IProjectBaseObjectOperation.ProjectBaseType type)
        {
            unsafe
            {
                // Checked as RemoveAt checks it; other kinds count 0, so every index throws.
                if( index>=0 && index<GetCount(type) )
                {
                    AecProjectRegion* ptr = AecProjectFile_getRegionAt(GetImpObj(), index);
                    GC.KeepAlive(this);
                    return (ProjectRegion)RXObject.Create((IntPtr)ptr, false);
                }
                throw new ArgumentOutOfRangeException("index");
            }
        }
        //
        //  Summary:
        //
        //      Handle and redirect the interface.
        //
        Autodesk.Aec.DatabaseServices.ImpObject IProjectBaseObjectOperation.GetAt(int index, IProjectBaseObjectOperation.ProjectBaseType type)
        {
            return this.GetAt(index, type);
        }
        //
        //  Summary:
        //
        //      Return the index of the item with specify project base object type.
        //
        //  Arguments:
        //
        //      item          Member type
        //      type          Project base object type. It can be macro or region.
        // 
        //  Returns:
        //
        //      Integer value as the index. -1! if the file does not contains
        // that instance.
        //
        virtual internal unsafe int IndexOf(Autodesk.Aec.DatabaseServices.ImpObject item, IProjectBaseObjectOperation.ProjectBaseType type)
        {
            unsafe
            {
                // Identity match on the native pointer, as ProjectView.IndexOf does.
                int count = GetCount(type);
                for(int index=0;index<count;index++)
                {
                    if( (IntPtr)AecProjectFile_getRegionAt(GetImpObj(), index)==item.UnmanagedObject )
                    {
                        GC.KeepAlive(this);
                        return index;
                    }
                }
                GC.KeepAlive(this);
                return -1;
            }
        }
        //
        //  Summary:
        //
        //      Handle and redirect the interface.
        //
        int IProjectBaseObjectOperation.IndexOf(Autodesk.Aec.DatabaseServices.ImpObject item, IProjectBaseObjectOperation.ProjectBaseType type)
        {
            return this.IndexOf(item, type);
        }
        #endregion

        //**********************************************************************
        //*  PUBLIC_INSTANCE_PROPERTIES
        //**********************************************************************

        #region Public Properties
        //
        //  Summary:
        //
        //      Set the project of the file.
        //
        [CategoryAttribute( "ProjectFile" )]
        public unsafe Project Project
        {
            // Attaches the file to a project, or passes a null pointer when value is null.
            set
            {
                unsafe
                {
                    AecDbProject* project;
                    // A null project becomes a null native pointer instead of a dereference.
                    if( value!=null ) project=value.GetImpObj(); else project=null;
                    // The project pointer must be obtained before the call; the wrapper's
                    // ownership changes only afterwards.
                    AttachToProject(GetImpObj(),project);
                    // After attaching, the project's native object is not deleted by its wrapper.
                    // Null has no wrapper to change.
                    if( value!=null ) Interop.SetAutoDelete(value,false);
                    GC.KeepAlive(this);
                }
            }
        }
        //
        //  Summary:
        //
        //      Set/Get the file category.
        //
        [CategoryAttribute( "ProjectFile" )]
        public unsafe FileCategory FileCategory
        {
            get
            {
                AecDbProject.FileCategory n=GetFileCategory(GetImpObj());
                GC.KeepAlive(this);
                // The native enum is cast to the managed one by value, so both enums must keep
                // matching member values.
                return (FileCategory)n;
            }
            set
            {
                // Interop.Check turns a failing native status into an exception, so an invalid
                // category is never accepted silently.
                Interop.Check(AecProjectFile_setFileCategory(GetImpObj(),(AecDbProject.FileCategory)value));
                GC.KeepAlive(this);
            }
        }
        //
        //  Summary:
        //
        //      Set/Get the drawing shortcut flag. 
        //      
        //
        [CategoryAttribute( "ProjectFile" )]
        public unsafe bool UseDrawingShortCut
        {
            // U1 marshals the bool as one byte to match the native bool.
            [return:
            MarshalAs( UnmanagedType.U1 )]
            get
            {
                bool val;
                val=AecProjectFile_drawingShortCut(GetImpObj());
                GC.KeepAlive(this);
                return val;
            }
            // U1 marshals the incoming bool as a single byte.
            [param:
            MarshalAs( UnmanagedType.U1 )]
            set
            {
                AecProjectFile_setDrawingShortCut(GetImpObj(),value);
                GC.KeepAlive(this);
            }
        }

        //
        //  Summary:
        //
        //      Return whether this file is catogry!
        //      
        //
        [CategoryAttribute( "ProjectFile" )]
        public unsafe bool IsCategory
        {
            [return:
            MarshalAs( UnmanagedType.U1 )]
            get
            {
                bool val;
                val=AecProjectFile_isCategory(GetImpObj());
                GC.KeepAlive(this);
                return val;
            }
            // Written through the category setter, paired with the getter above.
            [param:
            MarshalAs( UnmanagedType.U1 )]
            set
            {
                AecProjectFile_setIsCategory(GetImpObj(),value);
                GC.KeepAlive(this);
            }
        }

        //
        //  Summary:
        //
        //      Return whether this file is extensible referred!
        //      
        //
        [CategoryAttribute( "ProjectFile" )]
        public unsafe bool IsExtensibleReferred
        {
            [return:
            MarshalAs( UnmanagedType.U1 )]
            get
            {
                bool val;
                val=AecProjectFile_isExtensibleReferred(GetImpObj());
                GC.KeepAlive(this);
                return val;
            }
            [param:
            MarshalAs( UnmanagedType.U1 )]
            set
            {
                AecProjectFile_setIsExtensibleReferred(GetImpObj(),value);
                GC.KeepAlive(this);
            }
        }

        //
        //  Summary:
        //
        //      Return whether this drawing was locked for write 
        //  for that file in my session!
        //
        [CategoryAttribute( "ProjectFile" )]
        public unsafe bool IsDwgLockedForWrite
        {
            // Read-only; the state comes entirely from the native file.
            [return:
            MarshalAs( UnmanagedType.U1 )]
            get
            {
                bool val;
                val=AecProjectFile_isDwgLockedForWrite(GetImpObj());
                GC.KeepAlive(this);
                return val;
            }
        }

        //
        //  Summary:
        //
        //      Return whether this drawing exists on disk.
        //
        [CategoryAttribute( "ProjectFile" )]
        public unsafe bool DwgExists
        {
            // Read-only; the native file reports whether its drawing exists on disk.
            [return:
            MarshalAs( UnmanagedType.U1 )]
            get
            {
                bool val;
                val=AecProjectFile_dwgExists(GetImpObj());
                GC.KeepAlive(this);
                return val;
            }
        }
        //
        //  Summary:
        //
        //      Get the regions collection.
        //
        [CategoryAttribute( "ProjectFile" )]
        public ProjectBaseObjectCollection Regions
        {
            // Created on first access and cached, so every caller shares one collection bound to
            // this file and to the Region kind.
            get{ if( m_regions == null ) m_regions=new ProjectBaseObjectCollection(this,IProjectBaseObjectOperation.ProjectBaseType.Region);
                return m_regions;
            }
        }
        //
        //  Summary:
        //
        //      To check whether it share its region with other file.
        //      
        //  Arguments:
        //
        //      otherFile    The file that want to compare with. 
        //  
        //  Returns:
        //
        //      True if it share region with other file!
        //
        [return:
        MarshalAs( UnmanagedType.U1 )]
        public unsafe bool ShareRegion(ProjectFile otherFile)
        {
            // Compares the two native files. otherFile must not be null, because its pointer is
            // read directly.
            bool result;
            unsafe
            {
                AecProjectFile* ptrThis = GetImpObj();
                AecProjectFile* other = otherFile.GetImpObj();
                // Only this wrapper is kept alive explicitly; the caller's reference keeps
                // otherFile alive during the call.
                result = AecProjectFile_shareRegion(ptrThis, other);
                GC.KeepAlive(this);
            }
            return result;
        }
        //
        //  Summary:
        //
        //      Check the file is setting to specify level id.
        //
        //
        //  Arguments:
        //
        //      id           Level id.
        //  
        //  Returns:
        //
        //      True if the file is set to that level!
        //
        [return:
        MarshalAs( UnmanagedType.U1 )]
        public unsafe bool OnLevel(int id)
        {
            bool result;
            // The id is reinterpreted as unsigned; a negative id such as -1 becomes 4294967295.
            result = AecProjectFile_onLevel(GetImpObj(), (uint)id);
            GC.KeepAlive(this);
            return result;
        }
        //
        //  Summary:
        //
        //      Check the file is setting to specify wing id.
        //
        //
        //  Arguments:
        //
        //      id           Wing id.
        //  
        //  Returns:
        //
        //      True if the file is set to that wing!
        //
        [return:
        MarshalAs( UnmanagedType.U1 )]
        public unsafe bool OnWing(int id)
        {
            bool result;
            // The id is passed as unsigned, so negative values wrap as in OnLevel.
            result = AecProjectFile_onWing(GetImpObj(), (uint)id);
            GC.KeepAlive(this);
            return result;
        }
        //
        //  Summary:
        //
        //      Replace the old level id with new level id.
        //
        //  Arguments:
        //
        //      oldId           Old level id.
        //      newId           New level id.
        //
        //  Returns:
        //
        //      void
        //
        public unsafe void ReplaceLevel(int oldId, int newId)
        {
            // Both ids are reinterpreted as unsigned before the native replace.
            AecProjectFile_replaceLevel(GetImpObj(), (uint)oldId, (uint)newId);
            GC.KeepAlive(this);
        }
        //
        //  Summary:
        //
        //      Replace the old wing id with new wing id.
        //
        //  Arguments:
        //
        //      oldId           Old wing id.
        //      newId           New wing id.
        //
        //  Returns:
        //
        //      void
        //
        public unsafe void ReplaceWing(int oldId, int newId)
        {
            // Both ids are passed as unsigned to the native replace.
            AecProjectFile_replaceWing(GetImpObj(), (uint)oldId, (uint)newId);
            GC.KeepAlive(this);
        }
        
        //
        //  Summary:
        //
        //      Return whether it is spanning!
        //  
        //  Returns:
        //
        //      True if it is spanning file type!
        //
        [CategoryAttribute( "ProjectFile" )]
        public unsafe bool IsSpanning
        {
            // Read-only flag taken from the native file.
            [return:
            MarshalAs( UnmanagedType.U1 )]
            get
            {
                bool flag;
                flag=AecProjectFile_isSpanning(GetImpObj());
                GC.KeepAlive(this);
                return flag;
            }
        }
        //
        //  Summary:
        //
        //      Set/Get the category shortcut flag. 
        //      
        //
        [CategoryAttribute( "ProjectFile" )]
        public unsafe bool IsCategoryShortcut
        {
            [return:
            MarshalAs( UnmanagedType.U1 )]
            get
            {
                bool val;
                val=AecProjectFile_isCategoryShortcut(GetImpObj());
                GC.KeepAlive(this);
                return val;
            }
            [param:
            MarshalAs( UnmanagedType.U1 )]
            set
            {
                // The value is marshalled as one byte to match the native bool.
                AecProjectFile_setIsCategoryShortcut(GetImpObj(),value);
                GC.KeepAlive(this);
            }
        }
        #endregion

    }

    #endregion
}

#pragma warning disable 1591
namespace Autodesk.Aec.Project
{
    using System;
    using Autodesk.AutoCAD.DatabaseServices;
    using System.ComponentModel;
    using Autodesk.AutoCAD.Runtime;
    using System.Runtime.InteropServices;
    using System.Collections;
    using static NativeMethods;

    #region ProjectViewportDefaultsCollection Class

    //**************************************************************************
    //
    //  Summary:
    // 
    //      Represent a collection collect the project viewport defauts interface 
    //      pointer. User can access this collection to to iterate thru it to get
    //      one or more AecProjectViewportDefaults interface pointer and their 
    //      associated members and attributes! 
    //      
    //  Remarks:
    //
    //      Implement IList!
    //     
    //**************************************************************************

    public sealed class ProjectViewportDefaultsCollection:IList
    {
        //
        //  Summary:
        //
        //      Private member of the operation interface pointer. 
        //
        private IProjectViewportDefaultsOperation m_pOperation;
        #region Constructs
        //
        //  Summary:
        //
        //      Constructor for internal used!
        //
        //  Arguments:
        //
        //      pOp         Get the operation!
        // 
        //  Returns:
        //
        //      Void
        //
        public ProjectViewportDefaultsCollection(IProjectViewportDefaultsOperation pOp)
        {
            // The collection holds no items of its own. Every call is delegated to this operation
            // object, usually the owning ProjectView.
            this.m_pOperation=pOp;
        }
        #endregion

        #region IList and ICollection Interface Methods
        //
        //  Summary:
        //
        //      Just for handle the interface ICollection.CopyTo
        //
        //  Arguments:
        //
        //      array
        //      start       
        // 
        //  Returns:
        //
        //      Void
        //
        public void CopyTo(ProjectViewportDefaults[] array, int start)
        {
            ((ICollection)this).CopyTo(array,start);
        }
        //
        //  Summary:
        //
        //      Interface CopyTo method.
        //
        //  Arguments:
        //
        //      array
        //      start
        //
        //  Returns:
        //
        //      Void
        //
        void ICollection.CopyTo(System.Array array, int start)
        {
            // Standard ICollection.CopyTo checks. They run before any item is fetched, so a failed
            // check leaves the array untouched.
            if (null==(array))
            {
                throw new System.ArgumentNullException("array");
            }
            // Only one-dimensional arrays can be filled by a single index.
            if (array.Rank!=1)
            {
                throw new System.ArgumentException("array->Rank != 1");
            }
            if (start<0)
            {
                throw new System.ArgumentOutOfRangeException("start");
            }
            // start must point inside the array, or just past its end when there is nothing to copy.
            if (start>array.Length)
            {
                throw new System.ArgumentOutOfRangeException("start");
            }
            // The items must fit. For example, with Count 3 and Length 5, start 2 fits but start 3
            // throws.
            if ((Count+start)>array.Length)
            {
                throw new System.ArgumentOutOfRangeException("start");
            }
            // Count is re-read each iteration, so the loop follows the native count if it changes.
            for(int index=0;index<Count;index++)
            {
                // Each item is fetched fresh from the view; no copy is cached here.
                ProjectViewportDefaults defaults=m_pOperation.GetAt(index);
                GC.KeepAlive(this);
                array.SetValue(defaults,index+start);
            }
            GC.KeepAlive(this);
            return;
        }
        //
        //  Summary:
        //
        //      Interface SyncRoot property.
        //
        //  Returns:
        //
        //      Object
        //
        [CategoryAttribute( "ProjectViewportDefaultsCollection" )]
        object ICollection.SyncRoot
        {
            get
            {
                // No synchronization object is offered; callers must lock externally.
                return null;
            }
        }
        //
        //  Summary:
        //
        //      Interface IsSynchronized property.
        //
        //  Returns:
        //
        //      Bool
        //
        [CategoryAttribute( "ProjectViewportDefaultsCollection" )]
        bool ICollection.IsSynchronized
        {
            [return:
            MarshalAs( UnmanagedType.U1 )]
            get
            {
                // Access is not synchronized.
                return false;
            }
        }
        //
        //  Summary:
        //
        //      Interface IList property!
        //
        //  Returns:
        //
        //      Bool
        //
        [CategoryAttribute( "ProjectViewportDefaultsCollection" )]
        bool IList.IsFixedSize
        {
            [return:
            MarshalAs( UnmanagedType.U1 )]
            get
            {
                // The list can grow, because Add is supported.
                return false;
            }
        }
        //
        //  Summary:
        //
        //      Interface IList property!
        //
        //  Returns:
        //
        //      Bool
        //
        [CategoryAttribute( "ProjectViewportDefaultsCollection" )]
        bool IList.IsReadOnly
        {
            [return:
            MarshalAs( UnmanagedType.U1 )]
            get
            {
                // Reported as writable, although Insert and SetAt on ProjectView throw.
                return false;
            }
        }
        //
        //  Summary:
        //
        //      Add an item to the end of the collection. This function 
        // handle the add operation with ProjectViewportDefaults type.
        //
        //  Arguments:
        //
        //      value           Viewport default!
        //
        //  Returns:
        //
        //      Index value
        //
        public int Add(ProjectViewportDefaults value)
        {
            // Returns the index the view reports for the new item.
            int result=m_pOperation.Add(value);
            GC.KeepAlive(this);
            return result;
        }
        //
        //  Summary:
        //
        //      Interface handler add method!
        //
        //  Returns:
        //
        //      Index value
        //
        int IList.Add(object item)
        {
            // A non-ProjectViewportDefaults item throws InvalidCastException here.
            ProjectViewportDefaults defaults=(ProjectViewportDefaults)item;
            int result=m_pOperation.Add(defaults);
            GC.KeepAlive(this);
            return result;
        }
        //
        //  Summary:
        //
        //      Check whether the collection contains the interface pointer
        //  that points to instance in the unamanged environment.
        //
        //  Returns:
        //
        //      Contains?
        //
        [return:
        MarshalAs( UnmanagedType.U1 )]
        public bool Contains(ProjectViewportDefaults value)
        {
            // Membership is by native pointer identity, through the view's IndexOf.
            int index=m_pOperation.IndexOf(value);
            GC.KeepAlive(this);
            // IndexOf returns -1 when the item is absent.
            return index>=0;
        }
        //
        //  Summary:
        //
        //      Interface handler for Contains function.
        //
        //  Returns:
        //
        //      Contains?
        //
        [return:
        MarshalAs( UnmanagedType.U1 )]
        bool IList.Contains(object item)
        {
            // The cast fails for a wrong type. Null casts, but the identity check then
            // dereferences it.
            ProjectViewportDefaults defaults=(ProjectViewportDefaults)item;
            return Contains(defaults);
        }
        //
        //  Summary:
        //
        //      Get the index of the interface pointer that 
        //  points to instance in the unamanged environment.
        //
        //  Returns:
        //
        //      Signal index value!
        //
        public int IndexOf(ProjectViewportDefaults value)
        {
            int result=m_pOperation.IndexOf(value);
            GC.KeepAlive(this);
            return result;
        }
        //
        //  Summary:
        //
        //      Interface handler for IndexOf function.
        //
        //  Returns:
        //
        //      Index value.
        //
        int IList.IndexOf(object item)
        {
            ProjectViewportDefaults defaults=(ProjectViewportDefaults)item;
            int result=m_pOperation.IndexOf(defaults);
            GC.KeepAlive(this);
            return result;
        }
        //
        //  Summary:
        //
        //      Insert an item to the collection at the specify position.
        //
        //  Arguments:
        //
        //      index       Position index.
        //      value       Viewport defauts instance.
        //  
        //  Returns:
        //
        //      Void
        //
        public void Insert(int index, ProjectViewportDefaults value)
        {
            m_pOperation.Insert(index,value);
            GC.KeepAlive(this);
        }
        //
        //  Summary:
        //
        //      Interface Insert method.
        //
        //  Arguments:
        //
        //      index       Position index.
        //      value       Viewport defauts instance.
        //  
        //  Returns:
        //
        //      Void
        //
        void IList.Insert(int index, object item)
        {
            ProjectViewportDefaults defaults=(ProjectViewportDefaults)item;
            m_pOperation.Insert(index,defaults);
            GC.KeepAlive(this);
        }
        //
        //  Summary:
        //
        //      To remove the viewport default instance!
        //      
        //
        //  Arguments:
        //
        //      value        Default instance!
        //  
        //  Returns:
        //
        //      Void
        //
        public void Remove(ProjectViewportDefaults value)
        {
            // An absent item gives -1, and then nothing is removed.
            int index=m_pOperation.IndexOf(value);
            GC.KeepAlive(this);
            // Removal goes through the index-based path.
            if(index>=0)
            {
                RemoveAt(index);
            }
        }
        //
        //  Summary:
        //
        //      Interface handler for Remove function.
        //      
        //
        //  Arguments:
        //
        //      value        Default instance!
        //  
        //  Returns:
        //
        //      Void
        //
        void IList.Remove(object item)
        {
            ProjectViewportDefaults defaults=(ProjectViewportDefaults)item;
            Remove(defaults);
        }
        //
        //  Summary:
        //
        //      Index for interface Ilist!
        //
        //  Returns:
        //
        //      Object!
        //
        [CategoryAttribute( "ProjectViewportDefaultsCollection" )]
        object IList.this[int index]
        {
            get
            {
                // Items are fetched by index from the view every time.
                ProjectViewportDefaults defaults=m_pOperation.GetAt(index);
                GC.KeepAlive(this);
                return defaults;
            }
            set
            {
                // The cast throws for wrong types; on a view, SetAt then throws
                // InvalidOperationException.
                ProjectViewportDefaults defaults=(ProjectViewportDefaults)value;
                m_pOperation.SetAt(index,defaults);
                GC.KeepAlive(this);
            }
        }
        #endregion

        #region Public Properties
        //
        //  Summary:
        //
        //      Enumerate the defaults instance pointer!
        //  
        //  Returns:
        //
        //      Enumerator!
        //
        public IEnumerator GetEnumerator()
        {
            // The enumerator walks this collection, which reads live from the view.
            return new ProjectViewportDefaultsCollectionEnumerator(this);
        }
        //
        //  Summary:
        //
        //      Get the viewport Default at index!
        //  
        //  Arguments:
        //  
        //      Index!
        //
        //  Returns:
        //
        //      Defaults
        //
        [CategoryAttribute( "ProjectViewportDefaultsCollection" )]
        public ProjectViewportDefaults this[int index]
        {
            get
            {
                // Each read asks the view, so two reads can return distinct wrapper instances for
                // the same native item.
                ProjectViewportDefaults defaults=m_pOperation.GetAt(index);
                GC.KeepAlive(this);
                return defaults;
            }
            set
            {
                // On a ProjectView this always throws, because replacement is not supported there.
                m_pOperation.SetAt(index,value);
                GC.KeepAlive(this);
            }
        }
        //
        //  Summary:
        //
        //      Remove the viewport default instance from the 
        //  collection with specify constant name.
        //  
        //  Returns:
        //
        //      void
        //
        public void RemoveAt(string strMSVName)
        {
            // Removal by name is delegated; whether it is supported depends on the operation
            // object.
            m_pOperation.RemoveAt(strMSVName);
            GC.KeepAlive(this);
        }
        //
        //  Summary:
        //
        //      Remove the viewport default instance from the 
        //  collection at the specify index.
        //  
        //  Returns:
        //
        //      void
        //
        public void RemoveAt(int index)
        {
            // The index goes to the view unchecked; the view casts it to unsigned.
            m_pOperation.RemoveAt(index);
            GC.KeepAlive(this);
        }
        //
        //  Summary:
        //
        //      Clear the collection!
        //  
        //  Returns:
        //
        //      void
        //
        public void Clear()
        {
            // Removes every item through the view.
            m_pOperation.RemoveAll();
        }
        //
        //  Summary:
        //
        //      Get the number of viewport defaults.
        //  
        //  Returns:
        //
        //      int count.
        //
        [CategoryAttribute( "ProjectViewportDefaultsCollection" )]
        public int Count
        {
            get
            {
                // Count is read live, never cached.
                int n=m_pOperation.GetCount();
                GC.KeepAlive(this);
                return n;
            }
        }
        #endregion
    }

    #endregion

    #region ProjectViewportDefaultsCollectionEnumerator Class

    //**************************************************************************
    //
    //  Summary:
    // 
    //      Enumerator of the ProjectViewportDefaultsCollection. It reads the
    //      collection live, through its indexer and Count.
    //     
    //**************************************************************************

    internal sealed class ProjectViewportDefaultsCollectionEnumerator:ImpObjectCollectionEnumerator
    {
        public ProjectViewportDefaultsCollectionEnumerator(ProjectViewportDefaultsCollection collection):base(collection) {}
    }

    #endregion

    #region ProjectView Class

    //**************************************************************************
    //
    //  Summary:
    // 
    //      Represent the project view type file. This class derived from 
    //      ProjectFile, it has all functions/methods from project file and 
    //      some special members for project view.
    //     
    //  Remarks:
    //
    //      Inherit from ProjectFile
    //     
    //**************************************************************************

    [Wrapper("AecProjectView")]
    public class ProjectView:ProjectFile,IProjectViewportDefaultsOperation
    {
        //
        //  Summary:
        //
        //      The private member from the collection!
        //
        private ProjectViewportDefaultsCollection m_ProjectViewportDefaultsCollection;
        //
        //  Summary:
        //
        //      Get the private member pointer!
        // 
        //  Returns:
        //
        //      AecProjectView*
        //
        internal new unsafe AecProjectView* GetImpObj()
        {
            // Casts the base pointer to the view type; valid only while this wrapper wraps an
            // AecProjectView.
            return (AecProjectView*)base.GetImpObj();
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
        protected internal ProjectView( IntPtr unmanagedPointer, bool autoDelete ):base( unmanagedPointer, autoDelete) 
        { 
            // The defaults collection is created lazily on first access.
            m_ProjectViewportDefaultsCollection=null;
        }
        #endregion

        #region Operations
        //
        //  Summary:
        //
        //      Handle the interface operation Add.
        //
        //  Arguments:
        //
        //      value        Project viewport defaults instance pointer!
        //  
        //  Returns:
        //
        //      Integer value as the index of the added instance.
        //
        virtual protected internal unsafe new int Add(ProjectViewportDefaults value)
        { 
            // Adds the defaults natively and returns the index of the new last item.
            unsafe
            {
                AecProjectView* ptrThis=GetImpObj();
                AecProjectViewportDefaults* impvptr;
                // A null value becomes a null native pointer; the native add decides whether that
                // is accepted.
                if( value!=null ) 
                {
                    IntPtr ptr=value.UnmanagedObject;
                    impvptr=(AecProjectViewportDefaults*)ptr.ToPointer();
                }
                else
                    impvptr=null;
                // A rejected add throws before ownership changes, so the caller's wrapper still
                // owns the object.
                if( !AecProjectView_addViewportDefaults(ptrThis,impvptr)) 
                    throw new InvalidOperationException("Operation add is invalid!");
                // After a successful add the view owns the native defaults, so the wrapper must
                // not delete them.
                Interop.SetAutoDelete(value,false);
                // The new item is last. For example, 5 items after the add gives index 4.
                int index=(int)(AecProjectView_getViewportDefaultCount(GetImpObj())-1);
                GC.KeepAlive(this);
                return index;
            }
        }
        //  Summary:
        //
        //      Interface handler. Handle the interface operation Add.
        //
        //  Arguments:
        //
        //      value        Project viewport defaults instance pointer!
        //  
        //  Returns:
        //
        //      Integer value as the index of the added instance.
        //
        int IProjectViewportDefaultsOperation.Add(ProjectViewportDefaults value)
        {
            return this.Add(value);
        }
        //
        //  Summary:
        //
        //      Handle the interface operation IndexOf.
        //
        //  Arguments:
        //
        //      item        Project viewport defaults!
        //  
        //  Returns:
        //
        //      Integer value as the index. -1! if the collection does not contains
        // that instance.
        //
        virtual protected internal unsafe new int IndexOf(ProjectViewportDefaults value)
        {
            // Linear search comparing native pointers, not values. value must not be null.
            unsafe
            {
                int count=(int)AecProjectView_getViewportDefaultCount(GetImpObj());
                for(int index=0;index<count;index++)
                {
                    // Identity match: two different wrappers around the same native object count
                    // as equal.
                    if( (IntPtr)AecProjectView_getViewportDefaults(GetImpObj(),(uint)index)==(IntPtr)value.GetImpObj() ) 
                    {
                        GC.KeepAlive(this);
                        return index;
                    }
                }
                // Not found; callers treat -1 as absent.
                return -1;
            }
        }
        //
        //  Summary:
        //
        //      Interface handler. Handle the interface operation IndexOf.
        //
        //  Arguments:
        //
        //      item        Project viewport 
        //  
        //  Returns:
        //
        //      Integer value as the index. -1! if the collection does not contains
        // that instance.
        //
        int IProjectViewportDefaultsOperation.IndexOf(ProjectViewportDefaults value)
        {
            return this.IndexOf(value);
        }
        //
        //  Summary:
        //
        //      Inselt an item at the index position. It just throws a 
        //  InvalidOperationException!
        //
        //  Arguments:
        //
        //          Index           Not used!
        //          value           Not used!
        //  Returns:
        //
        //      Void
        virtual protected internal void Insert(int index, ProjectViewportDefaults value)
        {
            // Inserting at a position is not supported for viewport defaults.
            throw new InvalidOperationException("This operation is invalid!");
        }
        //
        //  Summary:
        //
        //      Interface handler. Inselt an item at the index position. 
        //
        //  Arguments:
        //
        //          Index           Not used!
        //          value           Project viewport!
        //  Returns:
        //
        //      Void
        void IProjectViewportDefaultsOperation.Insert(int index, ProjectViewportDefaults value)
        {
            this.Insert(index,value);
        }
        //
        //  Summary:
        //
        //      Remove all items associated with project view.
        //
        //  Returns:
        //
        //      Void
        virtual protected internal unsafe void RemoveAll()
        {
            // Removes every item by deleting index 0 repeatedly; the count is read only once.
            unsafe
            {
                // With an empty list the loop does not run and no native removal is made.
                int count=(int)AecProjectView_getViewportDefaultCount(GetImpObj());
                if( 0 < count )
                    for( ; count > 0; count-- )
                        AecProjectView_removeViewportDefaultsAt(GetImpObj(),0);
                GC.KeepAlive(this);
                return;
            
            }
        }
        //
        //  Summary:
        //
        //      Interface handler. Remove all items associated with project view.
        //
        //  Returns:
        //
        //      Void
        void IProjectViewportDefaultsOperation.RemoveAll()
        {
            this.RemoveAll();
            return;
        }
        //
        //  Summary:
        //
        //      Remove the item at the specify position!
        //
        //  Arguments:
        //
        //          Index           Position index.
        //
        //  Returns:
        //
        //      Void
        virtual protected internal  unsafe void RemoveAt(int index)
        {
            unsafe
            {
                // The index is cast to unsigned with no range check; -1 becomes 4294967295.
                AecProjectView_removeViewportDefaultsAt(GetImpObj(),(uint)index);
                GC.KeepAlive(this);
                return;
            }
        }
        //
        //  Summary:
        //
        //      Interface handler. Remove the item at the specify position!
        //
        //  Arguments:
        //
        //          Index           Position index.
        //
        //  Returns:
        //
        //      Void
        void IProjectViewportDefaultsOperation.RemoveAt(int index)
        {
            this.RemoveAt(index);
        }
        //
        //  Summary:
        //
        //      Remove the item with the specify name! This is just 
        //  Throws a InvalidOperationException!
        //
        //  Arguments:
        //
        //          strMSVName      Not used!
        //
        //  Returns:
        //
        //      Void
        virtual protected internal void RemoveAt(string strMSVName)
        {
            // Removing by name is not supported for viewport defaults.
            throw new InvalidOperationException("This operation is invalid!");
        }
        //
        //  Summary:
        //
        //      Interface handler. Remove the item with the specify name!
        //
        //  Arguments:
        //
        //          strMSVName      Name.
        //
        //  Returns:
        //
        //      Void
        void IProjectViewportDefaultsOperation.RemoveAt(string strMSVName)
        {
            this.RemoveAt(strMSVName);
        }
        //
        //  Summary:
        //
        //      Set value at the specify position! This is just 
        //  Throws a InvalidOperationException!
        //
        //  Arguments:
        //
        //          Index           Not used!
        //          value           Not used!
        //
        //  Returns:
        //
        //      Void
        virtual protected internal void SetAt(int index, ProjectViewportDefaults value)
        {
            // Replacing an item in place is not supported.
            throw new System.InvalidOperationException("This operation is invalid!");
        }
        //
        //  Summary:
        //
        //      Interface handler for Set value at the specify position! 
        //
        //  Arguments:
        //
        //          Index           Not used!
        //          value           Project viewport!
        //
        //  Returns:
        //
        //      Void
        void IProjectViewportDefaultsOperation.SetAt(int index, ProjectViewportDefaults value)
        {
            this.SetAt(index,value);
        }
        //
        //  Summary:
        //
        //      Get the count of viewport default items with the 
        //  associated project view.
        //
        //  Returns:
        //
        //      Integer count.
        virtual protected internal unsafe int GetCount()
        {
            unsafe
            {
                // The native unsigned count is narrowed to int.
                int count=(int)AecProjectView_getViewportDefaultCount(GetImpObj());
                GC.KeepAlive(this);
                return count;
            }
        }
        //
        //  Summary:
        //
        //      Interface handler. Get the count of viewport default items with the 
        //  associated project view.
        //
        //  Returns:
        //
        //      Integer count.
        int IProjectViewportDefaultsOperation.GetCount()
        {
            return this.GetCount();
        }
        //
        //  Summary:
        //
        //      Get the viewport defaults at the specify position.
        //
        //  Arguments:
        //
        //          Index           Position index.
        //
        //  Returns:
        //
        //      ProjectViewportDefaults, null if the view has none there.
        virtual protected internal unsafe ProjectViewportDefaults GetAt(int index)
        {
            unsafe
            {
                AecProjectViewportDefaults* ptr=AecProjectView_getViewportDefaults(GetImpObj(),(uint)index);
                GC.KeepAlive(this);
                if( ptr==null )
                    return null;
                // The view keeps ownership, so the wrapper does not delete the native defaults.
                return (ProjectViewportDefaults)RXObject.Create((IntPtr)ptr,false);
            }
        }
        //
        //  Summary:
        //
        //      Interface handler. Get the viewport defaults at the specify position.
        //
        //  Arguments:
        //
        //          Index           Position index.
        //
        //  Returns:
        //
        //      ProjectViewportDefaults
        ProjectViewportDefaults IProjectViewportDefaultsOperation.GetAt(int index)
        {
            return this.GetAt(index);
        }
        #endregion
        //**********************************************************************
        //*  PUBLIC_INSTANCE_PROPERTIES
        //**********************************************************************

        #region Public Properties
        //
        //  Summary:
        //
        //      Get the Viewport default collection!
        //
        //  Returns:
        //
        //      ProjectViewportDefaultsCollection
        [CategoryAttribute( "ProjectView" )]
        public ProjectViewportDefaultsCollection ProjectViewportDefaultsCollection
        {
            get
            {
                // Cached so every caller gets the same collection instance, bound to this view.
                if( null == m_ProjectViewportDefaultsCollection )
                    m_ProjectViewportDefaultsCollection=new ProjectViewportDefaultsCollection(this);
                return m_ProjectViewportDefaultsCollection;
            }
        }
        //
        //  Summary:
        //
        //      Set/Get the drawing scale!
        //
        //  Returns:
        //
        //      Double
        [CategoryAttribute( "ProjectView" )]
        public unsafe double DrawingScale
        {
            get
            {
                // Drawing scale as stored natively.
                double result=GetViewScale(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
            set
            {
                // Interop.Check throws when the native setter reports failure, such as a rejected
                // scale.
                Interop.Check(SetViewScale(GetImpObj(),value));
                GC.KeepAlive(this);
                return;
            }


        }
        //
        //  Summary:
        //
        //      Set/Get whether include construct flag!
        //
        //  Returns:
        //
        //      Bool
        [CategoryAttribute( "ProjectView" )]
        public unsafe bool IncludeConstructs
        {
            [return:
            MarshalAs( UnmanagedType.U1 )]
            get
            {
                unsafe
                {
                    // The value comes from IsViewActive.
                    bool result=IsViewActive(GetImpObj());
                    GC.KeepAlive(this);
                    return result;
                }
            }
            [param:
            MarshalAs( UnmanagedType.U1 )]
            set
            {
                unsafe
                {
                    // A failing native status becomes an exception through Interop.Check.
                    Interop.Check(SetViewActive(GetImpObj(),value));
                    GC.KeepAlive(this);
                    return;
                }
            }

        }
        //
        //  Summary:
        //
        //      Set/Get view type flag!
        //
        //  Returns:
        //
        //      ViewType
        [CategoryAttribute( "ProjectView" )]
        public unsafe ViewType ViewType
        {
            get
            {
                // The native enum is cast to the managed one by value, so their member values must
                // stay in step.
                AecProjectView.ViewType result=AecProjectView_viewType(GetImpObj());
                GC.KeepAlive(this);
                return (ViewType)result;
            }
            set
            {
                // An undefined managed value is passed through unchecked.
                AecProjectView_setViewType(GetImpObj(),(AecProjectView.ViewType)value);
                GC.KeepAlive(this);
            }
        }
        #endregion        
    }

    #endregion
}

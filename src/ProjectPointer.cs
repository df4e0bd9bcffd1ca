#pragma warning disable 1591

namespace Autodesk.Aec.Project
{
    using System;
    using Autodesk.AutoCAD.DatabaseServices;
    using System.ComponentModel;
    using Autodesk.AutoCAD.Runtime;
    using static NativeMethods;

    #region ProjectPointer Class

    //**************************************************************************
    //
    //  Summary:
    // 
    //      Project pointer is a intermediate object that holds a project. 
    // You can retrieve the project from this pointer!
    //     
    //  Remarks:
    //
    //      Inherit from DisposableWrapper.
    //     
    //**************************************************************************

    [Wrapper("AecDbProjectPointer")]
    public sealed class ProjectPointer:DisposableWrapper
    {
        //
        //  Summary:
        //
        //      Get the private member pointer!
        // 
        //  Returns:
        //
        //      AecDbProjectPointer
        //
        internal unsafe AecDbProjectPointer* GetImpObj()
        {
            unsafe
            {
                // Reads the native pointer; returns null when the wrapper holds none.
                IntPtr p=base.UnmanagedObject;
                AecDbProjectPointer* ptr=(AecDbProjectPointer*)p.ToPointer();
                GC.KeepAlive(this);
                return ptr;
            }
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
        protected internal ProjectPointer( IntPtr unmanagedPointer, bool autoDelete ):base( unmanagedPointer, autoDelete) {}
        #endregion
        #region Public Members
        //
        //  Summary:
        //
        //      Return a project instance from the pointer. The project
        // instance does not own managed environment.
        //
        //  Arguments:
        //
        //      void
        // 
        //  Returns:
        //
        //      Project instance!
        //
        [CategoryAttribute( "ProjectPointer" )]
        public unsafe Project Object
        {
            get
            {
                unsafe
                {
                    // A null project gives a null result, not an exception.
                    AecDbProject* project=AecProjectPointer_getObject(GetImpObj());
                    if( project!=null )
                    {
                        // The wrapper is created with autoDelete false, so disposing it never
                        // frees the project; the pointer keeps ownership.
                        Project result=(Project)RXObject.Create((IntPtr)project, false);
                        GC.KeepAlive(this);
                        return result;
                    }
                    GC.KeepAlive(this);
                    return null;
                }
            }
        }
        //
        //  Summary:
        //
        //      Return a project instance from the pointer. The project
        // instance does not own managed environment.
        //
        //  Arguments:
        //
        //      void
        // 
        //  Returns:
        //
        //      Project instance!
        //
        public static implicit operator Project(ProjectPointer value)
        {
            unsafe
            {
                // Converting a null ProjectPointer throws, rather than returning a null Project.
                if (object.ReferenceEquals(value, null))
                    throw new System.ArgumentNullException();
                else
                    return value.Object;
            }
        }
        #endregion

        //
        //  Summary:
        //
        //      Delete the unmanaged object!
        // 
        //  Returns:
        //
        //      void
        // 
        protected sealed override unsafe void DeleteUnmanagedObject() 
        {
            // Frees the native pointer object when this wrapper owns it.
            unsafe
            {
                AecDbProjectPointer* ptr=GetImpObj();
                if( ptr!=null )
                {
                    // The held project is released before the pointer itself is deleted; reversing
                    // the order would use freed memory.
                    AecProjectPointer_releaseObject(ptr);
                    delete(ptr);
                }
                GC.KeepAlive(this);
            }
        }
    }

    #endregion
}

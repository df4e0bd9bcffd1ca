/*
 * Wraps a native project file name held by DisposableWrapper. Exists asks the native object
 * whether the named file is present. Clone allocates raw memory, copy-constructs a new native name
 * from this one in place, and returns a new wrapper that owns the copy. If construction throws,
 * the raw block is freed. The clone and the source therefore each hold their own native object and
 * are disposed separately.
 */
#pragma warning disable 1591

namespace Autodesk.Aec.Project
{
    using System;
    using System.ComponentModel;
    using Autodesk.AutoCAD.Runtime;
    using System.Runtime.InteropServices;
    using static NativeMethods;

    #region ProjectFileName Class

    //**************************************************************************
    //
    //  Summary:
    // 
    //      Represent project file name.
    //     
    //**************************************************************************

    [Wrapper("AecProjectFileName")]
    public class ProjectFileName:DisposableWrapper,ICloneable
    {
        #region Operations
        //
        //  Summary:
        //
        //      Get the private member pointer!
        // 
        //  Returns:
        //
        //      AecProjectFileName*
        //
        internal unsafe AecProjectFileName* GetImpObj()
        {
            unsafe
            {
                IntPtr p=base.UnmanagedObject;
                AecProjectFileName* ptr=(AecProjectFileName*)p.ToPointer();
                GC.KeepAlive(this);
                return ptr;
            }
        }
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
        protected internal ProjectFileName( IntPtr unmanagedPointer, bool autoDelete ):base( unmanagedPointer, autoDelete)
        { 
        }
        #endregion

        #region Properties
        //
        //  Summary:
        //
        //      Whether the file exists.
        //
        //  Returns:
        //
        //      bool
        //
        [CategoryAttribute( "ProjectFileName" )]
        public unsafe bool Exists
        {
            [return:
            MarshalAs( UnmanagedType.U1 )]
            get
            {
                // The native bool is marshalled as one byte because of the U1 attribute above.
                bool result=AecProjectFileName_exists(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }
        #endregion
        #region ICloneable Interface Methods
        //
        //  Summary:
        //
        //      Clone an object!
        //
        //  Returns:
        //
        //      object
        //
        public virtual unsafe object Clone() 
        {
            unsafe
            {
                AecProjectFileName* pNew;
                // Raw memory is allocated first and the copy constructor then runs in place. This
                // is the same two-step pattern the manager uses for CurrentProjectFileName.
                AecProjectFileName* pName=(AecProjectFileName*)((void*)newAecProjectFileName());
                bool constructed=false;
                try
                {
                    // The copy is built from this object's native pointer. If allocation returned
                    // null, pNew stays null and the clone wraps a null pointer.
                    if (pName!=null)
                        pNew=AecProjectFileName.ctor(pName, GetImpObj());
                    else
                        pNew=null;
                    constructed=true;
                }
                finally
                {
                    if (!constructed && pName!=null)
                    {
                        // This runs only if the copy constructor threw, so the unconstructed block
                        // is not leaked.
                        delete(pName);
                    }
                }
                // autoDelete true gives the clone ownership of its own native copy.
                ProjectFileName projName=new ProjectFileName((IntPtr)pNew,true);
                GC.KeepAlive(this);
                return projName;
            }
        }
        #endregion
    }

    #endregion
}

/*
 * Wraps a native project manager and forwards each call to a native function through the raw
 * pointer that GetImpObj reads from DisposableWrapper. CurrentProjectFileName allocates and
 * constructs a fresh native file name, lets the native getter fill it in, and then hands it to a
 * ProjectFileName wrapper that owns it. The four project operations each pass this manager's
 * pointer together with the project's pointer. UpgradeOpen routes its native result through
 * Interop.Check, while the other three return the native success flag as it comes. Every call ends
 * with GC.KeepAlive so the wrapper stays reachable while its native pointer is in use.
 */
#pragma warning disable 1591

namespace Autodesk.Aec.Project
{
    using System;
    using Autodesk.AutoCAD.DatabaseServices;
    using System.ComponentModel;
    using Autodesk.AutoCAD.Runtime;
    using System.Runtime.InteropServices;
    using static NativeMethods;

    #region ProjectBaseManager Class

    //**************************************************************************
    //
    //  Summary:
    // 
    //      This class is represent the project manager. User can use this class
    // to get the current project file name and to upgrade, downgrade, reload
    // and save a project.
    //     
    //**************************************************************************

    [Wrapper("AecProjectBaseManager")]
    public sealed class ProjectBaseManager:DisposableWrapper
    {
        //
        //  Summary:
        //
        //      Get the private member pointer!
        // 
        //  Returns:
        //
        //      AecProjectBaseManager*
        //
        internal unsafe AecProjectBaseManager* GetImpObj()
        {
            unsafe
            {
                IntPtr p=base.UnmanagedObject;
                AecProjectBaseManager* ptr=(AecProjectBaseManager*)p.ToPointer();
                // This only covers reading the pointer; callers call GC.KeepAlive again after the
                // native call that uses it.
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
        protected internal ProjectBaseManager( IntPtr unmanagedPointer, bool autoDelete ):base( unmanagedPointer, autoDelete)
        {
        }
        #endregion

        //**********************************************************************
        //*  Public Functions
        //**********************************************************************

        //
        //  Summary:
        //
        //      return the ProjectFileName of the current project.
        //  
        //  Param:     void
        //
        //  Return :   ProjectFileName
        //
        [CategoryAttribute( "ProjectBaseManager" )]
        public unsafe ProjectFileName CurrentProjectFileName
        {
            get
            {
                unsafe
                {
                    AecProjectFileName* proFileName;
                    // Allocation and construction are separate steps. Raw memory comes first, and
                    // the native constructor then runs in place on it.
                    AecProjectFileName* pName=(AecProjectFileName*)((void*)newAecProjectFileName());
                    bool constructed=false;
                    try
                    {
                        // If allocation gave null, a null name pointer goes to the native getter
                        // and into the wrapper below.
                        if (pName!=null)
                            proFileName=AecProjectFileName.ctor(pName);
                        else
                            proFileName=null;
                        // This is set only after the constructor returns, so the finally block can
                        // tell a thrown constructor from a normal one.
                        constructed=true;
                    }
                    finally
                    {
                        if (!constructed && pName!=null)
                        {
                            // This frees the raw block only when construction threw, so it is not
                            // leaked. Once constructed, the object belongs to the wrapper made
                            // below.
                            delete(pName);
                        }
                    }
                    // The native getter writes the current project's name into the object built
                    // above, not into a new one.
                    AecProjectBaseManager_getCurrentProjectFileName(GetImpObj(),proFileName);
                    // autoDelete true makes the returned wrapper the owner of the native name, so
                    // disposing it deletes that name.
                    ProjectFileName projName=new ProjectFileName((IntPtr)proFileName,true);
                    GC.KeepAlive(this);
                    return projName;
                }
            }
        }
        //
        //  Summary:
        //
        //      Determine if there is a current open project.
        //  
        //  Param:     void
        //
        //  Return :   bool
        //
        [CategoryAttribute( "ProjectBaseManager" )]
        public unsafe bool HasCurrentProject
        {
            // The native bool is marshalled as a single byte.
            [return:
                MarshalAs( UnmanagedType.U1 )]
            get
            {
                bool result=AecProjectBaseManager_hasCurrentProject(GetImpObj());
                GC.KeepAlive(this);
                return result;
            }
        }
        //
        //  Summary:
        //
        //      Upgrades a project in memory.  
        public unsafe void UpgradeOpen(Project project)
        {
            unsafe
            {
                AecProjectBaseManager* ptrThis=GetImpObj();
                // A null project throws NullReferenceException here, before any native call is
                // made.
                AecDbProject* ptrProject=project.GetImpObj();
                // Unlike the bool-returning methods below, a native failure here is passed to
                // Interop.Check rather than handed back to the caller.
                Interop.Check(AecProjectBaseManager_upgradeOpen(ptrThis, ptrProject));
                GC.KeepAlive(this);
            }
        }
        //
        //  Summary:
        //
        //      Downgrade a project in memory.
        //
        [return:
            MarshalAs( UnmanagedType.U1 )]
        public unsafe bool DowngradeOpen(Project project)
        {
            bool result;
            unsafe
            {
                AecProjectBaseManager* ptrThis=GetImpObj();
                AecDbProject* ptrProject=project.GetImpObj();
                // The native success flag is returned unchanged. A false result raises no
                // exception, so callers must check it themselves.
                result=AecProjectBaseManager_downgradeOpen(ptrThis, ptrProject);
                GC.KeepAlive(this);
            }
            return result;
        }
        //
        //  Summary:
        //
        //      Reload a project.  
        //
        [return:
            MarshalAs( UnmanagedType.U1 )]
        public unsafe bool ReloadProject(Project project)
        {
            bool result;
            unsafe
            {
                AecProjectBaseManager* ptrThis=GetImpObj();
                AecDbProject* ptrProject=project.GetImpObj();
                // The same pointer pairing as DowngradeOpen. The bool reports whether the native
                // reload succeeded.
                result=AecProjectBaseManager_reloadProject(ptrThis, ptrProject);
                GC.KeepAlive(this);
            }
            return result;
        }
        //
        //  Summary:
        //
        //      Save a project.  
        [return:
            MarshalAs( UnmanagedType.U1 )]
        public unsafe bool SaveProject(Project project)
        {
            bool result;
            unsafe
            {
                AecProjectBaseManager* ptrThis=GetImpObj();
                AecDbProject* ptrProject=project.GetImpObj();
                // The same pointer pairing as DowngradeOpen. The bool reports whether the native
                // save succeeded.
                result=AecProjectBaseManager_saveProject(ptrThis, ptrProject);
                GC.KeepAlive(this);
            }
            return result;
        }
    }
    #endregion

}

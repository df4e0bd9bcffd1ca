#pragma warning disable 1591

namespace Autodesk.Aec.Project
{
    using System;
    using Autodesk.AutoCAD.DatabaseServices;
    using System.ComponentModel;
    using Autodesk.AutoCAD.Runtime;
    using static NativeMethods;

    #region ProjectLevel Class

    //**************************************************************************
    //
    //  Summary:
    // 
    //      Represent project level data. A project can have multiple levels.
    //     
    //  Remarks:
    //
    //      Inherit from ProjectKey
    //     
    //**************************************************************************

    [Wrapper("AecProjectLevel")]
    public class ProjectLevel : ProjectKey
    {
        //
        //  Summary:
        //
        //      Get the private member pointer!
        // 
        //  Returns:
        //
        //      AecProjectLevel*
        //
        internal new unsafe AecProjectLevel* GetImpObj()
        {
            // Casts the base native pointer to the level type; valid only while this wrapper wraps
            // an AecProjectLevel.
            return (AecProjectLevel*)base.GetImpObj();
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
        protected internal ProjectLevel( IntPtr unmanagedPointer, bool autoDelete ):base( unmanagedPointer, autoDelete) {}
        #endregion

        //**********************************************************************
        //*  PUBLIC_INSTANCE_PROPERTIES
        //**********************************************************************

        #region Public Properties

        //
        //  Summary:
        //
        //      Level elevation.
        //
        [CategoryAttribute( "ProjectLevel" )]
        public unsafe double Elevation
        {
            // Absolute elevation of the level, read directly from native storage.
            get
            {
                double elev;
                elev=AecProjectLevel_elevation(GetImpObj());
                GC.KeepAlive(this);
                return elev;
            }
            set
            {
                // The value is passed as is; this wrapper does no range checking.
                AecProjectLevel_setElevation(GetImpObj(),value);
                GC.KeepAlive(this);
            }
        }

        //
        //  Summary:
        //
        //      Level height.
        //
        [CategoryAttribute( "ProjectLevel" )]
        public unsafe double Height
        {
            // Height of the level as returned by GetLevelHeight.
            get
            {
                double height;
                height=GetLevelHeight(GetImpObj());
                GC.KeepAlive(this);
                return height;
            }
            set
            {
                // No validation is done here; zero or negative values go to native code unchanged.
                SetLevelHeight(GetImpObj(),value);
                GC.KeepAlive(this);
            }
        }

        //
        //  Summary:
        //
        //      Level cut plane height.
        //
        [CategoryAttribute( "ProjectLevel" )]
        public unsafe double CutPlaneHeight
        {
            // Value comes from the native cut plane height, kept apart from the Elevation property.
            get
            {
                double cpHeight;
                cpHeight=AecProjectLevel_cutPlaneHeight(GetImpObj());
                GC.KeepAlive(this);
                return cpHeight;
            }
            set
            {
                // Written through the cut plane height setter, paired with the getter above.
                AecProjectLevel_setCutPlaneHeight(GetImpObj(),value);
                GC.KeepAlive(this);
            }
        }

        #endregion
    }

    #endregion
}

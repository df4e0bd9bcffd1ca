/*
 * Wraps a native project standard-file entry as an ImpObject. GetImpObj reads the typed native
 * pointer and keeps the wrapper reachable until it has been read, so the wrapper cannot be
 * finalized midway.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Project
{
  [Wrapper("AecProjectStandardFileInfo")]
  public class ProjectStandardFileInfo : Autodesk.Aec.DatabaseServices.ImpObject
  {
    internal unsafe AecProjectStandardFileInfo* GetImpObj()
    {
      IntPtr unmanagedObject = UnmanagedObject;
      void* ptr = unmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (AecProjectStandardFileInfo*)ptr;
    }

    protected internal ProjectStandardFileInfo(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}

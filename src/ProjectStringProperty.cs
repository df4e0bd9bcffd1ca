/*
 * Wraps a native project string property as an ImpObject. GetImpObj hands back its typed native
 * pointer and keeps the wrapper reachable until that pointer has been read.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Project
{
  [Wrapper("AecProjectStringProperty")]
  public class ProjectStringProperty : Autodesk.Aec.DatabaseServices.ImpObject
  {
    internal unsafe AecProjectStringProperty* GetImpObj()
    {
      IntPtr unmanagedObject = UnmanagedObject;
      void* ptr = unmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (AecProjectStringProperty*)ptr;
    }

    protected internal ProjectStringProperty(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }
  }
}

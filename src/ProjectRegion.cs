/*
 * Wraps a native project region and forwards containment, intersection, emptiness, id replacement
 * and merging to Module1 calls on the native object. Each method fetches native pointers through
 * GetImpObj and ends with GC.KeepAlive, so the wrapper lives until the native call returns.
 */
using System;
using System.Runtime.InteropServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.Aec.Project
{
  [Wrapper("AecProjectRegion")]
  public class ProjectRegion : Autodesk.Aec.DatabaseServices.ImpObject
  {
    internal unsafe AecProjectRegion* GetImpObj()
    {
      IntPtr unmanagedObject = UnmanagedObject;
      void* ptr = unmanagedObject.ToPointer();
      GC.KeepAlive(this);
      return (AecProjectRegion*)ptr;
    }


    protected internal ProjectRegion(IntPtr unmanagedPointer, [MarshalAs(UnmanagedType.U1)] bool autoDelete) : base(unmanagedPointer, autoDelete)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool Contains(ProjectRegion region)
    {
      AecProjectRegion* impObj = GetImpObj();
      // A null region throws NullReferenceException here, before any native call.
      AecProjectRegion* other = region.GetImpObj();
      bool result;
      if (!Module1.RegionContains(impObj, other))
      {
        result = false;
      }
      else
      {
        result = true;
      }
      GC.KeepAlive(this);
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool Intersects(ProjectRegion region)
    {
      AecProjectRegion* impObj = GetImpObj();
      AecProjectRegion* other = region.GetImpObj();
      bool result;
      if (!Module1.RegionIntersects(impObj, other))
      {
        result = false;
      }
      else
      {
        result = true;
      }
      GC.KeepAlive(this);
      return result;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator ==(ProjectRegion region1, ProjectRegion region2)
    {
      // object.Equals treats two nulls as equal and one null as unequal. Otherwise the left
      // operand's Equals decides.
      return object.Equals(region1, region2);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public static bool operator !=(ProjectRegion region1, ProjectRegion region2)
    {
      return !object.Equals(region1, region2);
    }

    [System.ComponentModel.Category("ProjectRegion")]
    public unsafe bool IsEmpty
    {
      [return: MarshalAs(UnmanagedType.U1)]
      get
      {
        int flags;
        // The int flag and the byte test give back the same true or false IsRegionEmpty returned.
        if (!Module1.IsRegionEmpty(this.GetImpObj()))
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
    }

    public unsafe void ReplaceLevel(int oldId, int newId)
    {
      // The ids are reinterpreted as uint, so a negative id such as -1 reaches native code as
      // 4294967295.
      Module1.RegionReplaceLevel(this.GetImpObj(), (uint)oldId, (uint)newId);
      GC.KeepAlive(this);
    }

    public unsafe void ReplaceWing(int oldId, int newId)
    {
      // Uses the same int-to-uint reinterpretation as ReplaceLevel.
      Module1.RegionReplaceWing(this.GetImpObj(), (uint)oldId, (uint)newId);
      GC.KeepAlive(this);
    }

    public unsafe void AddFrom(ProjectRegion pRegion)
    {
      AecProjectRegion* impObj = this.GetImpObj();
      // pRegion must be non-null, since its native pointer is fetched before the native call.
      AecProjectRegion* other = pRegion.GetImpObj();
      Module1.RegionAddFrom(impObj, other);
      GC.KeepAlive(this);
    }
  }
}

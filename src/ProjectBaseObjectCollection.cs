/*
 * Exposes one list of project items as an IList by forwarding every operation, along with the
 * stored item kind, to an IProjectBaseObjectOperation. The collection holds no items itself, so
 * each count, read or write reaches the owner's current state. The typed members carry the logic,
 * and the object-typed IList members cast to ImpObject and call them. Enumeration and CopyTo are
 * both built on Count and the int indexer, and they read these again on each step. GC.KeepAlive
 * after a forwarded call keeps this wrapper reachable until the call returns.
 */
using System;
using Autodesk.Aec.DatabaseServices;

namespace Autodesk.Aec.Project
{
  public sealed class ProjectBaseObjectCollection : System.Collections.IList
  {
    /// <summary>
    /// Owner that does all the work. Every member calls into it, so a null operation is accepted
    /// here but fails with NullReferenceException on first use.
    /// </summary>
    private IProjectBaseObjectOperation m_Operation;

    /// <summary>
    /// Selects which of the owner's lists this collection views. It is passed unchanged on every
    /// forwarded call, so several collections can share one owner.
    /// </summary>
    private IProjectBaseObjectOperation.ProjectBaseType m_type;

    internal ProjectBaseObjectCollection(IProjectBaseObjectOperation operation, IProjectBaseObjectOperation.ProjectBaseType type)
    {
      m_Operation = operation;
      m_type = type;
    }

    public void CopyTo(Autodesk.Aec.DatabaseServices.ImpObject[] array, int start)
    {
      ((System.Collections.ICollection)this).CopyTo(array, start);
    }

    void System.Collections.ICollection.CopyTo(System.Array array, int start)
    {
      if (null == array)
      {
        throw new ArgumentNullException("array");
      }
      if (array.Rank != 1)
      {
        throw new System.ArgumentException("array->Rank != 1");
      }
      if (start < 0)
      {
        throw new System.ArgumentOutOfRangeException("start");
      }
      // start may equal the array length only when there is nothing to copy, for example an
      // empty collection at start 3 into a 3-slot array.
      if (start > array.Length)
      {
        throw new System.ArgumentOutOfRangeException("start");
      }
      // Needs room for every item from start on. With 2 items at start 1 in a 3-slot array, slots
      // 1 and 2 are filled; start 2 fails because 2 + 2 > 3.
      if (Count + start > array.Length)
      {
        throw new System.ArgumentOutOfRangeException("start");
      }
      int i = 0;
      // Count is read again on each pass, so the copy follows the owner's list as it stands at
      // each step. With zero items nothing is written.
      if (0 < Count)
      {
        do
        {
          // Each element is fetched from the owner by position through the int indexer. SetValue
          // throws InvalidCastException if the array's element type cannot hold an ImpObject.
          array.SetValue(this[i], i + start);
          i = i + 1;
        }
        while (i < Count);
      }
      GC.KeepAlive(this);
    }

    [System.ComponentModel.Category("ProjectBaseObjectCollection")]
    object System.Collections.ICollection.SyncRoot
    {
      get
      {
        return null;
      }
    }

    [System.ComponentModel.Category("ProjectBaseObjectCollection")]
    bool System.Collections.ICollection.IsSynchronized
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    [System.ComponentModel.Category("ProjectBaseObjectCollection")]
    bool System.Collections.IList.IsFixedSize
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    [System.ComponentModel.Category("ProjectBaseObjectCollection")]
    bool System.Collections.IList.IsReadOnly
    {
      [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
      get
      {
        return false;
      }
    }

    public int Add(Autodesk.Aec.DatabaseServices.ImpObject item)
    {
      // Returns whatever index the owner reports for the new item.
      int result = m_Operation.Add(item, m_type);
      GC.KeepAlive(this);
      return result;
    }

    int System.Collections.IList.Add(object item)
    {
      // An argument that is not an ImpObject fails here with InvalidCastException, while null
      // passes the cast unchanged.
      return Add((Autodesk.Aec.DatabaseServices.ImpObject)item);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public bool Contains(Autodesk.Aec.DatabaseServices.ImpObject item)
    {
      bool result;
      // Membership is decided only by IndexOf, so it uses the owner's matching rule and costs as
      // much as the owner's search.
      if (IndexOf(item) < 0)
      {
        result = false;
      }
      else
      {
        result = true;
      }
      return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    bool System.Collections.IList.Contains(object item)
    {
      bool result;
      if (IndexOf((Autodesk.Aec.DatabaseServices.ImpObject)item) < 0)
      {
        result = false;
      }
      else
      {
        result = true;
      }
      return result;
    }

    public int IndexOf(Autodesk.Aec.DatabaseServices.ImpObject item)
    {
      int result = m_Operation.IndexOf(item, m_type);
      GC.KeepAlive(this);
      return result;
    }

    int System.Collections.IList.IndexOf(object item)
    {
      return IndexOf((Autodesk.Aec.DatabaseServices.ImpObject)item);
    }

    public void Insert(int index, Autodesk.Aec.DatabaseServices.ImpObject item)
    {
      m_Operation.Insert(index, item, m_type);
    }

    void System.Collections.IList.Insert(int index, object item)
    {
      m_Operation.Insert(index, (Autodesk.Aec.DatabaseServices.ImpObject)item, m_type);
    }

    public void Remove(Autodesk.Aec.DatabaseServices.ImpObject item)
    {
      // There is no separate not-found path. The index from IndexOf, which is -1 for an absent
      // item, goes straight to the owner's RemoveAt, and that method's range check decides the
      // outcome.
      int index = m_Operation.IndexOf(item, m_type);
      m_Operation.RemoveAt(index, m_type);
      GC.KeepAlive(this);
    }

    void System.Collections.IList.Remove(object item)
    {
      Remove((Autodesk.Aec.DatabaseServices.ImpObject)item);
    }

    [System.ComponentModel.Category("ProjectBaseObjectCollection")]
    object System.Collections.IList.this[int index]
    {
      get
      {
        // index is an int, so this calls the typed int indexer, not the string one.
        return (ImpObject)this[index];
      }
      set
      {
        this[index] = (ImpObject)value;
      }
    }

    public System.Collections.IEnumerator GetEnumerator()
    {
      // Each call returns a new enumerator positioned before the first item, and it reads through
      // this collection live.
      return new ImpObjectCollectionEnumerator(this);
    }

    [System.ComponentModel.Category("ProjectBaseObjectCollection")]
    public Autodesk.Aec.DatabaseServices.ImpObject this[string index]
    {
      get
      {
        ImpObject result = m_Operation.GetAt(index, m_type);
        GC.KeepAlive(this);
        return result;
      }
      set
      {
        m_Operation.SetAt(index, value, m_type);
        GC.KeepAlive(this);
      }
    }

    [System.ComponentModel.Category("ProjectBaseObjectCollection")]
    public Autodesk.Aec.DatabaseServices.ImpObject this[int index]
    {
      get
      {
        ImpObject result = m_Operation.GetAt(index, m_type);
        GC.KeepAlive(this);
        return result;
      }
      set
      {
        m_Operation.SetAt(index, value, m_type);
        GC.KeepAlive(this);
      }
    }

    public void RemoveAt(string index)
    {
      m_Operation.RemoveAt(index, m_type);
      GC.KeepAlive(this);
    }

    public void RemoveAt(int index)
    {
      m_Operation.RemoveAt(index, m_type);
      GC.KeepAlive(this);
    }

    public void Clear()
    {
      // Empties only the list selected by m_type.
      m_Operation.RemoveAll(m_type);
      GC.KeepAlive(this);
    }

    [System.ComponentModel.Category("ProjectBaseObjectCollection")]
    public int Count
    {
      get
      {
        // Not cached: every read asks the owner, so a loop that tests Count makes one owner call
        // per test.
        int result = m_Operation.GetCount(m_type);
        GC.KeepAlive(this);
        return result;
      }
    }
  }

  /// <summary>
  /// Enumerator of a collection of ImpObjects; it reads the collection live, through its indexer
  /// and Count, so items added or removed meanwhile are followed.
  /// </summary>
  internal class ImpObjectCollectionEnumerator : System.Collections.IEnumerator
  {
    private System.Collections.IList m_collection;

    /// <summary>
    /// -1 means before the first item. Reading Current at that point passes -1 to the collection's
    /// indexer.
    /// </summary>
    private int m_index;

    public ImpObjectCollectionEnumerator(System.Collections.IList collection)
    {
      m_collection = collection;
      m_index = -1;
    }

    public object Current
    {
      get
      {
        return m_collection[m_index];
      }
    }

    public bool MoveNext()
    {
      m_index = m_index + 1;
      // Count is re-read on each step, so removals during enumeration end it early and additions
      // extend it.
      return m_index < m_collection.Count;
    }

    public void Reset()
    {
      m_index = -1;
    }
  }
}

using System;
using System.Collections;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace Autodesk.Aec.Project
{
	public sealed partial class ProjectViewportDefaultsCollection : IList
	{
		public ProjectViewportDefaultsCollection(IProjectViewportDefaultsOperation pOp)
		{
			// The operation is stored unchecked, and every member passes its work to it.
			m_pOperation = pOp;
		}

		public void CopyTo(ProjectViewportDefaults[] array, int start)
		{
			((ICollection)this).CopyTo(array, start);
		}

		void ICollection.CopyTo(System.Array array, int start)
		{
			if ((System.Array)null == array) throw new ArgumentNullException("array");

			if (array.Rank != 1) throw new ArgumentException("array->Rank != 1");

			if (start < 0) throw new ArgumentOutOfRangeException("start");

			// This throws even when Count is 0, so an empty collection still needs start to be
			// inside the array.
			if (start >= array.Length) throw new ArgumentOutOfRangeException("start");

			// Throws when the copied items would run past the end, e.g. with Length 5, start 3 and
			// Count 3, since 3 + 3 > 5.
			if (Count + start > array.Length) throw new ArgumentOutOfRangeException("start");

			// Count and each item are read through the operation on every pass, so the copy
			// reflects the storage as the loop reaches it.
			for (int i = 0; i < Count; ++i)
				array.SetValue(this[i], start + i);
		}

		#region ICollection Member

		[Category("ProjectViewportDefaultsCollection")] object ICollection.SyncRoot
		{
			get
			{
				object someunknown = null;

				return someunknown;
			}
		}

		[Category("ProjectViewportDefaultsCollection")] bool ICollection.IsSynchronized
		{
			// Marshalled as a one-byte boolean for native callers.
			[return: MarshalAs(UnmanagedType.U1)] get
			{
				return false;
			}
		}

		#endregion

		#region IList Member

		[Category("ProjectViewportDefaultsCollection")] bool IList.IsFixedSize
		{
			[return: MarshalAs(UnmanagedType.U1)] get
			{
				return false;
			}
		}

		[Category("ProjectViewportDefaultsCollection")] bool IList.IsReadOnly
		{
			[return: MarshalAs(UnmanagedType.U1)] get
			{
				return false;
			}
		}

		public int Add(ProjectViewportDefaults value)
		{
			int i = m_pOperation.Add(value);

			return i;
		}

		int IList.Add(object item)
		{
			// The cast throws InvalidCastException for other types, but a null item passes
			// through.
			int r = Add((ProjectViewportDefaults)item);

			return r;
		}

		[return: MarshalAs(UnmanagedType.U1)] public bool Contains(ProjectViewportDefaults value)
		{
			return IndexOf(value) >= 0;
		}

		[return: MarshalAs(UnmanagedType.U1)] bool IList.Contains(object item)
		{
			return Contains((ProjectViewportDefaults)item);
		}

		public int IndexOf(ProjectViewportDefaults value)
		{
			return m_pOperation.IndexOf(value);
		}

		int IList.IndexOf(object item)
		{
			return IndexOf((ProjectViewportDefaults)item);
		}

		public void Insert(int index, ProjectViewportDefaults value)
		{
			m_pOperation.Insert(index, value);
		}

		void IList.Insert(int index, object item)
		{
			Insert(index, (ProjectViewportDefaults)item);
		}

		public void Remove(ProjectViewportDefaults value)
		{
			// The lookup and the removal are two separate calls to the operation.
			RemoveAt(IndexOf(value));
		}

		void IList.Remove(object item)
		{
			Remove((ProjectViewportDefaults)item);
		}

		object IList.this[int index]
		{
			get
			{
				return this[index];
			}
			set
			{
				this[index] = (ProjectViewportDefaults)value;
			}
		}

		#endregion

		#region IEnumerable Member

		public IEnumerator GetEnumerator()
		{
			// The enumerator reads through this collection, so it works on live storage rather
			// than a snapshot.
			IEnumerator ve = new ProjectViewportDefaultsCollectionEnumerator(this);

			return ve;
		}

		#endregion

		#region ProjectViewportDefaultsCollection Member

		[Category("ProjectViewportDefaultsCollection")] public ProjectViewportDefaults this[int index]
		{
			get
			{
				ProjectViewportDefaults vs = m_pOperation.GetAt(index);

				return vs;
			}
			set
			{
				m_pOperation.SetAt(index, value);
			}
		}

		public void RemoveAt(string strMSVName)
		{
			m_pOperation.RemoveAt(strMSVName);
		}

		public void RemoveAt(int index)
		{
			m_pOperation.RemoveAt(index);
		}

		public void Clear()
		{
			m_pOperation.RemoveAll();
		}

		[Category("ProjectViewportDefaultsCollection")] public int Count
		{
			get
			{
				int r = m_pOperation.GetCount();

				return r;
			}
		}
		#endregion
	}
}

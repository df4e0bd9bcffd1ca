// Stand-in for the host's managed runtime types that the library derives from and calls: the
// wrapper attribute, the disposable wrapper over a native object, RXObject and Interop.
using System;
using System.Collections.Concurrent;
using System.Linq;
using System.Reflection;

namespace Autodesk.AutoCAD.Runtime
{
	// Names the native class a managed wrapper class stands for.
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class WrapperAttribute : Attribute
	{
		public WrapperAttribute(string name)
		{
			Name = name;
		}

		public string Name { get; }
	}

	public class DisposableWrapper : IDisposable
	{
		private IntPtr m_unmanagedObject;

		protected DisposableWrapper(IntPtr unmanagedPointer, bool autoDelete)
		{
			m_unmanagedObject = unmanagedPointer;
			AutoDelete = autoDelete;
		}

		public IntPtr UnmanagedObject => m_unmanagedObject;

		// Whether disposing this wrapper deletes the native object.
		public bool AutoDelete { get; internal set; }

		public void Dispose()
		{
			if (AutoDelete && m_unmanagedObject != IntPtr.Zero)
				DeleteUnmanagedObject();
			m_unmanagedObject = IntPtr.Zero;
		}

		// Two wrappers are equal when they wrap the same native object.
		public override bool Equals(object obj)
		{
			return obj is DisposableWrapper other && other.m_unmanagedObject == m_unmanagedObject;
		}

		public override int GetHashCode()
		{
			return m_unmanagedObject.GetHashCode();
		}

		protected virtual unsafe void DeleteUnmanagedObject()
		{
			NativeHeap.Free((void*)m_unmanagedObject);
		}

		// Builds a wrapper of the given type through its (IntPtr, bool) constructor.
		public static DisposableWrapper Create(Type type, IntPtr unmanagedPointer, bool autoDelete)
		{
			const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			return (DisposableWrapper)Activator.CreateInstance(type, flags, null, new object[] { unmanagedPointer, autoDelete }, null);
		}
	}

	public class RXObject : DisposableWrapper
	{
		private static readonly ConcurrentDictionary<string, Type> s_wrappers = new ConcurrentDictionary<string, Type>();

		protected RXObject(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}

		// Builds the wrapper class whose [Wrapper] attribute names the object's native class;
		// null for a null pointer.
		public static RXObject Create(IntPtr unmanagedPointer, bool autoDelete)
		{
			if (unmanagedPointer == IntPtr.Zero)
				return null;
			string name = NativeHeap.Get<NativeObject>(unmanagedPointer).ClassName;
			Type type = s_wrappers.GetOrAdd(name, FindWrapper);
			return (RXObject)Create(type, unmanagedPointer, autoDelete);
		}

		private static Type FindWrapper(string name)
		{
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				Type[] types;
				try
				{
					types = assembly.GetTypes();
				}
				catch (ReflectionTypeLoadException e)
				{
					types = e.Types.Where(type => type != null).ToArray();
				}
				Type found = types.FirstOrDefault(type => type.GetCustomAttribute<WrapperAttribute>(false)?.Name == name);
				if (found != null)
					return found;
			}
			throw new InvalidOperationException("no wrapper class for native class " + name);
		}
	}

	public static class Interop
	{
		public static void SetAutoDelete(DisposableWrapper wrapper, bool autoDelete)
		{
			wrapper.AutoDelete = autoDelete;
		}

		// Turns a failing native status into an exception.
		public static void Check(int status)
		{
			if (status != 0)
				throw new InvalidOperationException("native call failed with status " + status);
		}
	}
}

namespace Autodesk.AutoCAD.DatabaseServices
{
	using Autodesk.AutoCAD.Runtime;

	public class Database : DisposableWrapper
	{
		protected Database(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}

namespace Autodesk.AutoCAD.GraphicsInterface
{
	using Autodesk.AutoCAD.Runtime;

	public class ClipBoundary : DisposableWrapper
	{
		protected ClipBoundary(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}

namespace Autodesk.Aec.DatabaseServices
{
	using Autodesk.AutoCAD.Runtime;

	public class DBObject : RXObject
	{
		protected DBObject(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}

	public class ImpObject : RXObject
	{
		protected ImpObject(IntPtr unmanagedPointer, bool autoDelete)
			: base(unmanagedPointer, autoDelete)
		{
		}
	}
}

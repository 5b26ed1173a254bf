// Stand-in for the iOS host's Objective-C runtime: handle table, classes and message sends.
using System.Reflection;
using Foundation;

namespace ObjCRuntime {
	public interface INativeObject {
		IntPtr Handle { get; }
	}

	public class NativeObject : Dictionary<string, object> {
		public IntPtr Handle;
		public NativeClass Class;
		public NSObject Peer;
	}

	public class NativeClass : Dictionary<string, Func<NativeObject, object [], object>> {
		public NativeClass Super;
	}

	public static class Runtime {
		static readonly List<object> objects = new () { null };
		internal static readonly Dictionary<string, IntPtr> classes = new (), selectors = new ();

		static Runtime () => Framework.Define ();

		internal static IntPtr Register (object value)
		{
			objects.Add (value);
			return objects.Count - 1;
		}

		internal static void Release (IntPtr handle) => objects [(int) handle] = null;

		static object At (IntPtr handle) => objects [(int) handle];

		internal static object Get (IntPtr handle) => At (handle) is NativeObject native ? native.Peer : At (handle);

		public static NativeObject Native (IntPtr handle) => (NativeObject) At (handle);

		internal static NativeClass Define (string name, NativeClass super)
		{
			var cls = new NativeClass { Super = super };
			classes [name] = Register (cls);
			return cls;
		}

		internal static IntPtr Alloc (IntPtr cls, NSObject peer)
		{
			var native = new NativeObject { Class = (NativeClass) At (cls), Peer = peer };
			return native.Handle = Register (native);
		}

		internal static object ToNative (object value) => value is INativeObject native ? native.Handle : value ?? IntPtr.Zero;

		public static object objc_msgSend (IntPtr receiver, IntPtr selector, params object [] args)
		{
			var name = (string) At (selector);
			if (At (receiver) is NativeClass cls)
				return Send (Native (Alloc (receiver, null)), cls, "+" + name, args);
			var self = Native (receiver);
			var type = self.Peer?.GetType ();
			var method = type?.GetCustomAttribute<RegisterAttribute> (false)?.IsWrapper == true ? null
				: type?.GetMethods ().FirstOrDefault (m => m.GetCustomAttribute<ExportAttribute> ()?.Selector == name);
			if (method == null)
				return Send (self, self.Class, name, args);
			return ToNative (method.Invoke (self.Peer, args.Select (a => a is IntPtr handle ? Get (handle) : a).ToArray ()));
		}

		public static object objc_msgSendSuper (IntPtr super, IntPtr selector, params object [] args)
		{
			var (receiver, cls) = ((IntPtr, IntPtr)) At (super);
			return Send (Native (receiver), (NativeClass) At (cls), (string) At (selector), args);
		}

		static object Send (NativeObject self, NativeClass cls, string selector, object [] args)
		{
			for (; cls != null; cls = cls.Super)
				if (cls.TryGetValue (selector, out var method))
					return method (self, args);
			// An unknown selector throws InvalidOperationException here; Objective-C raises
			// NSInvalidArgumentException instead.
			throw new InvalidOperationException ("unrecognized selector " + selector);
		}

		public static T GetNSObject<T> (IntPtr handle) where T : NSObject =>
			handle == IntPtr.Zero ? null : (T) (Native (handle).Peer ?? Activator.CreateInstance (typeof (T), BindingFlags.Instance | BindingFlags.NonPublic, null, [handle], null));

		/// <summary>
		/// A zero handle still gives a wrapper here when T is an interface, whereas the platform
		/// returns null; owns is ignored.
		/// </summary>
		public static T GetINativeObject<T> (IntPtr handle, bool owns) where T : class, INativeObject =>
			typeof (T).IsInterface ? (T) Activator.CreateInstance (typeof (T).GetCustomAttribute<ProtocolAttribute> ().WrapperType, handle, owns) : (T) Get (handle);
	}

	public static class Class {
		/// <summary>
		/// An unknown class name throws KeyNotFoundException here, whereas the platform returns
		/// IntPtr.Zero.
		/// </summary>
		public static IntPtr GetHandle (string name) => Runtime.classes [name];
	}

	public static class Selector {
		public static IntPtr GetHandle (string name) => Runtime.selectors.TryGetValue (name, out var handle) ? handle : Runtime.selectors [name] = Runtime.Register (name);
	}

	public abstract class BaseWrapper (IntPtr handle, bool owns) : INativeObject {
		public IntPtr Handle => handle;
	}

	public class BlockLiteral (Delegate target) : INativeObject {
		public IntPtr Handle { get; } = Runtime.Register (target);

		public static T GetTarget<T> (IntPtr handle) where T : Delegate => (T) Runtime.Get (handle);
	}
}

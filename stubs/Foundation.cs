// Stand-in for the iOS host's Foundation, UIKit and CoreGraphics types that the binding uses.
using ObjCRuntime;

namespace Foundation {
	public sealed class NSObjectFlag {
		public static readonly NSObjectFlag Empty = null;
	}

	public class NSObject : INativeObject {
		IntPtr? super_handle;

		protected NSObject (NSObjectFlag x) { Handle = Runtime.Alloc (ClassHandle, this); }

		protected NSObject (IntPtr handle) => Runtime.Native (Handle = handle).Peer = this;

		public IntPtr Handle { get; private set; }
		public virtual IntPtr ClassHandle => Class.GetHandle ("NSObject");
		protected bool IsDirectBinding { get; set; }
		public IntPtr SuperHandle => super_handle ??= Runtime.Register ((Handle, ClassHandle));

		/// <summary>
		/// The selector is ignored and a zero handle is accepted here; the platform method throws
		/// when the native init returns nil.
		/// </summary>
		protected void InitializeHandle (IntPtr handle, string initSelector) => Handle = handle;
	}

	public static class NSString {
		public static IntPtr CreateNative (string str) => Runtime.Register (str);
		public static void ReleaseNative (IntPtr handle) => Runtime.Release (handle);
	}

	public class NSCoder : NSObject {
		public NSCoder () : base (NSObjectFlag.Empty) { }
	}
}

namespace UIKit {
	using Foundation;

	public class UIImage : NSObject {
		public UIImage () : base (NSObjectFlag.Empty) { }
	}

	public class UIView : NSObject {
		protected UIView (NSObjectFlag t) : base (t) { }
		protected UIView (IntPtr handle) : base (handle) { }
	}

	public class UIControl : UIView {
		protected UIControl (NSObjectFlag t) : base (t) { }
		protected UIControl (IntPtr handle) : base (handle) { }
	}

	public enum UIControlState : ulong { Normal = 0, Selected = 4 }
}

namespace CoreGraphics {
	public class CGPath : INativeObject {
		public CGPath () { Handle = ObjCRuntime.Runtime.Register (this); }
		public IntPtr Handle { get; }
	}
}

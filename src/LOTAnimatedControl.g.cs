using Foundation;
using ObjCRuntime;
using UIKit;
using Messaging = ApiDefinitions.Ios.Messaging;

namespace Airbnb.Lottie {
	[Register ("LOTAnimatedControl", true)]
	public class LOTAnimatedControl : UIControl {
		public override IntPtr ClassHandle { get { return class_ptr; } }

		[Export ("initWithCoder:")]
		public LOTAnimatedControl (NSCoder coder) : base (NSObjectFlag.Empty)
		{
			if (coder == null)
				throw new ArgumentNullException ("coder");
			IsDirectBinding = (GetType ().Assembly == Messaging.this_assembly);
			if (IsDirectBinding)
				InitializeHandle (Messaging.IntPtr_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
			else
				InitializeHandle (Messaging.IntPtr_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
		}

		protected internal LOTAnimatedControl (IntPtr handle) : base (handle)
		{
			IsDirectBinding = (GetType ().Assembly == Messaging.this_assembly);
		}

		[Export ("setLayerName:forState:")]
		public virtual void SetLayerName (string layerName, UIControlState state)
		{
			if (layerName == null)
				throw new ArgumentNullException ("layerName");
			var nslayerName = NSString.CreateNative (layerName);
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_IntPtr_UInt64 (this.Handle, Selector.GetHandle ("setLayerName:forState:"), nslayerName, (UInt64) state);
			} else {
				Messaging.void_objc_msgSendSuper_IntPtr_UInt64 (this.SuperHandle, Selector.GetHandle ("setLayerName:forState:"), nslayerName, (UInt64) state);
			}
			NSString.ReleaseNative (nslayerName);
		}

		[Export ("animationComp")]
		public virtual LOTComposition AnimationComp {
			get {
				if (IsDirectBinding) {
					return Runtime.GetNSObject<LOTComposition> (Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("animationComp")));
				} else {
					return Runtime.GetNSObject<LOTComposition> (Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("animationComp")));
				}
			}
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setAnimationComp:"), value?.Handle ?? IntPtr.Zero);
				} else {
					Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setAnimationComp:"), value?.Handle ?? IntPtr.Zero);
				}
			}
		}

		[Export ("animationView")]
		public virtual LOTAnimationView AnimationView {
			get {
				if (IsDirectBinding) {
					return Runtime.GetNSObject<LOTAnimationView> (Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("animationView")));
				} else {
					return Runtime.GetNSObject<LOTAnimationView> (Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("animationView")));
				}
			}
		}

		static readonly IntPtr class_ptr = Class.GetHandle ("LOTAnimatedControl");
	}

	[Register ("LOTComposition", true)]
	public class LOTComposition : NSObject {
		public override IntPtr ClassHandle { get { return class_ptr; } }

		[Export ("init")]
		public LOTComposition () : base (NSObjectFlag.Empty)
		{
			IsDirectBinding = (GetType ().Assembly == Messaging.this_assembly);
			if (IsDirectBinding)
				InitializeHandle (Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
			else
				InitializeHandle (Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
		}

		static readonly IntPtr class_ptr = Class.GetHandle ("LOTComposition");
	}

	[Register ("LOTAnimationView", true)]
	public class LOTAnimationView : NSObject {
		public override IntPtr ClassHandle { get { return class_ptr; } }

		protected internal LOTAnimationView (IntPtr handle) : base (handle)
		{
		}

		static readonly IntPtr class_ptr = Class.GetHandle ("LOTAnimationView");
	}
}

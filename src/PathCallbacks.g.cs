using CoreGraphics;
using Foundation;
using ObjCRuntime;
using Messaging = ApiDefinitions.Ios.Messaging;

namespace Airbnb.Lottie {
	[Register ("LOTPathValueCallback", true)]
	public class LOTPathValueCallback : NSObject, ILOTPathValueDelegate, ILOTValueDelegate {
		public override IntPtr ClassHandle { get { return class_ptr; } }

		protected internal LOTPathValueCallback (IntPtr handle) : base (handle)
		{
			IsDirectBinding = (GetType ().Assembly == Messaging.this_assembly);
		}

		[Export ("pathForFrame:startKeyframe:endKeyframe:interpolatedProgress:")]
		public virtual CGPath StartKeyframe (nfloat currentFrame, nfloat startKeyframe, nfloat endKeyframe, nfloat interpolatedProgress)
		{
			if (IsDirectBinding) {
				return Runtime.GetINativeObject<CGPath> (Messaging.IntPtr_objc_msgSend_nfloat_nfloat_nfloat_nfloat (this.Handle, Selector.GetHandle ("pathForFrame:startKeyframe:endKeyframe:interpolatedProgress:"), currentFrame, startKeyframe, endKeyframe, interpolatedProgress), false);
			} else {
				return Runtime.GetINativeObject<CGPath> (Messaging.IntPtr_objc_msgSendSuper_nfloat_nfloat_nfloat_nfloat (this.SuperHandle, Selector.GetHandle ("pathForFrame:startKeyframe:endKeyframe:interpolatedProgress:"), currentFrame, startKeyframe, endKeyframe, interpolatedProgress), false);
			}
		}

		[Export ("withCGPath:")]
		public static LOTPathValueCallback WithCGPath (CGPath path)
		{
			if (path == null)
				throw new ArgumentNullException ("path");
			return Runtime.GetNSObject<LOTPathValueCallback> (Messaging.IntPtr_objc_msgSend_IntPtr (class_ptr, Selector.GetHandle ("withCGPath:"), path.Handle));
		}

		[Export ("pathValue")]
		public virtual CGPath PathValue {
			get {
				if (IsDirectBinding) {
					return Runtime.GetINativeObject<CGPath> (Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("pathValue")), false);
				} else {
					return Runtime.GetINativeObject<CGPath> (Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("pathValue")), false);
				}
			}
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setPathValue:"), value.Handle);
				} else {
					Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setPathValue:"), value.Handle);
				}
			}
		}

		static readonly IntPtr class_ptr = Class.GetHandle ("LOTPathValueCallback");
	}

	[Register ("LOTPathBlockCallback", true)]
	public class LOTPathBlockCallback : NSObject, ILOTPathValueDelegate, ILOTValueDelegate {
		public override IntPtr ClassHandle { get { return class_ptr; } }

		protected internal LOTPathBlockCallback (IntPtr handle) : base (handle)
		{
			IsDirectBinding = (GetType ().Assembly == Messaging.this_assembly);
		}

		[Export ("pathForFrame:startKeyframe:endKeyframe:interpolatedProgress:")]
		public virtual CGPath StartKeyframe (nfloat currentFrame, nfloat startKeyframe, nfloat endKeyframe, nfloat interpolatedProgress)
		{
			if (IsDirectBinding) {
				return Runtime.GetINativeObject<CGPath> (Messaging.IntPtr_objc_msgSend_nfloat_nfloat_nfloat_nfloat (this.Handle, Selector.GetHandle ("pathForFrame:startKeyframe:endKeyframe:interpolatedProgress:"), currentFrame, startKeyframe, endKeyframe, interpolatedProgress), false);
			} else {
				return Runtime.GetINativeObject<CGPath> (Messaging.IntPtr_objc_msgSendSuper_nfloat_nfloat_nfloat_nfloat (this.SuperHandle, Selector.GetHandle ("pathForFrame:startKeyframe:endKeyframe:interpolatedProgress:"), currentFrame, startKeyframe, endKeyframe, interpolatedProgress), false);
			}
		}

		[Export ("withBlock:")]
		public static LOTPathBlockCallback WithBlock (LOTPathValueCallbackBlock block)
		{
			if (block == null)
				throw new ArgumentNullException ("block");
			return Runtime.GetNSObject<LOTPathBlockCallback> (Messaging.IntPtr_objc_msgSend_IntPtr (class_ptr, Selector.GetHandle ("withBlock:"), new BlockLiteral (block).Handle));
		}

		[Export ("callback")]
		public virtual LOTPathValueCallbackBlock Callback {
			get {
				if (IsDirectBinding) {
					return BlockLiteral.GetTarget<LOTPathValueCallbackBlock> (Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("callback")));
				} else {
					return BlockLiteral.GetTarget<LOTPathValueCallbackBlock> (Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("callback")));
				}
			}
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setCallback:"), new BlockLiteral (value).Handle);
				} else {
					Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setCallback:"), new BlockLiteral (value).Handle);
				}
			}
		}

		static readonly IntPtr class_ptr = Class.GetHandle ("LOTPathBlockCallback");
	}
}

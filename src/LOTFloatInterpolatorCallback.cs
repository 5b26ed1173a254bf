/*
 * Wraps a native Objective-C object that produces a float for each animation frame, blending
 * between a from value and a to value. It exposes the object's initializer, a static factory, the
 * per-frame callback and three float properties to managed code. Every instance member chooses one
 * of two send paths using IsDirectBinding, which each constructor sets once: a plain message to
 * Handle, or a message to SuperHandle when the object is a managed subclass from another assembly.
 * The static factory sends to the class object held in class_ptr and wraps the pointer it gets
 * back.
 */
using System;
using System.ComponentModel;
using Foundation;
using ObjCRuntime;
using UIKit;
using Messaging = ApiDefinitions.Ios.Messaging;

namespace Airbnb.Lottie {
	[Register ("LOTFloatInterpolatorCallback", true)]
	public class LOTFloatInterpolatorCallback : NSObject, ILOTNumberValueDelegate, ILOTValueDelegate {
		/// <summary>
		/// Returns the class object looked up once by name in class_ptr, which ties this managed
		/// type to the native class.
		/// </summary>
		public override IntPtr ClassHandle { get { return class_ptr; } }

		/// <summary>
		/// Passing NSObjectFlag.Empty to the base skips its default setup, so the handle returned
		/// by the native init below becomes this object's handle.
		/// </summary>
		[Export ("init")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public LOTFloatInterpolatorCallback () : base (NSObjectFlag.Empty)
		{
			// True only when the runtime type is in the same assembly as Messaging, meaning this
			// type itself rather than a subclass from another assembly. Such a subclass sends to
			// its native superclass instead, so a managed override that calls base does not
			// dispatch back into itself.
			IsDirectBinding = (GetType ().Assembly == Messaging.this_assembly);
			if (IsDirectBinding)
				InitializeHandle (Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
			else
				InitializeHandle (Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
		}

		/// <summary>
		/// For subclasses that do their own native initialization; only the dispatch flag is set
		/// here.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected LOTFloatInterpolatorCallback (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = (GetType ().Assembly == Messaging.this_assembly);
		}

		/// <summary>
		/// Wraps an existing native object by its pointer, without sending init.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal LOTFloatInterpolatorCallback (IntPtr handle) : base (handle)
		{
			IsDirectBinding = (GetType ().Assembly == Messaging.this_assembly);
		}

		/// <summary>
		/// Forwards all seven values in the order of the selector's parts, with interpolatedValue
		/// filling currentValue:, and returns whatever the native implementation computes.
		/// </summary>
		[Export ("floatValueForFrame:startKeyframe:endKeyframe:interpolatedProgress:startValue:endValue:currentValue:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual nfloat StartKeyframe (nfloat currentFrame, nfloat startKeyframe, nfloat endKeyframe, nfloat interpolatedProgress, nfloat startValue, nfloat endValue, nfloat interpolatedValue)
		{
			if (IsDirectBinding) {
				return Messaging.nfloat_objc_msgSend_nfloat_nfloat_nfloat_nfloat_nfloat_nfloat_nfloat (this.Handle, Selector.GetHandle ("floatValueForFrame:startKeyframe:endKeyframe:interpolatedProgress:startValue:endValue:currentValue:"), currentFrame, startKeyframe, endKeyframe, interpolatedProgress, startValue, endValue, interpolatedValue);
			} else {
				return Messaging.nfloat_objc_msgSendSuper_nfloat_nfloat_nfloat_nfloat_nfloat_nfloat_nfloat (this.SuperHandle, Selector.GetHandle ("floatValueForFrame:startKeyframe:endKeyframe:interpolatedProgress:startValue:endValue:currentValue:"), currentFrame, startKeyframe, endKeyframe, interpolatedProgress, startValue, endValue, interpolatedValue);
			}
		}

		[Export ("withFromFloat:toFloat:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public static LOTFloatInterpolatorCallback WithFromFloat (nfloat fromFloat, nfloat toFloat)
		{
			// Sent to the class object rather than to an instance, and the result is then wrapped
			// as a managed object; a nil result gives null.
			return Runtime.GetNSObject<LOTFloatInterpolatorCallback> (Messaging.IntPtr_objc_msgSend_nfloat_nfloat (class_ptr, Selector.GetHandle ("withFromFloat:toFloat:"), fromFloat, toFloat));
		}

		[Export ("currentProgress")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual nfloat CurrentProgress {
			get {
				if (IsDirectBinding) {
					return Messaging.nfloat_objc_msgSend (this.Handle, Selector.GetHandle ("currentProgress"));
				} else {
					return Messaging.nfloat_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("currentProgress"));
				}
			}
			// The setter uses the matching setCurrentProgress: selector and makes the same
			// direct-or-super choice as the getter.
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_nfloat (this.Handle, Selector.GetHandle ("setCurrentProgress:"), value);
				} else {
					Messaging.void_objc_msgSendSuper_nfloat (this.SuperHandle, Selector.GetHandle ("setCurrentProgress:"), value);
				}
			}
		}

		[Export ("fromFloat")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual nfloat FromFloat {
			get {
				if (IsDirectBinding) {
					return Messaging.nfloat_objc_msgSend (this.Handle, Selector.GetHandle ("fromFloat"));
				} else {
					return Messaging.nfloat_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("fromFloat"));
				}
			}
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_nfloat (this.Handle, Selector.GetHandle ("setFromFloat:"), value);
				} else {
					Messaging.void_objc_msgSendSuper_nfloat (this.SuperHandle, Selector.GetHandle ("setFromFloat:"), value);
				}
			}
		}

		[Export ("toFloat")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual nfloat ToFloat {
			get {
				if (IsDirectBinding) {
					return Messaging.nfloat_objc_msgSend (this.Handle, Selector.GetHandle ("toFloat"));
				} else {
					return Messaging.nfloat_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("toFloat"));
				}
			}
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_nfloat (this.Handle, Selector.GetHandle ("setToFloat:"), value);
				} else {
					Messaging.void_objc_msgSendSuper_nfloat (this.SuperHandle, Selector.GetHandle ("setToFloat:"), value);
				}
			}
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		static readonly IntPtr class_ptr = Class.GetHandle ("LOTFloatInterpolatorCallback");
	}
}

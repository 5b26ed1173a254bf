/*
 * Bridges a native image store keyed by string in both directions. LOTImageCacheWrapper sends
 * lookup and store messages to an existing native object, and the abstract LOTImageCache is the
 * base for managed implementations that native code calls. In both cases, keys cross as
 * short-lived native strings.
 */
using System;
using System.ComponentModel;
using Foundation;
using ObjCRuntime;
using UIKit;
using Messaging = ApiDefinitions.Ios.Messaging;

namespace Airbnb.Lottie {
	/// <summary>
	/// Built from a native handle and a flag saying whether it owns that handle, both handed to
	/// BaseWrapper.
	/// </summary>
	sealed class LOTImageCacheWrapper : BaseWrapper, ILOTImageCache
	{
		[Preserve (Conditional = true)]
		public LOTImageCacheWrapper (IntPtr handle, bool owns)  : base (handle, owns)
		{
		}

		[Export ("imageForKey:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public UIImage ImageForKey (string key)
		{
			if (key == null)
				throw new ArgumentNullException ("key");
			var nskey = NSString.CreateNative (key);
			var __ret = Runtime.GetNSObject<UIImage> (Messaging.IntPtr_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("imageForKey:"), nskey));
			// The native key is released only after the result is wrapped, so it stays alive for
			// the whole call; a nil result gives null.
			NSString.ReleaseNative (nskey);
			return __ret;
		}

		[Export ("setImage:forKey:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void SetImage (UIImage image, string key)
		{
			if (image == null)
				throw new ArgumentNullException ("image");
			if (key == null)
				throw new ArgumentNullException ("key");
			var nskey = NSString.CreateNative (key);
			// The image crosses as its own handle and the key as a fresh native string, which is
			// released right after the send.
			Messaging.void_objc_msgSend_IntPtr_IntPtr (this.Handle, Selector.GetHandle ("setImage:forKey:"), image.Handle, nskey);
			NSString.ReleaseNative (nskey);
		}
	}

	[Protocol]
	[Register ("LOTImageCache", false)]
	[Model]
	public abstract class LOTImageCache : NSObject, ILOTImageCache {
		[Export ("imageForKey:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public abstract UIImage ImageForKey (string key);

		[Export ("setImage:forKey:")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public abstract void SetImage (UIImage image, string key);

		[Export ("init")]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected LOTImageCache () : base (NSObjectFlag.Empty)
		{
			// Always false because this type is abstract and only subclasses are ever
			// instantiated, so init goes to the native superclass through SuperHandle.
			IsDirectBinding = false;
			InitializeHandle (Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected LOTImageCache (NSObjectFlag t) : base (t)
		{
			IsDirectBinding = false;
		}

		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal LOTImageCache (IntPtr handle) : base (handle)
		{
			IsDirectBinding = false;
		}
	}
}

/*
 * Binds the Objective-C class LOTPathBlockCallback, a path value delegate whose callback block is
 * set by a static factory or by a property that copies it.
 */
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using CoreFoundation;
using CoreMedia;
using CoreImage;
using CoreAnimation;
using CoreGraphics;
using Foundation;
using AVFoundation;
using AudioUnit;
using ObjCRuntime;
using Airbnb.Lottie;

namespace Airbnb.Lottie {
	// @interface LOTPathBlockCallback : NSObject <LOTPathValueDelegate>
	[BaseType (typeof(NSObject))]
	interface LOTPathBlockCallback : ILOTPathValueDelegate {
		/// <summary>
		/// Static maps this to the class method withBlock:, called on the type.
		/// </summary>
		[Export ("withBlock:")]
		[Static]
		LOTPathBlockCallback WithBlock (LOTPathValueCallbackBlock block);

		// @property (nonatomic, copy) LOTPathValueCallbackBlock callback;
		[Export ("callback", ArgumentSemantic.Copy)]
		LOTPathValueCallbackBlock Callback { get; set; }
	}
}

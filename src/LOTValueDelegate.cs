/*
 * Binds an empty native value-delegate protocol as a subclassable NSObject-based model.
 */
using ObjCRuntime;
using Foundation;
using UIKit;
using CoreAnimation;
using CoreText;
using CoreGraphics;

namespace Airbnb.Lottie {
	/// <summary>
	/// Model makes the generator emit a subclassable managed class.
	/// </summary>
	[Protocol, Model]
	[BaseType (typeof (NSObject))]
	interface LOTValueDelegate {
	
	}
}

using CoreGraphics;
using Foundation;
using ObjCRuntime;
using Messaging = ApiDefinitions.Ios.Messaging;

namespace Airbnb.Lottie {
	[Protocol]
	[Register ("LOTValueDelegate", false)]
	[Model]
	public class LOTValueDelegate : NSObject, ILOTValueDelegate {
		[Export ("init")]
		public LOTValueDelegate () : base (NSObjectFlag.Empty)
		{
			IsDirectBinding = false;
			InitializeHandle (Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
		}
	}

	[Protocol]
	[Register ("LOTPathValueDelegate", false)]
	[Model]
	public abstract class LOTPathValueDelegate : LOTValueDelegate, ILOTPathValueDelegate {
		[Export ("pathForFrame:startKeyframe:endKeyframe:interpolatedProgress:")]
		public abstract CGPath StartKeyframe (nfloat currentFrame, nfloat startKeyframe, nfloat endKeyframe, nfloat interpolatedProgress);
	}
}

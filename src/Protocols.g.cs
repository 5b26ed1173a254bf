using CoreGraphics;
using Foundation;
using ObjCRuntime;
using UIKit;
using Messaging = ApiDefinitions.Ios.Messaging;

namespace Airbnb.Lottie {
	public delegate CGPath LOTPathValueCallbackBlock (nfloat currentFrame, nfloat startKeyframe, nfloat endKeyframe, nfloat interpolatedProgress);

	public interface ILOTValueDelegate : INativeObject {
	}

	public interface ILOTNumberValueDelegate : ILOTValueDelegate {
		nfloat StartKeyframe (nfloat currentFrame, nfloat startKeyframe, nfloat endKeyframe, nfloat interpolatedProgress, nfloat startValue, nfloat endValue, nfloat interpolatedValue);
	}

	public interface ILOTPathValueDelegate : ILOTValueDelegate {
		CGPath StartKeyframe (nfloat currentFrame, nfloat startKeyframe, nfloat endKeyframe, nfloat interpolatedProgress);
	}

	[Protocol (Name = "LOTImageCache", WrapperType = typeof (LOTImageCacheWrapper))]
	public interface ILOTImageCache : INativeObject {
		UIImage ImageForKey (string key);
		void SetImage (UIImage image, string key);
	}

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

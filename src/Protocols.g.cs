using CoreGraphics;
using Foundation;
using ObjCRuntime;
using UIKit;

namespace Airbnb.Lottie {
	public delegate CGPath LOTPathValueCallbackBlock (nfloat currentFrame, nfloat startKeyframe, nfloat endKeyframe, nfloat interpolatedProgress);

	public interface ILOTValueDelegate : INativeObject {
	}

	public interface ILOTNumberValueDelegate : ILOTValueDelegate {
		[Export ("floatValueForFrame:startKeyframe:endKeyframe:interpolatedProgress:startValue:endValue:currentValue:")]
		nfloat StartKeyframe (nfloat currentFrame, nfloat startKeyframe, nfloat endKeyframe, nfloat interpolatedProgress, nfloat startValue, nfloat endValue, nfloat interpolatedValue);
	}

	public interface ILOTPathValueDelegate : ILOTValueDelegate {
		[Export ("pathForFrame:startKeyframe:endKeyframe:interpolatedProgress:")]
		CGPath StartKeyframe (nfloat currentFrame, nfloat startKeyframe, nfloat endKeyframe, nfloat interpolatedProgress);
	}

	[Protocol (Name = "LOTImageCache", WrapperType = typeof (LOTImageCacheWrapper))]
	public interface ILOTImageCache : INativeObject {
		[Export ("imageForKey:")]
		UIImage ImageForKey (string key);

		[Export ("setImage:forKey:")]
		void SetImage (UIImage image, string key);
	}
}

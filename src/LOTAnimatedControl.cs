using System;

using Foundation;
using UIKit;
using ObjCRuntime;
using CoreGraphics;
using CoreAnimation;

namespace Airbnb.Lottie {
	// @interface LOTAnimatedControl : UIControl
	[BaseType (typeof(UIControl))]
	interface LOTAnimatedControl {
		// -(void)setLayerName:(NSString * _Nonnull)layerName forState:(UIControlState)state;
		[Export ("setLayerName:forState:")]
		void SetLayerName (string layerName, UIControlState state);

		// @property (nonatomic, assign) LOTComposition * _Nullable animationComp;
		[NullAllowed, Export ("animationComp", ArgumentSemantic.Assign)]
		LOTComposition AnimationComp { get; set; }

		// @property (readonly, nonatomic) LOTAnimationView * _Nullable animationView;
		[NullAllowed, Export ("animationView")]
		LOTAnimationView AnimationView { get; }

		// -(instancetype _Nonnull)initWithCoder:(NSCoder * _Nonnull)coder __attribute__((objc_designated_initializer));
		[Export ("initWithCoder:")]
		[DesignatedInitializer]
		IntPtr Constructor (NSCoder coder);
	}
}

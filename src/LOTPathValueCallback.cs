/*
 * Binds LOTPathValueCallback, which stores a single CGPath, and the protocol LOTPathValueDelegate.
 * The protocol's required method returns a path from the current frame, the start and end
 * keyframes and the interpolated progress. Both callback classes adopt it through
 * ILOTPathValueDelegate.
 */
using System;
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
	// @interface LOTPathValueCallback : NSObject <LOTPathValueDelegate>
	[BaseType (typeof(NSObject))]
	interface LOTPathValueCallback : ILOTPathValueDelegate {
		/// <summary>
		/// Class method withCGPath: builds an instance from the given path.
		/// </summary>
		[Export ("withCGPath:")]
		[Static]
		LOTPathValueCallback WithCGPath (CGPath path);

		// @property (nonatomic, assign) CGPathRef _Nonnull pathValue;
		[Export ("pathValue", ArgumentSemantic.Assign)]
		CGPath PathValue { get; set; }
	}

	/// <summary>
	/// Empty interface that classes list to declare they adopt LOTPathValueDelegate.
	/// </summary>
	interface ILOTPathValueDelegate {}

	// @protocol LOTPathValueDelegate <LOTValueDelegate>
	[Protocol]
	[BaseType (typeof(NSObject))]
	interface LOTPathValueDelegate : LOTValueDelegate {
		// @required -(CGPathRef _Nonnull)pathForFrame:(CGFloat)currentFrame startKeyframe:(CGFloat)startKeyframe endKeyframe:(CGFloat)endKeyframe interpolatedProgress:(CGFloat)interpolatedProgress;
		[Abstract]
		[Export ("pathForFrame:startKeyframe:endKeyframe:interpolatedProgress:")]
		CGPath StartKeyframe (nfloat currentFrame, nfloat startKeyframe, nfloat endKeyframe, nfloat interpolatedProgress);
	}
}

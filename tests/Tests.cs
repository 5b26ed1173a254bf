/*
 * Drives the bindings end to end: each test builds objects through the generated wrappers, sends
 * selectors through the messaging layer and checks the returned values, handles or native state.
 */
using Airbnb.Lottie;
using CoreGraphics;
using Foundation;
using ObjCRuntime;
using UIKit;
using Xunit;

public class Doubling : LOTFloatInterpolatorCallback {
	public override nfloat StartKeyframe (nfloat a, nfloat b, nfloat c, nfloat d, nfloat e, nfloat f, nfloat g) => 2 * base.StartKeyframe (a, b, c, d, e, f, g);
}

public class Jobs {
	[Fact]
	public void FloatInterpolator ()
	{
		// The result is from + (to − from) × progress: 2 + (10 − 2) × 0.25 = 4.
		var callback = LOTFloatInterpolatorCallback.WithFromFloat (2, 10);
		callback.CurrentProgress = 0.25f;
		Assert.Equal (4, callback.StartKeyframe (0, 0, 1, 0, 0, 0, 0));
		// The base gives 1 + (3 − 1) × 0.5 = 2, and the override doubles it to 4.
		Assert.Equal (4, new Doubling { FromFloat = 1, ToFloat = 3, CurrentProgress = 0.5f }.StartKeyframe (0, 0, 1, 0, 0, 0, 0));
	}

	[Fact]
	public void PathCallbacks ()
	{
		CGPath p = new (), q = new ();
		var value = LOTPathValueCallback.WithCGPath (p);
		// The stored path comes back whatever frame is asked for, and after PathValue changes, the
		// result changes with it.
		Assert.Same (p, value.StartKeyframe (3, 0, 9, 0.5f));
		value.PathValue = q;
		Assert.Same (q, value.StartKeyframe (7, 0, 9, 0.1f));
		LOTPathValueCallbackBlock pick = (frame, start, end, progress) => progress < 0.5f ? p : q;
		var block = LOTPathBlockCallback.WithBlock (pick);
		// 0.2 is below 0.5, so the block picks p; 0.8 picks q.
		Assert.Same (p, block.StartKeyframe (0, 0, 1, 0.2f));
		Assert.Same (q, block.StartKeyframe (0, 0, 1, 0.8f));
		Assert.Same (pick, block.Callback);
	}

	[Fact]
	public void ImageCache ()
	{
		var image = new UIImage ();
		// Seen through ILOTImageCache, calls go to the wrapper type named on the interface's
		// Protocol attribute; "c" was never set, so it gives null.
		var cache = Runtime.GetINativeObject<ILOTImageCache> (new Cache ().Handle, false);
		cache.SetImage (image, "a");
		Assert.Same (image, cache.ImageForKey ("a"));
		Assert.Null (cache.ImageForKey ("c"));
		Assert.Throws<ArgumentNullException> (() => cache.ImageForKey (null));
		Assert.Throws<ArgumentNullException> (() => cache.SetImage (null, "a"));
	}

	[Fact]
	public void AnimatedControl ()
	{
		var control = new LOTAnimatedControl (new NSCoder ()) { AnimationComp = new LOTComposition () };
		Assert.Same (control.AnimationView ?? throw new Exception (), control.AnimationView);
		Assert.NotNull (control.AnimationComp);
		control.AnimationComp = null;
		Assert.Null (control.AnimationComp);
		// Normal is 0 and Selected is 4, so the native keys checked below are layerName:0 and
		// layerName:4.
		control.SetLayerName ("off", UIControlState.Normal);
		control.SetLayerName ("on", UIControlState.Selected);
		var native = Runtime.Native (control.Handle);
		Assert.Equal ("off", native ["layerName:0"]);
		Assert.Equal ("on", native ["layerName:4"]);
		Assert.Throws<ArgumentNullException> (() => control.SetLayerName (null, 0));
	}

	[Fact]
	public void ValueDelegates ()
	{
		var path = new Fixed ();
		var sel = Selector.GetHandle ("pathForFrame:startKeyframe:endKeyframe:interpolatedProgress:");
		// Sent to the native handle of a managed subclass, the selector reaches the Fixed
		// override, and the path comes back as its handle.
		Assert.Equal (path.Path.Handle, Runtime.objc_msgSend (path.Handle, sel, (nfloat) 0, (nfloat) 0, (nfloat) 1, (nfloat) 1));
		Assert.NotEqual (0, new LOTValueDelegate ().Handle);
	}
}

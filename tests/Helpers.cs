/*
 * Managed subclasses for the tests: Cache keeps images in a dictionary and gives null for an
 * unknown key, while Fixed returns one stored path for every frame.
 */
using Airbnb.Lottie;
using CoreGraphics;
using UIKit;

public class Cache : LOTImageCache {
	readonly Dictionary<string, UIImage> images = new ();
	public override UIImage ImageForKey (string key) => images.GetValueOrDefault (key);
	public override void SetImage (UIImage image, string key) => images [key] = image;
}

public class Fixed : LOTPathValueDelegate {
	public CGPath Path = new ();
	public override CGPath StartKeyframe (nfloat a, nfloat b, nfloat c, nfloat progress) => Path;
}

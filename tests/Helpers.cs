using Airbnb.Lottie;
using CoreGraphics;
using UIKit;

public class Cache : LOTImageCache {
	string key;
	UIImage image;
	public override UIImage ImageForKey (string key) => key == this.key ? image : null;
	public override void SetImage (UIImage image, string key) => (this.image, this.key) = (image, key);
}

public class Fixed : LOTPathValueDelegate {
	public CGPath Path = new ();
	public override CGPath StartKeyframe (nfloat a, nfloat b, nfloat c, nfloat progress) => Path;
}

// Stand-in for the native animation framework's LOT* classes, for the selectors sent to them.
namespace ObjCRuntime {
	static class Framework {
		const string PathForFrame = "pathForFrame:startKeyframe:endKeyframe:interpolatedProgress:";

		static void Property (NativeClass cls, string name, object initial)
		{
			cls [name] = (self, args) => self.GetValueOrDefault (name, initial);
			cls ["set" + char.ToUpper (name [0]) + name [1..] + ":"] = (self, args) => self [name] = args [0];
		}

		static void Factory (NativeClass cls, string selector, params string [] names) =>
			cls ["+" + selector] = (self, args) => {
				for (var i = 0; i < names.Length; i++)
					self [names [i]] = args [i];
				return self.Handle;
			};

		internal static void Define ()
		{
			var root = Runtime.Define ("NSObject", null);
			root ["init"] = (self, args) => self.Handle;

			var interpolator = Runtime.Define ("LOTFloatInterpolatorCallback", root);
			foreach (var name in new [] { "fromFloat", "toFloat", "currentProgress" })
				Property (interpolator, name, (nfloat) 0);
			Factory (interpolator, "withFromFloat:toFloat:", "fromFloat", "toFloat");
			interpolator ["floatValueForFrame:startKeyframe:endKeyframe:interpolatedProgress:startValue:endValue:currentValue:"] = (self, args) => {
				nfloat Value (string name) => (nfloat) interpolator [name] (self, args);
				return Value ("fromFloat") + (Value ("toFloat") - Value ("fromFloat")) * Value ("currentProgress");
			};

			var pathValue = Runtime.Define ("LOTPathValueCallback", root);
			Property (pathValue, "pathValue", IntPtr.Zero);
			Factory (pathValue, "withCGPath:", "pathValue");
			pathValue [PathForFrame] = pathValue ["pathValue"];

			var block = Runtime.Define ("LOTPathBlockCallback", root);
			Property (block, "callback", IntPtr.Zero);
			Factory (block, "withBlock:", "callback");
			block [PathForFrame] = (self, args) => Runtime.ToNative (BlockLiteral.GetTarget<Delegate> ((IntPtr) self ["callback"]).DynamicInvoke (args));

			Runtime.Define ("LOTComposition", root);
			Runtime.Define ("LOTAnimationView", root);
			var control = Runtime.Define ("LOTAnimatedControl", root);
			// This stub's initWithCoder: ignores the coder and only creates the animation view; a
			// native UIView subclass passes the coder to its superclass initializer to decode its
			// state.
			control ["initWithCoder:"] = (self, args) => {
				self ["animationView"] = Runtime.Alloc (Class.GetHandle ("LOTAnimationView"), null);
				return self.Handle;
			};
			control ["animationView"] = (self, args) => self ["animationView"];
			Property (control, "animationComp", IntPtr.Zero);
			control ["setLayerName:forState:"] = (self, args) => self ["layerName:" + args [1]] = Runtime.Get ((IntPtr) args [0]);
		}
	}
}

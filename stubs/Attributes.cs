// Stand-in for the binding attributes of the iOS host's Foundation and ObjCRuntime namespaces.
namespace Foundation {
	/// <summary>
	/// The name argument is dropped; the platform attribute keeps it as Name.
	/// </summary>
	public class RegisterAttribute (string name, bool isWrapper) : Attribute {
		public bool IsWrapper => isWrapper;
	}

	public class ExportAttribute (string selector) : Attribute {
		public string Selector => selector;
	}

	public class ProtocolAttribute : Attribute {
		public string Name { get; set; }
		public Type WrapperType { get; set; }
	}

	public class ModelAttribute : Attribute { }

	public class PreserveAttribute : Attribute {
		public bool Conditional { get; set; }
	}
}

namespace ObjCRuntime {
	public enum BindingImplOptions { GeneratedCode = 1, Optimizable = 2 }

	public class BindingImplAttribute (BindingImplOptions options) : Attribute { }
}

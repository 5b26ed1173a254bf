using System.Reflection;
using static ObjCRuntime.Runtime;

namespace ApiDefinitions.Ios {
	internal static class Messaging {
		internal static readonly Assembly this_assembly = typeof (Messaging).Assembly;

		public static IntPtr IntPtr_objc_msgSend (IntPtr receiver, IntPtr selector) => (IntPtr) objc_msgSend (receiver, selector);
		public static IntPtr IntPtr_objc_msgSendSuper (IntPtr receiver, IntPtr selector) => (IntPtr) objc_msgSendSuper (receiver, selector);
		public static IntPtr IntPtr_objc_msgSend_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1) => (IntPtr) objc_msgSend (receiver, selector, arg1);
		public static IntPtr IntPtr_objc_msgSendSuper_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1) => (IntPtr) objc_msgSendSuper (receiver, selector, arg1);
		public static IntPtr IntPtr_objc_msgSend_nfloat_nfloat (IntPtr receiver, IntPtr selector, nfloat arg1, nfloat arg2) => (IntPtr) objc_msgSend (receiver, selector, arg1, arg2);
		public static IntPtr IntPtr_objc_msgSend_nfloat_nfloat_nfloat_nfloat (IntPtr receiver, IntPtr selector, nfloat arg1, nfloat arg2, nfloat arg3, nfloat arg4) => (IntPtr) objc_msgSend (receiver, selector, arg1, arg2, arg3, arg4);
		public static IntPtr IntPtr_objc_msgSendSuper_nfloat_nfloat_nfloat_nfloat (IntPtr receiver, IntPtr selector, nfloat arg1, nfloat arg2, nfloat arg3, nfloat arg4) => (IntPtr) objc_msgSendSuper (receiver, selector, arg1, arg2, arg3, arg4);
		public static nfloat nfloat_objc_msgSend (IntPtr receiver, IntPtr selector) => (nfloat) objc_msgSend (receiver, selector);
		public static nfloat nfloat_objc_msgSendSuper (IntPtr receiver, IntPtr selector) => (nfloat) objc_msgSendSuper (receiver, selector);
		public static nfloat nfloat_objc_msgSend_nfloat_nfloat_nfloat_nfloat_nfloat_nfloat_nfloat (IntPtr receiver, IntPtr selector, nfloat arg1, nfloat arg2, nfloat arg3, nfloat arg4, nfloat arg5, nfloat arg6, nfloat arg7) => (nfloat) objc_msgSend (receiver, selector, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
		public static nfloat nfloat_objc_msgSendSuper_nfloat_nfloat_nfloat_nfloat_nfloat_nfloat_nfloat (IntPtr receiver, IntPtr selector, nfloat arg1, nfloat arg2, nfloat arg3, nfloat arg4, nfloat arg5, nfloat arg6, nfloat arg7) => (nfloat) objc_msgSendSuper (receiver, selector, arg1, arg2, arg3, arg4, arg5, arg6, arg7);
		public static void void_objc_msgSend_nfloat (IntPtr receiver, IntPtr selector, nfloat arg1) => objc_msgSend (receiver, selector, arg1);
		public static void void_objc_msgSendSuper_nfloat (IntPtr receiver, IntPtr selector, nfloat arg1) => objc_msgSendSuper (receiver, selector, arg1);
		public static void void_objc_msgSend_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1) => objc_msgSend (receiver, selector, arg1);
		public static void void_objc_msgSendSuper_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1) => objc_msgSendSuper (receiver, selector, arg1);
		public static void void_objc_msgSend_IntPtr_IntPtr (IntPtr receiver, IntPtr selector, IntPtr arg1, IntPtr arg2) => objc_msgSend (receiver, selector, arg1, arg2);
		public static void void_objc_msgSend_IntPtr_UInt64 (IntPtr receiver, IntPtr selector, IntPtr arg1, UInt64 arg2) => objc_msgSend (receiver, selector, arg1, arg2);
		public static void void_objc_msgSendSuper_IntPtr_UInt64 (IntPtr receiver, IntPtr selector, IntPtr arg1, UInt64 arg2) => objc_msgSendSuper (receiver, selector, arg1, arg2);
	}
}

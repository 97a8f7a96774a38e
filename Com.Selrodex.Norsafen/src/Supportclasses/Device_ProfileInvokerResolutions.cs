/*
 * Bridges the Device.Profile Java interface and managed code over JNI, in both directions. Managed
 * callers use the public methods. Each looks up a Java method ID on first use, packs its arguments
 * into a stack array of JValue, calls the method on the Java object behind Handle, and converts
 * the result into a managed value, array, string, list or wrapper. In the other direction, the
 * static Get…Handler methods build and cache a delegate around an n_ method. When Java calls
 * through that delegate, the n_ method finds the managed IProfile for the Java this reference,
 * converts the JNI arguments, calls the interface method and turns the result back into a JNI
 * value or local reference. The cb_ delegates and id_ method IDs are filled lazily. Every lookup
 * resolves names against class_ref.
 */
using Android.Graphics;
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.Text;

namespace Com.Selrodex.Norsafen.Supportclasses
{
	public partial class Device : global::Java.Lang.Object {

			internal partial class IProfileInvoker : global::Java.Lang.Object, IProfile {

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='focusBeforePicture' and count(parameter)=1 and parameter[1][@type='int']]"
			public unsafe bool FocusBeforePicture (int p0)
			{
				// The method ID is resolved only once and then reused, because a zero value means
				// it has not been looked up yet. The descriptor "(I)Z" declares one int parameter
				// and a boolean result. Since the ID comes from the interface class, the JNI call
				// dispatches virtually to whatever class the Java object really is.
				if (id_focusBeforePicture_I == IntPtr.Zero) {
					id_focusBeforePicture_I = Android.Runtime.JNIEnv.GetMethodID (class_ref, "focusBeforePicture", "(I)Z");
				}
				// Arguments travel to JNI as a contiguous JValue array. Allocating it on the stack
				// avoids a heap allocation per call, and it is why the method is marked unsafe.
				// The array is valid only until this method returns, and its length must match the
				// descriptor's parameter count, here one.
				JValue *__args = stackalloc JValue [1];
				// An int is passed by value inside the JValue, so no JNI reference is created and
				// nothing has to be released after the call.
				__args [0] = new Android.Runtime.JValue (p0);
		
			
				try {
					// Handle is the Java reference this invoker wraps. If the Java method throws,
					// the exception surfaces from this call and the return is skipped.
					var __rm = Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_focusBeforePicture_I, __args);
					return __rm;
				} finally {
				}
			}

			/// <summary>
			/// Supplies the delegate that Java uses to reach a managed glOffScreenUseFBO
			/// implementation. It is created at most once per field lifetime and the same instance
			/// is returned afterwards, which also keeps it reachable while native code may still
			/// call it.
			/// </summary>
			static Delegate GetGlOffScreenUseFBOHandler ()
			{
				// The cast fixes the delegate shape to n_GlOffScreenUseFBO's signature: two IntPtr
				// arguments and a bool result. CreateDelegate then wraps that method for
				// invocation from Java.
				if (cb_glOffScreenUseFBO == null)
					cb_glOffScreenUseFBO = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GlOffScreenUseFBO);
				return cb_glOffScreenUseFBO;
			}

			/// <summary>
			/// Java enters here with the JNI environment and a reference to the Java object whose
			/// method was called.
			/// </summary>
			static bool n_GlOffScreenUseFBO (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer leaves the caller's reference untouched, because that local
				// reference belongs to the JNI frame of the Java call. GetObject returns the
				// managed object already paired with that Java instance, typed as IProfile.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// A bool needs no conversion on the way back to Java.
				return __this.GlOffScreenUseFBO ();
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='glOffScreenUseFBO' and count(parameter)=0]"
			public bool GlOffScreenUseFBO ()
			{
				// Same lazy lookup. "()Z" means no parameters and a boolean result.
				if (id_glOffScreenUseFBO == IntPtr.Zero) {
					id_glOffScreenUseFBO = Android.Runtime.JNIEnv.GetMethodID (class_ref, "glOffScreenUseFBO", "()Z");
				}
			
				try {
					// With no parameters, the overload without an argument array is used.
					var __rm = Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_glOffScreenUseFBO);
					return __rm;
				} finally {
				}
			}

			/// <summary>
			/// Caches the callback delegate for glOffscreenType on first request and returns the
			/// same instance on later requests.
			/// </summary>
			static Delegate GetGlOffscreenTypeHandler ()
			{
				if (cb_glOffscreenType == null)
					cb_glOffscreenType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GlOffscreenType);
				return cb_glOffscreenType;
			}

			/// <summary>
			/// Callback from Java for glOffscreenType. It resolves the managed implementation and
			/// returns its int result unchanged.
			/// </summary>
			static int n_GlOffscreenType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GlOffscreenType ();
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='glOffscreenType' and count(parameter)=0]"
			public int GlOffscreenType ()
			{
				// "()I" means no parameters and an int result. The ID is fetched only while the
				// field is still zero.
				if (id_glOffscreenType == IntPtr.Zero) {
					id_glOffscreenType = Android.Runtime.JNIEnv.GetMethodID (class_ref, "glOffscreenType", "()I");
				}
			
				try {
					var __rm = Android.Runtime.JNIEnv.CallIntMethod (Handle, id_glOffscreenType);
					return __rm;
				} finally {
				}
			}

			/// <summary>
			/// Lazily builds and caches the delegate that routes Java calls of glUseMipMaps to
			/// n_GlUseMipMaps.
			/// </summary>
			static Delegate GetGlUseMipMapsHandler ()
			{
				if (cb_glUseMipMaps == null)
					cb_glUseMipMaps = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GlUseMipMaps);
				return cb_glUseMipMaps;
			}

			/// <summary>
			/// Looks up the managed IProfile for the calling Java object without taking over its
			/// reference, then forwards the call.
			/// </summary>
			static bool n_GlUseMipMaps (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.GlUseMipMaps ();
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='glUseMipMaps' and count(parameter)=0]"
			public bool GlUseMipMaps ()
			{
				// Resolved with the "()Z" descriptor, so the Java method must take no arguments
				// and return boolean.
				if (id_glUseMipMaps == IntPtr.Zero) {
					id_glUseMipMaps = Android.Runtime.JNIEnv.GetMethodID (class_ref, "glUseMipMaps", "()Z");
				}
			
				try {
					// The boolean result of the Java method is returned directly.
					var __rm = Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_glUseMipMaps);
					return __rm;
				} finally {
				}
			}

			/// <summary>
			/// Caches the delegate for invalidEncodingResolutions. Its callback returns an object
			/// reference instead of a primitive.
			/// </summary>
			static Delegate GetInvalidEncodingResolutionsHandler ()
			{
				if (cb_invalidEncodingResolutions == null)
					cb_invalidEncodingResolutions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InvalidEncodingResolutions);
				return cb_invalidEncodingResolutions;
			}

			/// <summary>
			/// The IntPtr return is a JNI reference to a Java array built from the managed result.
			/// </summary>
			static IntPtr n_InvalidEncodingResolutions (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewArray copies the managed Resolution array into a new Java array and hands
				// back a local reference. The Java caller receives that reference as the method's
				// return value.
				return Android.Runtime.JNIEnv.NewArray (__this.InvalidEncodingResolutions ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='invalidEncodingResolutions' and count(parameter)=0]"
			public global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[] InvalidEncodingResolutions ()
			{
				if (id_invalidEncodingResolutions == IntPtr.Zero) {
					// The descriptor returns an array of the nested Java class Resolution inside
					// AndroidCaptureManager. The $ separates a nested class from its outer class
					// in JNI names.
					id_invalidEncodingResolutions = Android.Runtime.JNIEnv.GetMethodID (class_ref, "invalidEncodingResolutions", "()[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;");
				}
			
				try {
					// CallObjectMethod yields a local reference to the Java array. GetArray copies
					// its elements into a managed Resolution array, and TransferLocalRef makes it
					// release that local reference afterwards. The cast is needed because GetArray
					// returns an untyped Array.
					return (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[]) Android.Runtime.JNIEnv.GetArray (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_invalidEncodingResolutions), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution));
				} finally {
				}
			}

			/// <summary>
			/// Caches the delegate for invalidPictureAspectRatios, whose callback takes one int
			/// besides the JNI environment and this.
			/// </summary>
			static Delegate GetInvalidPictureAspectRatios_IHandler ()
			{
				if (cb_invalidPictureAspectRatios_I == null)
					cb_invalidPictureAspectRatios_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_InvalidPictureAspectRatios_I);
				return cb_invalidPictureAspectRatios_I;
			}

			/// <summary>
			/// The int argument arrives as a plain value and is passed to the managed
			/// implementation unchanged.
			/// </summary>
			static IntPtr n_InvalidPictureAspectRatios_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The managed Resolution array is copied into a new Java array, and its local
				// reference is returned to the Java caller.
				return Android.Runtime.JNIEnv.NewArray (__this.InvalidPictureAspectRatios (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='invalidPictureAspectRatios' and count(parameter)=1 and parameter[1][@type='int']]"
			public unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[] InvalidPictureAspectRatios (int p0)
			{
				// "(I)[L…;" declares one int parameter and an array-of-Resolution result.
				if (id_invalidPictureAspectRatios_I == IntPtr.Zero) {
					id_invalidPictureAspectRatios_I = Android.Runtime.JNIEnv.GetMethodID (class_ref, "invalidPictureAspectRatios", "(I)[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;");
				}
				// One JValue slot for the single int argument.
				JValue *__args = stackalloc JValue [1];
				__args [0] = new Android.Runtime.JValue (p0);
		
			
				try {
					// Reads the returned Java array into a managed array and frees the local
					// reference through TransferLocalRef.
					return (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[]) Android.Runtime.JNIEnv.GetArray (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_invalidPictureAspectRatios_I, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution));
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for invalidPictureResolutions, following the same lazy pattern as the
			/// other handlers.
			/// </summary>
			static Delegate GetInvalidPictureResolutions_IHandler ()
			{
				if (cb_invalidPictureResolutions_I == null)
					cb_invalidPictureResolutions_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_InvalidPictureResolutions_I);
				return cb_invalidPictureResolutions_I;
			}

			/// <summary>
			/// Java-side entry point. It resolves the managed profile and converts its Resolution
			/// array into a Java array.
			/// </summary>
			static IntPtr n_InvalidPictureResolutions_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return Android.Runtime.JNIEnv.NewArray (__this.InvalidPictureResolutions (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='invalidPictureResolutions' and count(parameter)=1 and parameter[1][@type='int']]"
			public unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[] InvalidPictureResolutions (int p0)
			{
				// The descriptor has the same shape as invalidPictureAspectRatios: an int
				// parameter and a Resolution array result.
				if (id_invalidPictureResolutions_I == IntPtr.Zero) {
					id_invalidPictureResolutions_I = Android.Runtime.JNIEnv.GetMethodID (class_ref, "invalidPictureResolutions", "(I)[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;");
				}
				JValue *__args = stackalloc JValue [1];
				__args [0] = new Android.Runtime.JValue (p0);
		
			
				try {
					// The result conversion copies the Java array elements and releases the
					// returned local reference.
					return (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[]) Android.Runtime.JNIEnv.GetArray (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_invalidPictureResolutions_I, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution));
				} finally {
				}
			}

			/// <summary>
			/// Creates the invalidPreviewAspectRatios callback delegate once and reuses it.
			/// </summary>
			static Delegate GetInvalidPreviewAspectRatios_IHandler ()
			{
				if (cb_invalidPreviewAspectRatios_I == null)
					cb_invalidPreviewAspectRatios_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_InvalidPreviewAspectRatios_I);
				return cb_invalidPreviewAspectRatios_I;
			}

			/// <summary>
			/// Translates a Java call into the managed InvalidPreviewAspectRatios and returns a JNI
			/// array reference.
			/// </summary>
			static IntPtr n_InvalidPreviewAspectRatios_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return Android.Runtime.JNIEnv.NewArray (__this.InvalidPreviewAspectRatios (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='invalidPreviewAspectRatios' and count(parameter)=1 and parameter[1][@type='int']]"
			public unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[] InvalidPreviewAspectRatios (int p0)
			{
				// Looked up lazily with an int parameter and a Resolution array result.
				if (id_invalidPreviewAspectRatios_I == IntPtr.Zero) {
					id_invalidPreviewAspectRatios_I = Android.Runtime.JNIEnv.GetMethodID (class_ref, "invalidPreviewAspectRatios", "(I)[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;");
				}
				JValue *__args = stackalloc JValue [1];
				__args [0] = new Android.Runtime.JValue (p0);
		
			
				try {
					// Converts the returned Java array into managed form and lets GetArray release
					// the local reference.
					return (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[]) Android.Runtime.JNIEnv.GetArray (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_invalidPreviewAspectRatios_I, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution));
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for invalidPreviewResolutions, the last of the four
			/// int-to-Resolution-array methods.
			/// </summary>
			static Delegate GetInvalidPreviewResolutions_IHandler ()
			{
				if (cb_invalidPreviewResolutions_I == null)
					cb_invalidPreviewResolutions_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_InvalidPreviewResolutions_I);
				return cb_invalidPreviewResolutions_I;
			}

			/// <summary>
			/// Resolves the managed implementation for the Java this reference and returns its
			/// result as a new Java array.
			/// </summary>
			static IntPtr n_InvalidPreviewResolutions_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return Android.Runtime.JNIEnv.NewArray (__this.InvalidPreviewResolutions (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='invalidPreviewResolutions' and count(parameter)=1 and parameter[1][@type='int']]"
			public unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[] InvalidPreviewResolutions (int p0)
			{
				// Method ID for invalidPreviewResolutions, fetched on first call only.
				if (id_invalidPreviewResolutions_I == IntPtr.Zero) {
					id_invalidPreviewResolutions_I = Android.Runtime.JNIEnv.GetMethodID (class_ref, "invalidPreviewResolutions", "(I)[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;");
				}
				JValue *__args = stackalloc JValue [1];
				__args [0] = new Android.Runtime.JValue (p0);
		
			
				try {
					// The same array conversion and reference release as the other Resolution
					// array methods.
					return (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[]) Android.Runtime.JNIEnv.GetArray (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_invalidPreviewResolutions_I, __args), JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution));
				} finally {
				}
			}

			/// <summary>
			/// Caches the delegate for isDevice, the only method here with four parameters of mixed
			/// kinds.
			/// </summary>
			static Delegate GetIsDevice_Ljava_lang_String_Ljava_util_List_IZHandler ()
			{
				if (cb_isDevice_Ljava_lang_String_Ljava_util_List_IZ == null)
					cb_isDevice_Ljava_lang_String_Ljava_util_List_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIZ_Z) n_IsDevice_Ljava_lang_String_Ljava_util_List_IZ);
				return cb_isDevice_Ljava_lang_String_Ljava_util_List_IZ;
			}

			/// <summary>
			/// The string and list arrive as JNI references, while the int and boolean arrive by
			/// value.
			/// </summary>
			static bool n_IsDevice_Ljava_lang_String_Ljava_util_List_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, bool p3)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetString copies the Java string into a managed string. DoNotTransfer leaves the
				// caller's reference alone, since Java still owns it.
				string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				// The Java List is exposed as IList<string> without transferring ownership. Each
				// element is read as a Java String when accessed.
				global::System.Collections.Generic.IList<string> p1 = JavaList<string>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				return __this.IsDevice (p0, p1, p2, p3);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='isDevice' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
			public unsafe bool IsDevice (string p0, global::System.Collections.Generic.IList<string> p1, int p2, bool p3)
			{
				if (id_isDevice_Ljava_lang_String_Ljava_util_List_IZ == IntPtr.Zero) {
					// The descriptor order must match the argument slots below: String, List, int,
					// boolean, with a boolean result. The List element type is erased, so JNI
					// cannot check that the elements are strings.
					id_isDevice_Ljava_lang_String_Ljava_util_List_IZ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "isDevice", "(Ljava/lang/String;Ljava/util/List;IZ)Z");
				}
				// NewString creates a Java string and a local reference that this method owns. It
				// is released in the finally block.
				IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
				// Produces a local reference to a Java List holding the managed strings. Ownership
				// stays with this method until the finally block.
				IntPtr native_p1 = JavaList<string>.ToLocalJniHandle (p1);
				// Four slots, filled in descriptor order. A mismatch here would pass values to the
				// wrong Java parameters.
				JValue *__args = stackalloc JValue [4];
				__args [0] = new Android.Runtime.JValue (native_p0);
				__args [1] = new Android.Runtime.JValue (native_p1);
				__args [2] = new Android.Runtime.JValue (p2);
				__args [3] = new Android.Runtime.JValue (p3);
		
			
				// The call sits in try so that both local references are freed whether it returns
				// or throws.
				try {
					var __rm = Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_isDevice_Ljava_lang_String_Ljava_util_List_IZ, __args);
					return __rm;
				} finally {
					// Deleting local references promptly matters when this is called repeatedly
					// from a long-running native frame. The JVM's local reference table is
					// limited, and its entries would otherwise accumulate until that frame
					// returns.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
					Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
			}

			/// <summary>
			/// Cached delegate for the single-string load callback.
			/// </summary>
			static Delegate GetLoad_Ljava_lang_String_Handler ()
			{
				if (cb_load_Ljava_lang_String_ == null)
					cb_load_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Load_Ljava_lang_String_);
				return cb_load_Ljava_lang_String_;
			}

			/// <summary>
			/// Java calls load with one string reference.
			/// </summary>
			static bool n_Load_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The string is copied into managed form. The reference stays owned by the Java
				// caller.
				string p0 = Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				return __this.Load (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='load' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			public unsafe bool Load (string p0)
			{
				// "(Ljava/lang/String;)Z" declares one String parameter and a boolean result.
				if (id_load_Ljava_lang_String_ == IntPtr.Zero) {
					id_load_Ljava_lang_String_ = Android.Runtime.JNIEnv.GetMethodID (class_ref, "load", "(Ljava/lang/String;)Z");
				}
				// The managed string becomes a Java string local reference that must be released
				// after the call.
				IntPtr native_p0 = Android.Runtime.JNIEnv.NewString (p0);
				JValue *__args = stackalloc JValue [1];
				__args [0] = new Android.Runtime.JValue (native_p0);
		
			
				// The try/finally guarantees the string reference is deleted even if the Java
				// method throws.
				try {
					var __rm = Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_load_Ljava_lang_String_, __args);
					return __rm;
				} finally {
					// Releases the only reference created for this call.
					Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			/// <summary>
			/// Caches the delegate for lockAeWbOnFocus, which takes two int arguments.
			/// </summary>
			static Delegate GetLockAeWbOnFocus_IIHandler ()
			{
				if (cb_lockAeWbOnFocus_II == null)
					cb_lockAeWbOnFocus_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_LockAeWbOnFocus_II);
				return cb_lockAeWbOnFocus_II;
			}

			/// <summary>
			/// Both ints are forwarded as they are, in the order Java supplied them.
			/// </summary>
			static bool n_LockAeWbOnFocus_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.LockAeWbOnFocus (p0, p1);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='lockAeWbOnFocus' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			public unsafe bool LockAeWbOnFocus (int p0, int p1)
			{
				// "(II)Z" declares two int parameters and a boolean result.
				if (id_lockAeWbOnFocus_II == IntPtr.Zero) {
					id_lockAeWbOnFocus_II = Android.Runtime.JNIEnv.GetMethodID (class_ref, "lockAeWbOnFocus", "(II)Z");
				}
				// Two slots. Slot 0 maps to the first int parameter and slot 1 to the second.
				JValue *__args = stackalloc JValue [2];
				__args [0] = new Android.Runtime.JValue (p0);
				__args [1] = new Android.Runtime.JValue (p1);
		
			
				try {
					// Primitive arguments only, so no JNI references need cleanup after the call.
					var __rm = Android.Runtime.JNIEnv.CallBooleanMethod (Handle, id_lockAeWbOnFocus_II, __args);
					return __rm;
				} finally {
				}
			}

			/// <summary>
			/// Lazily creates the delegate for the manufacturer callback, which returns a Java
			/// string.
			/// </summary>
			static Delegate GetManufacturerHandler ()
			{
				if (cb_manufacturer == null)
					cb_manufacturer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Manufacturer);
				return cb_manufacturer;
			}

			/// <summary>
			/// The returned IntPtr is a JNI reference to a newly created Java string.
			/// </summary>
			static IntPtr n_Manufacturer (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString turns the managed result into a Java string local reference that
				// becomes the Java method's return value.
				return Android.Runtime.JNIEnv.NewString (__this.Manufacturer ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='manufacturer' and count(parameter)=0]"
			public string Manufacturer ()
			{
				// "()Ljava/lang/String;" declares no parameters and a String result.
				if (id_manufacturer == IntPtr.Zero) {
					id_manufacturer = Android.Runtime.JNIEnv.GetMethodID (class_ref, "manufacturer", "()Ljava/lang/String;");
				}
			
				try {
					// TransferLocalRef lets GetString free the returned local reference after
					// copying the characters into a managed string.
					return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_manufacturer), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Caches the delegate for maxPictureOutputResolution, whose result is a single
			/// Resolution object rather than an array.
			/// </summary>
			static Delegate GetMaxPictureOutputResolutionHandler ()
			{
				if (cb_maxPictureOutputResolution == null)
					cb_maxPictureOutputResolution = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_MaxPictureOutputResolution);
				return cb_maxPictureOutputResolution;
			}

			/// <summary>
			/// Returns a JNI reference to the Java side of the managed Resolution result.
			/// </summary>
			static IntPtr n_MaxPictureOutputResolution (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle creates a new local reference to the Java object behind the
				// returned Resolution, and that reference becomes the return value.
				return JNIEnv.ToLocalJniHandle (__this.MaxPictureOutputResolution ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='maxPictureOutputResolution' and count(parameter)=0]"
			public global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution MaxPictureOutputResolution ()
			{
				// The descriptor returns one nested Resolution object.
				if (id_maxPictureOutputResolution == IntPtr.Zero) {
					id_maxPictureOutputResolution = Android.Runtime.JNIEnv.GetMethodID (class_ref, "maxPictureOutputResolution", "()Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;");
				}
			
				try {
					// GetObject returns the managed wrapper for the returned Java object.
					// TransferLocalRef makes it take over and manage the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_maxPictureOutputResolution), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for maxPicturePixels, the first callback here with a 64-bit result.
			/// </summary>
			static Delegate GetMaxPicturePixels_IHandler ()
			{
				if (cb_maxPicturePixels_I == null)
					cb_maxPicturePixels_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_MaxPicturePixels_I);
				return cb_maxPicturePixels_I;
			}

			/// <summary>
			/// A Java long maps to a C# long, so the result passes straight through.
			/// </summary>
			static long n_MaxPicturePixels_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.MaxPicturePixels (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='maxPicturePixels' and count(parameter)=1 and parameter[1][@type='int']]"
			public unsafe long MaxPicturePixels (int p0)
			{
				// "(I)J" declares an int parameter and a long result. J is the JNI code for long.
				if (id_maxPicturePixels_I == IntPtr.Zero) {
					id_maxPicturePixels_I = Android.Runtime.JNIEnv.GetMethodID (class_ref, "maxPicturePixels", "(I)J");
				}
				JValue *__args = stackalloc JValue [1];
				__args [0] = new Android.Runtime.JValue (p0);
		
			
				try {
					// CallLongMethod matches the J return type. The int argument is read from the
					// single JValue slot.
					var __rm = Android.Runtime.JNIEnv.CallLongMethod (Handle, id_maxPicturePixels_I, __args);
					return __rm;
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for maxPreviewFps, an int-to-int callback.
			/// </summary>
			static Delegate GetMaxPreviewFps_IHandler ()
			{
				if (cb_maxPreviewFps_I == null)
					cb_maxPreviewFps_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_MaxPreviewFps_I);
				return cb_maxPreviewFps_I;
			}

			/// <summary>
			/// Forwards the int argument and returns the int result without conversion.
			/// </summary>
			static int n_MaxPreviewFps_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.MaxPreviewFps (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='maxPreviewFps' and count(parameter)=1 and parameter[1][@type='int']]"
			public unsafe int MaxPreviewFps (int p0)
			{
				// "(I)I" declares one int in and one int out.
				if (id_maxPreviewFps_I == IntPtr.Zero) {
					id_maxPreviewFps_I = Android.Runtime.JNIEnv.GetMethodID (class_ref, "maxPreviewFps", "(I)I");
				}
				JValue *__args = stackalloc JValue [1];
				__args [0] = new Android.Runtime.JValue (p0);
		
			
				try {
					// The int result from Java is returned unchanged.
					var __rm = Android.Runtime.JNIEnv.CallIntMethod (Handle, id_maxPreviewFps_I, __args);
					return __rm;
				} finally {
				}
			}

			/// <summary>
			/// Caches the delegate for maxPreviewPixels, the preview counterpart of
			/// maxPicturePixels with the same signature.
			/// </summary>
			static Delegate GetMaxPreviewPixels_IHandler ()
			{
				if (cb_maxPreviewPixels_I == null)
					cb_maxPreviewPixels_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_MaxPreviewPixels_I);
				return cb_maxPreviewPixels_I;
			}

			/// <summary>
			/// Forwards the int argument and passes the 64-bit result back to Java.
			/// </summary>
			static long n_MaxPreviewPixels_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.MaxPreviewPixels (p0);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='maxPreviewPixels' and count(parameter)=1 and parameter[1][@type='int']]"
			public unsafe long MaxPreviewPixels (int p0)
			{
				// Resolved with "(I)J", an int parameter and a long result.
				if (id_maxPreviewPixels_I == IntPtr.Zero) {
					id_maxPreviewPixels_I = Android.Runtime.JNIEnv.GetMethodID (class_ref, "maxPreviewPixels", "(I)J");
				}
				JValue *__args = stackalloc JValue [1];
				__args [0] = new Android.Runtime.JValue (p0);
		
			
				try {
					// The long result from Java is returned as is.
					var __rm = Android.Runtime.JNIEnv.CallLongMethod (Handle, id_maxPreviewPixels_I, __args);
					return __rm;
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for the parameterless minAndroidSdk callback.
			/// </summary>
			static Delegate GetMinAndroidSdkHandler ()
			{
				if (cb_minAndroidSdk == null)
					cb_minAndroidSdk = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_MinAndroidSdk);
				return cb_minAndroidSdk;
			}

			/// <summary>
			/// Resolves the managed implementation and returns its int result directly.
			/// </summary>
			static int n_MinAndroidSdk (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.MinAndroidSdk ();
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='minAndroidSdk' and count(parameter)=0]"
			public int MinAndroidSdk ()
			{
				// "()I" declares no arguments and an int result.
				if (id_minAndroidSdk == IntPtr.Zero) {
					id_minAndroidSdk = Android.Runtime.JNIEnv.GetMethodID (class_ref, "minAndroidSdk", "()I");
				}
			
				try {
					// No arguments, so the overload without an argument array is used.
					var __rm = Android.Runtime.JNIEnv.CallIntMethod (Handle, id_minAndroidSdk);
					return __rm;
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for minBuildVersion, which returns a string.
			/// </summary>
			static Delegate GetMinBuildVersionHandler ()
			{
				if (cb_minBuildVersion == null)
					cb_minBuildVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_MinBuildVersion);
				return cb_minBuildVersion;
			}

			/// <summary>
			/// The managed string result is returned to Java as a new Java string reference.
			/// </summary>
			static IntPtr n_MinBuildVersion (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString allocates the Java string, and its local reference is handed to the
				// Java caller.
				return Android.Runtime.JNIEnv.NewString (__this.MinBuildVersion ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='minBuildVersion' and count(parameter)=0]"
			public string MinBuildVersion ()
			{
				// Looked up lazily with a no-argument, String-returning descriptor.
				if (id_minBuildVersion == IntPtr.Zero) {
					id_minBuildVersion = Android.Runtime.JNIEnv.GetMethodID (class_ref, "minBuildVersion", "()Ljava/lang/String;");
				}
			
				try {
					// The returned Java string is copied, and its local reference is released
					// through TransferLocalRef.
					return Android.Runtime.JNIEnv.GetString (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_minBuildVersion), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Caches the delegate for minPreviewOutputResolution, which takes an int and returns
			/// one Resolution object.
			/// </summary>
			static Delegate GetMinPreviewOutputResolution_IHandler ()
			{
				if (cb_minPreviewOutputResolution_I == null)
					cb_minPreviewOutputResolution_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_MinPreviewOutputResolution_I);
				return cb_minPreviewOutputResolution_I;
			}

			/// <summary>
			/// Forwards the int and returns a local reference to the Java side of the managed
			/// Resolution.
			/// </summary>
			static IntPtr n_MinPreviewOutputResolution_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The new local reference belongs to the Java caller once it is returned.
				return JNIEnv.ToLocalJniHandle (__this.MinPreviewOutputResolution (p0));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='minPreviewOutputResolution' and count(parameter)=1 and parameter[1][@type='int']]"
			public unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution MinPreviewOutputResolution (int p0)
			{
				// "(I)L…;" declares an int parameter and a single Resolution result.
				if (id_minPreviewOutputResolution_I == IntPtr.Zero) {
					id_minPreviewOutputResolution_I = Android.Runtime.JNIEnv.GetMethodID (class_ref, "minPreviewOutputResolution", "(I)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;");
				}
				// One slot for the int argument.
				JValue *__args = stackalloc JValue [1];
				__args [0] = new Android.Runtime.JValue (p0);
		
			
				try {
					// Wraps the returned Java object in its managed Resolution form and takes over
					// the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_minPreviewOutputResolution_I, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Cached delegate for modelIds, whose result is a list of strings.
			/// </summary>
			static Delegate GetModelIdsHandler ()
			{
				if (cb_modelIds == null)
					cb_modelIds = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ModelIds);
				return cb_modelIds;
			}

			/// <summary>
			/// Converts the managed list into a Java List reference for the Java caller.
			/// </summary>
			static IntPtr n_ModelIds (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle produces a local reference to a Java List for the returned
				// managed list.
				return JavaList<string>.ToLocalJniHandle (__this.ModelIds ());
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='modelIds' and count(parameter)=0]"
			public global::System.Collections.Generic.IList<string> ModelIds ()
			{
				// The descriptor only says java.util.List. The String element type is an
				// assumption of the managed signature, not something JNI enforces.
				if (id_modelIds == IntPtr.Zero) {
					id_modelIds = Android.Runtime.JNIEnv.GetMethodID (class_ref, "modelIds", "()Ljava/util/List;");
				}
			
				try {
					// FromJniHandle wraps the returned Java List as IList<string>.
					// TransferLocalRef hands the local reference over to that wrapper.
					return JavaList<string>.FromJniHandle (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_modelIds), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Caches the delegate for pictureOutputTransform, which takes three int arguments and
			/// returns an Android Matrix.
			/// </summary>
			static Delegate GetPictureOutputTransform_IIIHandler ()
			{
				if (cb_pictureOutputTransform_III == null)
					cb_pictureOutputTransform_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_PictureOutputTransform_III);
				return cb_pictureOutputTransform_III;
			}

			/// <summary>
			/// The three ints are forwarded in order. The Matrix result goes back to Java as a
			/// local reference.
			/// </summary>
			static IntPtr n_PictureOutputTransform_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle creates a local reference to the Java android.graphics.Matrix
				// behind the managed result.
				return JNIEnv.ToLocalJniHandle (__this.PictureOutputTransform (p0, p1, p2));
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='pictureOutputTransform' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			public unsafe global::Android.Graphics.Matrix PictureOutputTransform (int p0, int p1, int p2)
			{
				// "(III)Landroid/graphics/Matrix;" declares three int parameters and a Matrix
				// result.
				if (id_pictureOutputTransform_III == IntPtr.Zero) {
					id_pictureOutputTransform_III = Android.Runtime.JNIEnv.GetMethodID (class_ref, "pictureOutputTransform", "(III)Landroid/graphics/Matrix;");
				}
				// Three slots, filled in parameter order p0, p1, p2 to match the descriptor.
				JValue *__args = stackalloc JValue [3];
				__args [0] = new Android.Runtime.JValue (p0);
				__args [1] = new Android.Runtime.JValue (p1);
				__args [2] = new Android.Runtime.JValue (p2);
		
			
				try {
					// GetObject returns the managed Android.Graphics.Matrix wrapper for the
					// returned Java object and takes over the local reference.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (Android.Runtime.JNIEnv.CallObjectMethod (Handle, id_pictureOutputTransform_III, __args), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}

			/// <summary>
			/// Delegate cache for previewFormat, a parameterless int callback.
			/// </summary>
			static Delegate GetPreviewFormatHandler ()
			{
				if (cb_previewFormat == null)
					cb_previewFormat = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_PreviewFormat);
				return cb_previewFormat;
			}

			/// <summary>
			/// Resolves the managed profile and returns its int result unchanged.
			/// </summary>
			static int n_PreviewFormat (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PreviewFormat ();
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']/interface[@name='Device.Profile']/method[@name='previewFormat' and count(parameter)=0]"
			public int PreviewFormat ()
			{
				// "()I" declares no parameters and an int result.
				if (id_previewFormat == IntPtr.Zero) {
					id_previewFormat = Android.Runtime.JNIEnv.GetMethodID (class_ref, "previewFormat", "()I");
				}
			
				try {
					// The int from Java is returned directly.
					var __rm = Android.Runtime.JNIEnv.CallIntMethod (Handle, id_previewFormat);
					return __rm;
				} finally {
				}
			}

			/// <summary>
			/// Builds the delegate for the previewNeedsMirror callback on first request and returns
			/// the cached instance afterwards, as the other handlers do.
			/// </summary>
			static Delegate GetPreviewNeedsMirror_IIHandler ()
			{
				if (cb_previewNeedsMirror_II == null)
					cb_previewNeedsMirror_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_PreviewNeedsMirror_II);
				return cb_previewNeedsMirror_II;
			}
}
}
}

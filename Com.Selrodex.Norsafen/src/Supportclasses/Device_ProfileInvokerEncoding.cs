/*
 * Wraps a Java object that implements Device.IProfile so managed code can query it, and lets Java
 * call back into managed IProfile implementations. Each member comes as a trio. A public property
 * or method looks up a Java method ID into an id_ field on first use, then invokes it on Handle
 * through JNIEnv. A static n_ callback, which Java invokes, finds the managed IProfile behind the
 * native this pointer and forwards to that same member. A static Get...Handler builds the
 * callback's delegate once and keeps it in a static cb_ field shared by every instance. Values
 * cross as ints, booleans, strings, float arrays or object handles, as each JNI signature string
 * states.
 */
using System;
using Android.Runtime;

namespace Com.Selrodex.Norsafen.Supportclasses {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']"
	public partial class Device : global::Java.Lang.Object {

		internal partial class IProfileInvoker : global::Java.Lang.Object, IProfile {
			/// <summary>
			/// Returns the delegate Java uses to reach getEncoderProfileLevel on a managed
			/// implementation. It is built on the first request and returned from
			/// cb_getEncoderProfileLevel afterwards, so JNINativeWrapper.CreateDelegate normally
			/// runs only once for this member.
			/// </summary>
			static Delegate GetGetEncoderProfileLevelHandler ()
			{
				// The Func type lists the JNI environment pointer and the native this handle, then
				// the int result; it has to match n_GetEncoderProfileLevel's parameters exactly
				// for the method-group cast to compile.
				if (cb_getEncoderProfileLevel == null)
					cb_getEncoderProfileLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEncoderProfileLevel);
				return cb_getEncoderProfileLevel;
			}

			/// <summary>
			/// Entry point Java calls through the cached delegate: jnienv is the calling thread's
			/// JNI environment and native__this is the Java object the call was made on.
			/// </summary>
			static int n_GetEncoderProfileLevel (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer leaves the caller's reference to native__this alone, so this
				// callback never releases it. The trailing ! only silences the nullable warning
				// and performs no check, so if no IProfile is found, the next line throws a
				// NullReferenceException.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.EncoderProfileLevel;
			}
			/// <summary>
			/// The first read resolves the method ID from class_ref by name and the signature ()I,
			/// meaning no arguments and an int result; later reads skip the lookup because
			/// id_getEncoderProfileLevel is no longer IntPtr.Zero.
			/// </summary>
			public int EncoderProfileLevel {
				get {
					// IntPtr.Zero marks a lookup that has not happened yet. The check and the
					// store are not locked, so two threads arriving together may both perform the
					// lookup and both store the ID they found.
					if (id_getEncoderProfileLevel == IntPtr.Zero)
						id_getEncoderProfileLevel = JNIEnv.GetMethodID (class_ref, "getEncoderProfileLevel", "()I");
					// CallIntMethod invokes the Java method on Handle, the JNI reference of the
					// wrapped object, and returns its int result as is.
					return JNIEnv.CallIntMethod (Handle, id_getEncoderProfileLevel);
				}
			}

			/// <summary>
			/// Same create-once pattern as the other handlers, here for a Java method whose boolean
			/// result the delegate exposes as a managed bool.
			/// </summary>
			static Delegate GetHasPlatformAecHandler ()
			{
				if (cb_hasPlatformAec == null)
					cb_hasPlatformAec = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPlatformAec);
				return cb_hasPlatformAec;
			}

			/// <summary>
			/// Forwards to the managed HasPlatformAec and returns its bool to Java.
			/// </summary>
			static bool n_HasPlatformAec (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.HasPlatformAec;
			}
			/// <summary>
			/// ()Z is the JNI signature of a no-argument method returning boolean;
			/// CallBooleanMethod turns the result into a bool.
			/// </summary>
			public bool HasPlatformAec {
				get {
					if (id_hasPlatformAec == IntPtr.Zero)
						id_hasPlatformAec = JNIEnv.GetMethodID (class_ref, "hasPlatformAec", "()Z");
					return JNIEnv.CallBooleanMethod (Handle, id_hasPlatformAec);
				}
			}

			static Delegate GetHasPlatformAgcHandler ()
			{
				if (cb_hasPlatformAgc == null)
					cb_hasPlatformAgc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPlatformAgc);
				return cb_hasPlatformAgc;
			}

			static bool n_HasPlatformAgc (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.HasPlatformAgc;
			}
			/// <summary>
			/// Same lookup-then-call path as HasPlatformAec, against the Java method
			/// hasPlatformAgc.
			/// </summary>
			public bool HasPlatformAgc {
				get {
					if (id_hasPlatformAgc == IntPtr.Zero)
						id_hasPlatformAgc = JNIEnv.GetMethodID (class_ref, "hasPlatformAgc", "()Z");
					return JNIEnv.CallBooleanMethod (Handle, id_hasPlatformAgc);
				}
			}

			static Delegate GetHasPlatformNsHandler ()
			{
				if (cb_hasPlatformNs == null)
					cb_hasPlatformNs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPlatformNs);
				return cb_hasPlatformNs;
			}

			static bool n_HasPlatformNs (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.HasPlatformNs;
			}
			/// <summary>
			/// Reads hasPlatformNs through the same cached-ID path; only the name and the
			/// id_hasPlatformNs cache differ.
			/// </summary>
			public bool HasPlatformNs {
				get {
					if (id_hasPlatformNs == IntPtr.Zero)
						id_hasPlatformNs = JNIEnv.GetMethodID (class_ref, "hasPlatformNs", "()Z");
					return JNIEnv.CallBooleanMethod (Handle, id_hasPlatformNs);
				}
			}

			/// <summary>
			/// The Java name keeps its get prefix, getP2pAvoid24Ghz, in the cb_ field and in the
			/// lookup string, while the managed property drops it.
			/// </summary>
			static Delegate GetGetP2pAvoid24GhzHandler ()
			{
				if (cb_getP2pAvoid24Ghz == null)
					cb_getP2pAvoid24Ghz = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetP2pAvoid24Ghz);
				return cb_getP2pAvoid24Ghz;
			}

			static bool n_GetP2pAvoid24Ghz (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.P2pAvoid24Ghz;
			}
			/// <summary>
			/// The string passed to GetMethodID must match the Java method name exactly; the
			/// managed property name plays no part in the lookup.
			/// </summary>
			public bool P2pAvoid24Ghz {
				get {
					if (id_getP2pAvoid24Ghz == IntPtr.Zero)
						id_getP2pAvoid24Ghz = JNIEnv.GetMethodID (class_ref, "getP2pAvoid24Ghz", "()Z");
					return JNIEnv.CallBooleanMethod (Handle, id_getP2pAvoid24Ghz);
				}
			}

			static Delegate GetGetP2pGoSupportedHandler ()
			{
				if (cb_getP2pGoSupported == null)
					cb_getP2pGoSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetP2pGoSupported);
				return cb_getP2pGoSupported;
			}

			static bool n_GetP2pGoSupported (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.P2pGoSupported;
			}
			/// <summary>
			/// Boolean read of getP2pGoSupported on the wrapped object, with its own cached method
			/// ID.
			/// </summary>
			public bool P2pGoSupported {
				get {
					if (id_getP2pGoSupported == IntPtr.Zero)
						id_getP2pGoSupported = JNIEnv.GetMethodID (class_ref, "getP2pGoSupported", "()Z");
					return JNIEnv.CallBooleanMethod (Handle, id_getP2pGoSupported);
				}
			}

			static Delegate GetGetSetAudioModeHandler ()
			{
				if (cb_getSetAudioMode == null)
					cb_getSetAudioMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetSetAudioMode);
				return cb_getSetAudioMode;
			}

			static bool n_GetSetAudioMode (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.SetAudioMode;
			}
			/// <summary>
			/// Despite its name this is a read-only property: it takes no value and only returns
			/// the bool that getSetAudioMode gives back.
			/// </summary>
			public bool SetAudioMode {
				get {
					if (id_getSetAudioMode == IntPtr.Zero)
						id_getSetAudioMode = JNIEnv.GetMethodID (class_ref, "getSetAudioMode", "()Z");
					return JNIEnv.CallBooleanMethod (Handle, id_getSetAudioMode);
				}
			}

			static Delegate GetGetSetAudioRecordSourceHandler ()
			{
				if (cb_getSetAudioRecordSource == null)
					cb_getSetAudioRecordSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetSetAudioRecordSource);
				return cb_getSetAudioRecordSource;
			}

			static bool n_GetSetAudioRecordSource (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.SetAudioRecordSource;
			}
			/// <summary>
			/// Also read-only: it returns the bool from getSetAudioRecordSource.
			/// </summary>
			public bool SetAudioRecordSource {
				get {
					if (id_getSetAudioRecordSource == IntPtr.Zero)
						id_getSetAudioRecordSource = JNIEnv.GetMethodID (class_ref, "getSetAudioRecordSource", "()Z");
					return JNIEnv.CallBooleanMethod (Handle, id_getSetAudioRecordSource);
				}
			}

			/// <summary>
			/// Int-returning handler, so the delegate's result type is int rather than bool.
			/// </summary>
			static Delegate GetGetSupportedCameraApiVersionHandler ()
			{
				if (cb_getSupportedCameraApiVersion == null)
					cb_getSupportedCameraApiVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSupportedCameraApiVersion);
				return cb_getSupportedCameraApiVersion;
			}

			static int n_GetSupportedCameraApiVersion (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.SupportedCameraApiVersion;
			}
			/// <summary>
			/// Returns the int that getSupportedCameraApiVersion yields; no range is applied on
			/// this side.
			/// </summary>
			public int SupportedCameraApiVersion {
				get {
					if (id_getSupportedCameraApiVersion == IntPtr.Zero)
						id_getSupportedCameraApiVersion = JNIEnv.GetMethodID (class_ref, "getSupportedCameraApiVersion", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getSupportedCameraApiVersion);
				}
			}

			static Delegate GetGetWebRtcAecRouteHandler ()
			{
				if (cb_getWebRtcAecRoute == null)
					cb_getWebRtcAecRoute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWebRtcAecRoute);
				return cb_getWebRtcAecRoute;
			}

			static int n_GetWebRtcAecRoute (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.WebRtcAecRoute;
			}
			/// <summary>
			/// Int read of getWebRtcAecRoute, following the lazy-lookup path of
			/// EncoderProfileLevel.
			/// </summary>
			public int WebRtcAecRoute {
				get {
					if (id_getWebRtcAecRoute == IntPtr.Zero)
						id_getWebRtcAecRoute = JNIEnv.GetMethodID (class_ref, "getWebRtcAecRoute", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getWebRtcAecRoute);
				}
			}

			static Delegate GetGetWebRtcAgcCompressionGainHandler ()
			{
				if (cb_getWebRtcAgcCompressionGain == null)
					cb_getWebRtcAgcCompressionGain = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWebRtcAgcCompressionGain);
				return cb_getWebRtcAgcCompressionGain;
			}

			static int n_GetWebRtcAgcCompressionGain (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.WebRtcAgcCompressionGain;
			}
			/// <summary>
			/// Int read of getWebRtcAgcCompressionGain, with its own cached method ID.
			/// </summary>
			public int WebRtcAgcCompressionGain {
				get {
					if (id_getWebRtcAgcCompressionGain == IntPtr.Zero)
						id_getWebRtcAgcCompressionGain = JNIEnv.GetMethodID (class_ref, "getWebRtcAgcCompressionGain", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getWebRtcAgcCompressionGain);
				}
			}

			static Delegate GetGetWebRtcAgcDBFSHandler ()
			{
				if (cb_getWebRtcAgcDBFS == null)
					cb_getWebRtcAgcDBFS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWebRtcAgcDBFS);
				return cb_getWebRtcAgcDBFS;
			}

			static int n_GetWebRtcAgcDBFS (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.WebRtcAgcDBFS;
			}
			/// <summary>
			/// Int read of getWebRtcAgcDBFS; the value is passed through unchanged.
			/// </summary>
			public int WebRtcAgcDBFS {
				get {
					if (id_getWebRtcAgcDBFS == IntPtr.Zero)
						id_getWebRtcAgcDBFS = JNIEnv.GetMethodID (class_ref, "getWebRtcAgcDBFS", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getWebRtcAgcDBFS);
				}
			}

			static Delegate GetGetWebRtcAgcLimiterEnableHandler ()
			{
				if (cb_getWebRtcAgcLimiterEnable == null)
					cb_getWebRtcAgcLimiterEnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetWebRtcAgcLimiterEnable);
				return cb_getWebRtcAgcLimiterEnable;
			}

			static bool n_GetWebRtcAgcLimiterEnable (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.WebRtcAgcLimiterEnable;
			}
			/// <summary>
			/// Boolean read of getWebRtcAgcLimiterEnable, signature ()Z.
			/// </summary>
			public bool WebRtcAgcLimiterEnable {
				get {
					if (id_getWebRtcAgcLimiterEnable == IntPtr.Zero)
						id_getWebRtcAgcLimiterEnable = JNIEnv.GetMethodID (class_ref, "getWebRtcAgcLimiterEnable", "()Z");
					return JNIEnv.CallBooleanMethod (Handle, id_getWebRtcAgcLimiterEnable);
				}
			}

			static Delegate GetGetWebRtcNsLevelHandler ()
			{
				if (cb_getWebRtcNsLevel == null)
					cb_getWebRtcNsLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWebRtcNsLevel);
				return cb_getWebRtcNsLevel;
			}

			static int n_GetWebRtcNsLevel (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.WebRtcNsLevel;
			}
			/// <summary>
			/// Int read of getWebRtcNsLevel, signature ()I.
			/// </summary>
			public int WebRtcNsLevel {
				get {
					if (id_getWebRtcNsLevel == IntPtr.Zero)
						id_getWebRtcNsLevel = JNIEnv.GetMethodID (class_ref, "getWebRtcNsLevel", "()I");
					return JNIEnv.CallIntMethod (Handle, id_getWebRtcNsLevel);
				}
			}

			/// <summary>
			/// Handler for a two-argument callback: after the environment and this pointers come an
			/// int and a raw object handle, then the bool result, matching
			/// n_CheckPictureResolution's parameters.
			/// </summary>
			static Delegate GetCheckPictureResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_Handler ()
			{
				if (cb_checkPictureResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ == null)
					cb_checkPictureResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_CheckPictureResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_);
				return cb_checkPictureResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_;
			}

			/// <summary>
			/// p0 arrives as a plain int, but the Resolution argument arrives as a raw handle in
			/// native_p1 and must become a managed wrapper before forwarding.
			/// </summary>
			static bool n_CheckPictureResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// This GetObject overload takes no jnienv. Its result is declared nullable so that
				// a null Java argument can be forwarded as null to CheckPictureResolution.
				global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution? p1 = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (native_p1, JniHandleOwnership.DoNotTransfer);
				return __this.CheckPictureResolution (p0, p1);
			}

			/// <summary>
			/// The signature (ILcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)Z
			/// means an int, then a Resolution object, returning boolean; the $ is JNI's separator
			/// for the nested Resolution class.
			/// </summary>
			public unsafe bool CheckPictureResolution (int p0, global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution? p1)
			{
				if (id_checkPictureResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ == IntPtr.Zero)
					id_checkPictureResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ = JNIEnv.GetMethodID (class_ref, "checkPictureResolution", "(ILcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)Z");
				// stackalloc reserves one JValue per Java parameter on the stack, so the buffer
				// lasts only for this call and needs no freeing; the method's unsafe modifier is
				// what permits the pointer.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				// A null Resolution is sent as IntPtr.Zero, which Java receives as null; otherwise
				// the wrapper's Handle goes in. For CheckPictureResolution(3, r), slot 0 holds 3
				// and slot 1 holds r.Handle.
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
				// The order of __args must follow the JNI signature; with the slots swapped, Java
				// would get an int where it expects an object reference.
				return JNIEnv.CallBooleanMethod (Handle, id_checkPictureResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_, __args);
			}

			static Delegate GetCheckPreviewResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_Handler ()
			{
				if (cb_checkPreviewResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ == null)
					cb_checkPreviewResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_CheckPreviewResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_);
				return cb_checkPreviewResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_;
			}

			/// <summary>
			/// Mirrors the picture-resolution callback step for step, forwarding to
			/// CheckPreviewResolution instead.
			/// </summary>
			static bool n_CheckPreviewResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution? p1 = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (native_p1, JniHandleOwnership.DoNotTransfer);
				return __this.CheckPreviewResolution (p0, p1);
			}

			/// <summary>
			/// Same steps as CheckPictureResolution, differing only in the Java name
			/// checkPreviewResolution and its own id_ cache.
			/// </summary>
			public unsafe bool CheckPreviewResolution (int p0, global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution? p1)
			{
				if (id_checkPreviewResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ == IntPtr.Zero)
					id_checkPreviewResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ = JNIEnv.GetMethodID (class_ref, "checkPreviewResolution", "(ILcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)Z");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
				return JNIEnv.CallBooleanMethod (Handle, id_checkPreviewResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_, __args);
			}

			/// <summary>
			/// The delegate returns IntPtr because a string result travels back to Java as an
			/// object reference.
			/// </summary>
			static Delegate GetDeviceNameHandler ()
			{
				if (cb_deviceName == null)
					cb_deviceName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DeviceName);
				return cb_deviceName;
			}

			static IntPtr n_DeviceName (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The managed string becomes a new Java string, and its reference is the
				// callback's result.
				return JNIEnv.NewString (__this.DeviceName ());
			}

			/// <summary>
			/// Declared nullable because the Java method may return null; ()Ljava/lang/String;
			/// marks an object result, so CallObjectMethod is used.
			/// </summary>
			public string? DeviceName ()
			{
				if (id_deviceName == IntPtr.Zero)
					id_deviceName = JNIEnv.GetMethodID (class_ref, "deviceName", "()Ljava/lang/String;");
				// TransferLocalRef hands the local reference from CallObjectMethod to GetString,
				// which releases it once the string has been read.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_deviceName), JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Three ints in and an IntPtr out, since the float array result goes back to Java as
			/// an array reference.
			/// </summary>
			static Delegate GetEncodedOutputTransform_IIIHandler ()
			{
				if (cb_encodedOutputTransform_III == null)
					cb_encodedOutputTransform_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_EncodedOutputTransform_III);
				return cb_encodedOutputTransform_III;
			}

			static IntPtr n_EncodedOutputTransform_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// NewArray builds a Java float array from the managed result and returns its
				// reference to Java.
				return JNIEnv.NewArray (__this.EncodedOutputTransform (p0, p1, p2));
			}

			/// <summary>
			/// (III)[F means three int parameters and a float array result.
			/// EncodedOutputTransform(a, b, c) fills slot 0 with a, slot 1 with b and slot 2 with
			/// c, in signature order.
			/// </summary>
			public unsafe float[] EncodedOutputTransform (int p0, int p1, int p2)
			{
				if (id_encodedOutputTransform_III == IntPtr.Zero)
					id_encodedOutputTransform_III = JNIEnv.GetMethodID (class_ref, "encodedOutputTransform", "(III)[F");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// The cast is needed because GetArray returns a general Array; typeof(float) sets
				// the element type, and TransferLocalRef lets GetArray release the returned local
				// reference.
				return (float[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_encodedOutputTransform_III, __args), JniHandleOwnership.TransferLocalRef, typeof (float));
			}

			static Delegate GetEncodingInputColorFormatHandler ()
			{
				if (cb_encodingInputColorFormat == null)
					cb_encodingInputColorFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_EncodingInputColorFormat);
				return cb_encodingInputColorFormat;
			}

			static int n_EncodingInputColorFormat (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.EncodingInputColorFormat ();
			}

			/// <summary>
			/// Exposed as a method, not a property, so callers use parentheses; the call path is
			/// otherwise the same as for the int properties.
			/// </summary>
			public int EncodingInputColorFormat ()
			{
				if (id_encodingInputColorFormat == IntPtr.Zero)
					id_encodingInputColorFormat = JNIEnv.GetMethodID (class_ref, "encodingInputColorFormat", "()I");
				return JNIEnv.CallIntMethod (Handle, id_encodingInputColorFormat);
			}

			static Delegate GetEncodingMethodHandler ()
			{
				if (cb_encodingMethod == null)
					cb_encodingMethod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_EncodingMethod);
				return cb_encodingMethod;
			}

			static int n_EncodingMethod (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.EncodingMethod ();
			}

			/// <summary>
			/// Int result of encodingMethod, read without arguments through the cached
			/// id_encodingMethod.
			/// </summary>
			public int EncodingMethod ()
			{
				if (id_encodingMethod == IntPtr.Zero)
					id_encodingMethod = JNIEnv.GetMethodID (class_ref, "encodingMethod", "()I");
				return JNIEnv.CallIntMethod (Handle, id_encodingMethod);
			}

			static Delegate GetEncodingUseYuvOffsetsHandler ()
			{
				if (cb_encodingUseYuvOffsets == null)
					cb_encodingUseYuvOffsets = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_EncodingUseYuvOffsets);
				return cb_encodingUseYuvOffsets;
			}

			static bool n_EncodingUseYuvOffsets (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.EncodingUseYuvOffsets ();
			}

			/// <summary>
			/// Bool result of encodingUseYuvOffsets, signature ()Z.
			/// </summary>
			public bool EncodingUseYuvOffsets ()
			{
				if (id_encodingUseYuvOffsets == IntPtr.Zero)
					id_encodingUseYuvOffsets = JNIEnv.GetMethodID (class_ref, "encodingUseYuvOffsets", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_encodingUseYuvOffsets);
			}

			static Delegate GetEncodingYuvHeightAlignHandler ()
			{
				if (cb_encodingYuvHeightAlign == null)
					cb_encodingYuvHeightAlign = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_EncodingYuvHeightAlign);
				return cb_encodingYuvHeightAlign;
			}

			static int n_EncodingYuvHeightAlign (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.EncodingYuvHeightAlign ();
			}

			/// <summary>
			/// Int result of encodingYuvHeightAlign; no check or rounding is applied here.
			/// </summary>
			public int EncodingYuvHeightAlign ()
			{
				if (id_encodingYuvHeightAlign == IntPtr.Zero)
					id_encodingYuvHeightAlign = JNIEnv.GetMethodID (class_ref, "encodingYuvHeightAlign", "()I");
				return JNIEnv.CallIntMethod (Handle, id_encodingYuvHeightAlign);
			}

			static Delegate GetEncodingYuvWidthAlignHandler ()
			{
				if (cb_encodingYuvWidthAlign == null)
					cb_encodingYuvWidthAlign = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_EncodingYuvWidthAlign);
				return cb_encodingYuvWidthAlign;
			}

			static int n_EncodingYuvWidthAlign (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.EncodingYuvWidthAlign ();
			}

			/// <summary>
			/// Int result of encodingYuvWidthAlign, taken through the same lazy-lookup path as the
			/// height counterpart.
			/// </summary>
			public int EncodingYuvWidthAlign ()
			{
				if (id_encodingYuvWidthAlign == IntPtr.Zero)
					id_encodingYuvWidthAlign = JNIEnv.GetMethodID (class_ref, "encodingYuvWidthAlign", "()I");
				return JNIEnv.CallIntMethod (Handle, id_encodingYuvWidthAlign);
			}

			/// <summary>
			/// Delegate for a callback taking one int and returning a Java string reference.
			/// </summary>
			static Delegate GetFlashModeOnTorch_IHandler ()
			{
				if (cb_flashModeOnTorch_I == null)
					cb_flashModeOnTorch_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_FlashModeOnTorch_I);
				return cb_flashModeOnTorch_I;
			}

			static IntPtr n_FlashModeOnTorch_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Forwards p0 and converts the managed string result into a new Java string for
				// the caller.
				return JNIEnv.NewString (__this.FlashModeOnTorch (p0));
			}

			/// <summary>
			/// (I)Ljava/lang/String; is one int in and a string out; the result is declared
			/// nullable because the Java side may return null.
			/// </summary>
			public unsafe string? FlashModeOnTorch (int p0)
			{
				if (id_flashModeOnTorch_I == IntPtr.Zero)
					id_flashModeOnTorch_I = JNIEnv.GetMethodID (class_ref, "flashModeOnTorch", "(I)Ljava/lang/String;");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				// TransferLocalRef makes GetString responsible for releasing the returned local
				// reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_flashModeOnTorch_I, __args), JniHandleOwnership.TransferLocalRef);
			}

			static Delegate GetFlushEncoderOnStopHandler ()
			{
				if (cb_flushEncoderOnStop == null)
					cb_flushEncoderOnStop = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_FlushEncoderOnStop);
				return cb_flushEncoderOnStop;
			}

			static bool n_FlushEncoderOnStop (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.FlushEncoderOnStop ();
			}

			/// <summary>
			/// Bool result of flushEncoderOnStop, with no arguments.
			/// </summary>
			public bool FlushEncoderOnStop ()
			{
				if (id_flushEncoderOnStop == IntPtr.Zero)
					id_flushEncoderOnStop = JNIEnv.GetMethodID (class_ref, "flushEncoderOnStop", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_flushEncoderOnStop);
			}

			/// <summary>
			/// Delegate for two ints in and a boolean out.
			/// </summary>
			static Delegate GetFocusAfterPreviewStart_IIHandler ()
			{
				if (cb_focusAfterPreviewStart_II == null)
					cb_focusAfterPreviewStart_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_FocusAfterPreviewStart_II);
				return cb_focusAfterPreviewStart_II;
			}

			static bool n_FocusAfterPreviewStart_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.FocusAfterPreviewStart (p0, p1);
			}

			/// <summary>
			/// (II)Z means two ints and a boolean result; p0 fills slot 0 and p1 fills slot 1.
			/// </summary>
			public unsafe bool FocusAfterPreviewStart (int p0, int p1)
			{
				if (id_focusAfterPreviewStart_II == IntPtr.Zero)
					id_focusAfterPreviewStart_II = JNIEnv.GetMethodID (class_ref, "focusAfterPreviewStart", "(II)Z");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				return JNIEnv.CallBooleanMethod (Handle, id_focusAfterPreviewStart_II, __args);
			}

			/// <summary>
			/// Builds the focusBeforePicture callback delegate on first request and keeps it in
			/// cb_focusBeforePicture_I; it takes one int and returns a bool.
			/// </summary>
			static Delegate GetFocusBeforePicture_IHandler ()
			{
				if (cb_focusBeforePicture_I == null)
					cb_focusBeforePicture_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, bool>) n_FocusBeforePicture_I);
				return cb_focusBeforePicture_I;
			}

			/// <summary>
			/// Finds the managed IProfile behind native__this, as the other callbacks do, and
			/// returns its FocusBeforePicture result for p0 to Java.
			/// </summary>
			static bool n_FocusBeforePicture_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.FocusBeforePicture (p0);
			}
		}
	}
}

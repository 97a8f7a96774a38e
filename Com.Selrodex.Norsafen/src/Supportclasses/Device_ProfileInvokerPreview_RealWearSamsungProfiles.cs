/*
 * Lets managed code and Java call each other through the Java interface Device$Profile, and wraps
 * four Java profile classes that extend DefaultProfile. IProfileInvoker works in two directions.
 * Each public method looks up a Java method ID once and then calls that method on the wrapped Java
 * object. Each static n_ method is entered from Java, finds the managed object and forwards to its
 * managed method. Both directions share the cached method IDs and delegates held in static fields.
 * Each profile class reads its Java static fields on demand and creates its Java instance in its
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Supportclasses {
	public partial class Device : global::Java.Lang.Object {
		internal partial class IProfileInvoker : global::Java.Lang.Object, IProfile {
			/// <summary>
			/// Peer metadata for the Java interface type, keyed by its JNI name; the nested type is
			/// written with '$' as JNI requires.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$Profile", typeof (IProfileInvoker));

	#pragma warning disable 0169
			/// <summary>
			/// Entry point for Java calls to previewNeedsMirror. DoNotTransfer is used because the
			/// JNI caller still owns the incoming this-reference, so the wrapper must not release
			/// it.
			/// </summary>
			static bool n_PreviewNeedsMirror_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PreviewNeedsMirror (p0, p1);
			}
	#pragma warning restore 0169

			/// <summary>
			/// Calls previewNeedsMirror(int, int) on the Java object behind Handle and returns its
			/// boolean result.
			/// </summary>
			public unsafe bool PreviewNeedsMirror (int p0, int p1)
			{
				// The method ID is looked up on the first call and cached in a static field, so
				// later calls skip GetMethodID. The name and "(II)Z" signature must match the Java
				// method exactly, or the lookup fails.
				if (id_previewNeedsMirror_II == IntPtr.Zero)
					id_previewNeedsMirror_II = JNIEnv.GetMethodID (class_ref, "previewNeedsMirror", "(II)Z");
				// The argument block lives on the stack only for this method's frame, which is
				// enough because the JNI call below is synchronous.
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				// The two ints go in declaration order: __args[0] is p0 and __args[1] is p1,
				// matching the (II) part of the signature.
				bool __rm = JNIEnv.CallBooleanMethod (Handle, id_previewNeedsMirror_II, __args);
				return __rm;
			}

	#pragma warning disable 0169
			/// <summary>
			/// Creates the JNI-callable delegate for n_PreviewTransform_III on first use and caches
			/// it in cb_previewTransform_III, so each later request returns the same delegate
			/// instance.
			/// </summary>
			static Delegate GetPreviewTransform_IIIHandler ()
			{
				if (cb_previewTransform_III == null)
					cb_previewTransform_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIII_L) n_PreviewTransform_III);
				return cb_previewTransform_III;
			}

			/// <summary>
			/// Entry point for Java calls to previewTransform. The managed result is turned into a
			/// new Java float array, and that reference is returned to the JNI caller.
			/// </summary>
			static IntPtr n_PreviewTransform_III (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewArray creates a fresh Java array local reference from the managed float[];
				// ownership passes to Java through the return value.
				return JNIEnv.NewArray (__this.PreviewTransform (p0, p1, p2));
			}
	#pragma warning restore 0169

			/// <summary>
			/// Calls previewTransform(int, int, int), whose signature "(III)[F" returns a Java
			/// float array, and converts it into a managed float[].
			/// </summary>
			public unsafe float[] PreviewTransform (int p0, int p1, int p2)
			{
				if (id_previewTransform_III == IntPtr.Zero)
					id_previewTransform_III = JNIEnv.GetMethodID (class_ref, "previewTransform", "(III)[F");
				JValue* __args = stackalloc JValue [3];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				__args [2] = new JValue (p2);
				// TransferLocalRef hands the local reference returned by CallObjectMethod to
				// GetArray, so the conversion releases it once the managed array has been built.
				float[] __rm = (float[]) JNIEnv.GetArray (JNIEnv.CallObjectMethod (Handle, id_previewTransform_III, __args), JniHandleOwnership.TransferLocalRef, typeof (float));
				return __rm;
			}

	#pragma warning disable 0169
			/// <summary>
			/// Same lazy create-and-cache pattern as the other handler getters; the delegate type
			/// has no int parameters and returns a reference, matching n_ProfileName.
			/// </summary>
			static Delegate GetProfileNameHandler ()
			{
				if (cb_profileName == null)
					cb_profileName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ProfileName);
				return cb_profileName;
			}

			/// <summary>
			/// Entry point for Java calls to profileName; the managed string is converted back into
			/// a new Java string for the caller.
			/// </summary>
			static IntPtr n_ProfileName (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString returns a new local reference, and it is handed to Java as the return
				// value.
				return JNIEnv.NewString (__this.ProfileName ());
			}
	#pragma warning restore 0169

			/// <summary>
			/// Calls the no-argument profileName() and converts the returned java.lang.String into
			/// a managed string.
			/// </summary>
			public unsafe string ProfileName ()
			{
				if (id_profileName == IntPtr.Zero)
					id_profileName = JNIEnv.GetMethodID (class_ref, "profileName", "()Ljava/lang/String;");
				// The Java string's local reference is transferred to GetString, so no separate
				// DeleteLocalRef is needed here.
				string __rm = JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_profileName), JniHandleOwnership.TransferLocalRef);
				return __rm;
			}

	#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for n_RemoveInvalidPictureResolutions_ILjava_util_List_; the
			/// int-plus-reference parameter list and reference return match that method.
			/// </summary>
			static Delegate GetRemoveInvalidPictureResolutions_ILjava_util_List_Handler ()
			{
				if (cb_removeInvalidPictureResolutions_ILjava_util_List_ == null)
					cb_removeInvalidPictureResolutions_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_RemoveInvalidPictureResolutions_ILjava_util_List_);
				return cb_removeInvalidPictureResolutions_ILjava_util_List_;
			}

			/// <summary>
			/// Entry point for Java calls to removeInvalidPictureResolutions. It wraps the incoming
			/// java.util.List, calls the managed method, and returns the result as a Java list.
			/// </summary>
			static IntPtr n_RemoveInvalidPictureResolutions_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The incoming list is wrapped with DoNotTransfer because the Java caller still
				// owns that reference; the wrapper must not delete it.
				global::System.Collections.Generic.IList<global::Android.Hardware.Camera.Size> p1 = global::Android.Runtime.JavaList<global::Android.Hardware.Camera.Size>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle produces a local reference for the returned list, and that
				// reference becomes the JNI return value.
				return global::Android.Runtime.JavaList<global::Android.Hardware.Camera.Size>.ToLocalJniHandle (__this.RemoveInvalidPictureResolutions (p0, p1));
			}
	#pragma warning restore 0169

			/// <summary>
			/// Calls removeInvalidPictureResolutions(int, List) on the Java object and returns its
			/// List result as an IList of Camera.Size.
			/// </summary>
			public unsafe global::System.Collections.Generic.IList<global::Android.Hardware.Camera.Size> RemoveInvalidPictureResolutions (int p0, global::System.Collections.Generic.IList<global::Android.Hardware.Camera.Size> p1)
			{
				if (id_removeInvalidPictureResolutions_ILjava_util_List_ == IntPtr.Zero)
					id_removeInvalidPictureResolutions_ILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "removeInvalidPictureResolutions", "(ILjava/util/List;)Ljava/util/List;");
				// The managed list is turned into a Java list local reference so it can be passed
				// as the second argument, __args[1].
				IntPtr native_p1 = global::Android.Runtime.JavaList<global::Android.Hardware.Camera.Size>.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				// The returned Java list's local reference is transferred to the wrapper, which
				// then owns it.
				global::System.Collections.Generic.IList<global::Android.Hardware.Camera.Size> __rm = global::Android.Runtime.JavaList<global::Android.Hardware.Camera.Size>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_removeInvalidPictureResolutions_ILjava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				// The argument list's local reference is released only after the call has
				// returned, because Java reads it during the call. Without this, each call would
				// leave one more entry in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p1);
				return __rm;
			}

	#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for the preview-size variant; it has the same shape as the
			/// picture-size handler getter.
			/// </summary>
			static Delegate GetRemoveInvalidPreviewResolutions_ILjava_util_List_Handler ()
			{
				if (cb_removeInvalidPreviewResolutions_ILjava_util_List_ == null)
					cb_removeInvalidPreviewResolutions_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_L) n_RemoveInvalidPreviewResolutions_ILjava_util_List_);
				return cb_removeInvalidPreviewResolutions_ILjava_util_List_;
			}

			/// <summary>
			/// Works like n_RemoveInvalidPictureResolutions_ILjava_util_List_, but forwards to
			/// RemoveInvalidPreviewResolutions.
			/// </summary>
			static IntPtr n_RemoveInvalidPreviewResolutions_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Android.Hardware.Camera.Size> p1 = global::Android.Runtime.JavaList<global::Android.Hardware.Camera.Size>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaList<global::Android.Hardware.Camera.Size>.ToLocalJniHandle (__this.RemoveInvalidPreviewResolutions (p0, p1));
			}
	#pragma warning restore 0169

			/// <summary>
			/// Same marshalling steps as RemoveInvalidPictureResolutions, including deleting the
			/// temporary argument reference after the call; only the Java method name and the
			/// cached ID field differ.
			/// </summary>
			public unsafe global::System.Collections.Generic.IList<global::Android.Hardware.Camera.Size> RemoveInvalidPreviewResolutions (int p0, global::System.Collections.Generic.IList<global::Android.Hardware.Camera.Size> p1)
			{
				if (id_removeInvalidPreviewResolutions_ILjava_util_List_ == IntPtr.Zero)
					id_removeInvalidPreviewResolutions_ILjava_util_List_ = JNIEnv.GetMethodID (class_ref, "removeInvalidPreviewResolutions", "(ILjava/util/List;)Ljava/util/List;");
				// The temporary Java list created here is released by the DeleteLocalRef after the
				// call.
				IntPtr native_p1 = global::Android.Runtime.JavaList<global::Android.Hardware.Camera.Size>.ToLocalJniHandle (p1);
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				global::System.Collections.Generic.IList<global::Android.Hardware.Camera.Size> __rm = global::Android.Runtime.JavaList<global::Android.Hardware.Camera.Size>.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_removeInvalidPreviewResolutions_ILjava_util_List_, __args), JniHandleOwnership.TransferLocalRef);
				JNIEnv.DeleteLocalRef (native_p1);
				return __rm;
			}

	#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for n_RestartOnFlashModeChange_I, whose single int parameter and
			/// boolean return match "(I)Z".
			/// </summary>
			static Delegate GetRestartOnFlashModeChange_IHandler ()
			{
				if (cb_restartOnFlashModeChange_I == null)
					cb_restartOnFlashModeChange_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_RestartOnFlashModeChange_I);
				return cb_restartOnFlashModeChange_I;
			}

			/// <summary>
			/// Entry point for Java calls to restartOnFlashModeChange; the managed bool is returned
			/// straight to JNI.
			/// </summary>
			static bool n_RestartOnFlashModeChange_I (IntPtr jnienv, IntPtr native__this, int p0)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.RestartOnFlashModeChange (p0);
			}
	#pragma warning restore 0169

			/// <summary>
			/// Calls restartOnFlashModeChange(int) on the Java object and returns its boolean
			/// result.
			/// </summary>
			public unsafe bool RestartOnFlashModeChange (int p0)
			{
				if (id_restartOnFlashModeChange_I == IntPtr.Zero)
					id_restartOnFlashModeChange_I = JNIEnv.GetMethodID (class_ref, "restartOnFlashModeChange", "(I)Z");
				// A single slot is enough because the signature "(I)Z" takes one int.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (p0);
				bool __rm = JNIEnv.CallBooleanMethod (Handle, id_restartOnFlashModeChange_I, __args);
				return __rm;
			}

	#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for n_Save_Ljava_lang_String_, which takes one reference and
			/// returns nothing (void).
			/// </summary>
			static Delegate GetSave_Ljava_lang_String_Handler ()
			{
				if (cb_save_Ljava_lang_String_ == null)
					cb_save_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_Save_Ljava_lang_String_);
				return cb_save_Ljava_lang_String_;
			}

			/// <summary>
			/// Entry point for Java calls to save(String); the Java string is converted to a
			/// managed string before the managed Save runs.
			/// </summary>
			static void n_Save_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer leaves the caller's string reference alone, because the JNI caller
				// still owns it.
				string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.Save (p0);
			}
	#pragma warning restore 0169

			/// <summary>
			/// Calls save(String) on the Java object, passing p0 as a newly created Java string.
			/// </summary>
			public unsafe void Save (string p0)
			{
				if (id_save_Ljava_lang_String_ == IntPtr.Zero)
					id_save_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "save", "(Ljava/lang/String;)V");
				// NewString creates a local reference that this method owns and must release after
				// the call.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (native_p0);
				JNIEnv.CallVoidMethod (Handle, id_save_Ljava_lang_String_, __args);
				// Deleting the temporary string reference after the void call keeps repeated saves
				// from filling the local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}

	#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for n_SetRecordingHint_II; it takes two ints and returns a bool,
			/// matching "(II)Z".
			/// </summary>
			static Delegate GetSetRecordingHint_IIHandler ()
			{
				if (cb_setRecordingHint_II == null)
					cb_setRecordingHint_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_SetRecordingHint_II);
				return cb_setRecordingHint_II;
			}

			/// <summary>
			/// Entry point for Java calls to setRecordingHint; the two ints are passed through
			/// unchanged.
			/// </summary>
			static bool n_SetRecordingHint_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SetRecordingHint (p0, p1);
			}
	#pragma warning restore 0169

			/// <summary>
			/// Calls setRecordingHint(int, int) and returns the Java boolean; it uses the same
			/// lookup-then-call pattern as PreviewNeedsMirror.
			/// </summary>
			public unsafe bool SetRecordingHint (int p0, int p1)
			{
				if (id_setRecordingHint_II == IntPtr.Zero)
					id_setRecordingHint_II = JNIEnv.GetMethodID (class_ref, "setRecordingHint", "(II)Z");
				JValue* __args = stackalloc JValue [2];
				__args [0] = new JValue (p0);
				__args [1] = new JValue (p1);
				bool __rm = JNIEnv.CallBooleanMethod (Handle, id_setRecordingHint_II, __args);
				return __rm;
			}

	#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for n_ToXml_Lorg_xmlpull_v1_XmlSerializer_, which takes one
			/// reference and returns void.
			/// </summary>
			static Delegate GetToXml_Lorg_xmlpull_v1_XmlSerializer_Handler ()
			{
				if (cb_toXml_Lorg_xmlpull_v1_XmlSerializer_ == null)
					cb_toXml_Lorg_xmlpull_v1_XmlSerializer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ToXml_Lorg_xmlpull_v1_XmlSerializer_);
				return cb_toXml_Lorg_xmlpull_v1_XmlSerializer_;
			}

			/// <summary>
			/// Entry point for Java calls to toXml; the serializer reference is wrapped as an
			/// IXmlSerializer before being forwarded.
			/// </summary>
			static void n_ToXml_Lorg_xmlpull_v1_XmlSerializer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// GetObject with DoNotTransfer wraps the serializer without taking ownership of
				// the caller's reference.
				global::Org.XmlPull.V1.IXmlSerializer p0 = global::Java.Lang.Object.GetObject<global::Org.XmlPull.V1.IXmlSerializer> (native_p0, JniHandleOwnership.DoNotTransfer);
				__this.ToXml (p0);
			}
	#pragma warning restore 0169

			/// <summary>
			/// Calls toXml(XmlSerializer) on the Java object, passing along the serializer's
			/// existing Java handle.
			/// </summary>
			public unsafe void ToXml (global::Org.XmlPull.V1.IXmlSerializer p0)
			{
				if (id_toXml_Lorg_xmlpull_v1_XmlSerializer_ == IntPtr.Zero)
					id_toXml_Lorg_xmlpull_v1_XmlSerializer_ = JNIEnv.GetMethodID (class_ref, "toXml", "(Lorg/xmlpull/v1/XmlSerializer;)V");
				JValue* __args = stackalloc JValue [1];
				// A null serializer becomes IntPtr.Zero, which JNI passes as Java null. No new
				// reference is created in either case, which is why this method, unlike Save, has
				// no DeleteLocalRef.
				__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				JNIEnv.CallVoidMethod (Handle, id_toXml_Lorg_xmlpull_v1_XmlSerializer_, __args);
			}

	#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for n_UseCamera2Api; it has no parameters besides the JNI env
			/// and this-pointer, and returns a bool.
			/// </summary>
			static Delegate GetUseCamera2ApiHandler ()
			{
				if (cb_useCamera2Api == null)
					cb_useCamera2Api = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_UseCamera2Api);
				return cb_useCamera2Api;
			}

			/// <summary>
			/// Entry point for Java calls to useCamera2Api; it forwards to the managed
			/// implementation.
			/// </summary>
			static bool n_UseCamera2Api (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.UseCamera2Api ();
			}
	#pragma warning restore 0169

			/// <summary>
			/// Calls the no-argument useCamera2Api() on the Java object.
			/// </summary>
			public unsafe bool UseCamera2Api ()
			{
				if (id_useCamera2Api == IntPtr.Zero)
					id_useCamera2Api = JNIEnv.GetMethodID (class_ref, "useCamera2Api", "()Z");
				// With no arguments, the argument-less CallBooleanMethod overload is used, so no
				// argument block is allocated.
				bool __rm = JNIEnv.CallBooleanMethod (Handle, id_useCamera2Api);
				return __rm;
			}

	#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for n_UseWebRtcAec; it has the same shape as the other
			/// no-argument boolean handlers.
			/// </summary>
			static Delegate GetUseWebRtcAecHandler ()
			{
				if (cb_useWebRtcAec == null)
					cb_useWebRtcAec = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_UseWebRtcAec);
				return cb_useWebRtcAec;
			}

			/// <summary>
			/// Entry point for Java calls to useWebRtcAec; it forwards to the managed
			/// implementation.
			/// </summary>
			static bool n_UseWebRtcAec (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.UseWebRtcAec ();
			}
	#pragma warning restore 0169

			/// <summary>
			/// Calls useWebRtcAec() and returns the Java boolean; the method ID is cached in
			/// id_useWebRtcAec after the first call.
			/// </summary>
			public unsafe bool UseWebRtcAec ()
			{
				if (id_useWebRtcAec == IntPtr.Zero)
					id_useWebRtcAec = JNIEnv.GetMethodID (class_ref, "useWebRtcAec", "()Z");
				bool __rm = JNIEnv.CallBooleanMethod (Handle, id_useWebRtcAec);
				return __rm;
			}

	#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for n_UseWebRtcAgc in cb_useWebRtcAgc.
			/// </summary>
			static Delegate GetUseWebRtcAgcHandler ()
			{
				if (cb_useWebRtcAgc == null)
					cb_useWebRtcAgc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_UseWebRtcAgc);
				return cb_useWebRtcAgc;
			}

			/// <summary>
			/// Entry point for Java calls to useWebRtcAgc; it forwards to the managed
			/// implementation.
			/// </summary>
			static bool n_UseWebRtcAgc (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.UseWebRtcAgc ();
			}
	#pragma warning restore 0169

			/// <summary>
			/// Calls useWebRtcAgc() and returns the Java boolean; the method ID is cached in
			/// id_useWebRtcAgc.
			/// </summary>
			public unsafe bool UseWebRtcAgc ()
			{
				if (id_useWebRtcAgc == IntPtr.Zero)
					id_useWebRtcAgc = JNIEnv.GetMethodID (class_ref, "useWebRtcAgc", "()Z");
				bool __rm = JNIEnv.CallBooleanMethod (Handle, id_useWebRtcAgc);
				return __rm;
			}

	#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for n_UseWebRtcNs in cb_useWebRtcNs.
			/// </summary>
			static Delegate GetUseWebRtcNsHandler ()
			{
				if (cb_useWebRtcNs == null)
					cb_useWebRtcNs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_UseWebRtcNs);
				return cb_useWebRtcNs;
			}

			/// <summary>
			/// Entry point for Java calls to useWebRtcNs; it forwards to the managed
			/// implementation.
			/// </summary>
			static bool n_UseWebRtcNs (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.UseWebRtcNs ();
			}
	#pragma warning restore 0169

			/// <summary>
			/// Calls useWebRtcNs() and returns the Java boolean; the method ID is cached in
			/// id_useWebRtcNs.
			/// </summary>
			public unsafe bool UseWebRtcNs ()
			{
				if (id_useWebRtcNs == IntPtr.Zero)
					id_useWebRtcNs = JNIEnv.GetMethodID (class_ref, "useWebRtcNs", "()Z");
				bool __rm = JNIEnv.CallBooleanMethod (Handle, id_useWebRtcNs);
				return __rm;
			}

	#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for n_Version, which returns an int, matching "()I".
			/// </summary>
			static Delegate GetVersionHandler ()
			{
				if (cb_version == null)
					cb_version = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Version);
				return cb_version;
			}

			/// <summary>
			/// Entry point for Java calls to version(); the managed int is returned unchanged.
			/// </summary>
			static int n_Version (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Version ();
			}
	#pragma warning restore 0169

			/// <summary>
			/// Calls version() on the Java object and returns its int result.
			/// </summary>
			public unsafe int Version ()
			{
				if (id_version == IntPtr.Zero)
					id_version = JNIEnv.GetMethodID (class_ref, "version", "()I");
				// CallIntMethod is the int-returning counterpart of the boolean calls above; a
				// Java int maps directly to a C# int.
				int __rm = JNIEnv.CallIntMethod  (Handle, id_version);
				return __rm;
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.RealWearHmt1Profile']"
		[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/Device$RealWearHmt1Profile", DoNotGenerateAcw=true)]
		public partial class RealWearHmt1Profile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile {

			/// <summary>
			/// Peer metadata for this profile's Java class. It backs class_ref, JniPeerMembers,
			/// ThresholdClass, ThresholdType, the static field read and the constructor.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$RealWearHmt1Profile", typeof (RealWearHmt1Profile));

			/// <summary>
			/// Handle of this profile's Java class, taken from the peer metadata rather than looked
			/// up by name on each use.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Exposes this class's own metadata, so member lookups resolve against this Java class
			/// rather than against DefaultProfile.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports this class's Java class to the Java.Lang.Object base as the boundary for
			/// this level of the hierarchy.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed counterpart of ThresholdClass; both come from the same _members
			/// instance, so they describe the same type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java instance; the transfer value tells the base whether to take
			/// ownership of javaReference.
			/// </summary>
			protected RealWearHmt1Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.RealWearHmt1Profile']/field[@name='REALWEAR_DEVICE_NAME']"
			[Register ("REALWEAR_DEVICE_NAME")]
			public const string RealwearDeviceName = "HMT-1";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.RealWearHmt1Profile']/field[@name='REALWEAR_MODEL_IDS']"
			[Register ("REALWEAR_MODEL_IDS")]
			public static global::System.Collections.Generic.IList<string>? RealwearModelIds {
				// Every read fetches the Java static String[] field again; nothing is cached on
				// the managed side.
				get {
					// The key joins the Java field name with its JNI type "[Ljava/lang/String;";
					// it must match the Java field's declared type for the lookup to succeed.
					const string __id = "REALWEAR_MODEL_IDS.[Ljava/lang/String;";
				// GetObjectValue returns a local reference to the array, which the next line takes
				// over.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets the conversion into IList<string> release the array
				// reference it received.
				return global::Android.Runtime.JavaArray<global::System.String>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.RealWearHmt1Profile']/constructor[@name='Device.RealWearHmt1Profile' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe RealWearHmt1Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is already non-zero when the base constructor has bound this object to a
				// Java instance. Returning here avoids creating a second Java object.
				if (Handle != IntPtr.Zero)
					return;

				   // JNI signature of the parameterless Java constructor that is invoked.
				   const string __id = "()V";

				// Passing GetType() rather than a fixed type lets a managed subclass have its own
				// Java type instantiated.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// The new local reference is transferred to this object, which from then on owns
				// the Java instance.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs after SetHandle, so for a subclass this object is already bound to its
				// handle when the Java constructor executes.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.RealWearSimulatorProfile']"
		[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/Device$RealWearSimulatorProfile", DoNotGenerateAcw=true)]
		public partial class RealWearSimulatorProfile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile {

			/// <summary>
			/// Peer metadata for this profile's Java class; its members follow the same pattern as
			/// RealWearHmt1Profile's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$RealWearSimulatorProfile", typeof (RealWearSimulatorProfile));

			/// <summary>
			/// Handle of this profile's Java class, taken from _members.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Exposes this class's own metadata for member lookups.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// This class's Java class, reported to the base as the hierarchy boundary.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java instance with the given ownership transfer.
			/// </summary>
			protected RealWearSimulatorProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.RealWearSimulatorProfile']/field[@name='REALWEAR_DEVICE_NAME']"
			[Register ("REALWEAR_DEVICE_NAME")]
			public const string RealwearDeviceName = "bullhead";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.RealWearSimulatorProfile']/field[@name='REALWEAR_MODEL_IDS']"
			[Register ("REALWEAR_MODEL_IDS")]
			public static global::System.Collections.Generic.IList<string>? RealwearModelIds {
				// Reads the Java static String[] field anew on each access.
				get {
					// The field name is joined with its JNI array type; this string is the lookup
					// key.
					const string __id = "REALWEAR_MODEL_IDS.[Ljava/lang/String;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The array's local reference is transferred to, and released by, the conversion.
				return global::Android.Runtime.JavaArray<global::System.String>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.RealWearSimulatorProfile']/constructor[@name='Device.RealWearSimulatorProfile' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe RealWearSimulatorProfile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the base has already bound a Java instance to this object.
				if (Handle != IntPtr.Zero)
					return;

				   const string __id = "()V";

				// Creates the Java object for GetType(), which may be a managed subclass.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Takes ownership of the new reference before construction completes.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the "()V" constructor after the handle has been
				// bound.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.SamsungGalaxyNoteTabletProfile']"
		[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/Device$SamsungGalaxyNoteTabletProfile", DoNotGenerateAcw=true)]
		public partial class SamsungGalaxyNoteTabletProfile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile {

			/// <summary>
			/// Peer metadata for this profile's Java class, used by every member below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$SamsungGalaxyNoteTabletProfile", typeof (SamsungGalaxyNoteTabletProfile));

			/// <summary>
			/// Class handle taken from _members.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Metadata exposed so lookups resolve against this Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class reported as this level's boundary.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java instance; ownership depends on transfer.
			/// </summary>
			protected SamsungGalaxyNoteTabletProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.SamsungGalaxyNoteTabletProfile']/field[@name='SAMSUNG_GALAXY_NOTE_TABLET_DEVICE_NAME']"
			[Register ("SAMSUNG_GALAXY_NOTE_TABLET_DEVICE_NAME")]
			public const string SamsungGalaxyNoteTabletDeviceName = "lt03wifiue";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.SamsungGalaxyNoteTabletProfile']/field[@name='SAMSUNG_GALAXY_NOTE_TABLET_MODEL_IDS']"
			[Register ("SAMSUNG_GALAXY_NOTE_TABLET_MODEL_IDS")]
			public static global::System.Collections.Generic.IList<string>? SamsungGalaxyNoteTabletModelIds {
				// This getter reads a differently named static field from the other profiles; the
				// key must match the Java field name exactly.
				get {
					const string __id = "SAMSUNG_GALAXY_NOTE_TABLET_MODEL_IDS.[Ljava/lang/String;";
				// Fetches a local reference to the String[] field value.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Converts to IList<string> and releases the transferred reference.
				return global::Android.Runtime.JavaArray<global::System.String>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.SamsungGalaxyNoteTabletProfile']/constructor[@name='Device.SamsungGalaxyNoteTabletProfile' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe SamsungGalaxyNoteTabletProfile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// An already bound handle means the Java object exists, so no new one is made.
				if (Handle != IntPtr.Zero)
					return;

				   const string __id = "()V";

				// Starts creation using the runtime type of this instance.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Binds and takes ownership of the new Java reference.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes with the parameterless Java constructor.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}


		// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.SamsungGalaxyTabActive2Profile']"
		[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/Device$SamsungGalaxyTabActive2Profile", DoNotGenerateAcw=true)]
		public partial class SamsungGalaxyTabActive2Profile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile {

			/// <summary>
			/// Peer metadata for this profile's Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$SamsungGalaxyTabActive2Profile", typeof (SamsungGalaxyTabActive2Profile));

			/// <summary>
			/// Class handle taken from _members.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Metadata exposed for member lookups on this class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class reported as the boundary for this level.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java instance under the given ownership rule.
			/// </summary>
			protected SamsungGalaxyTabActive2Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.SamsungGalaxyTabActive2Profile']/field[@name='SAMSUNG_GALAXY_TAB_ACTIVE2_DEVICE_NAME']"
			[Register ("SAMSUNG_GALAXY_TAB_ACTIVE2_DEVICE_NAME")]
			public const string SamsungGalaxyTabActive2DeviceName = "gtactive2wifi";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.SamsungGalaxyTabActive2Profile']/field[@name='SAMSUNG_GALAXY_TAB_ACTIVE2_MODEL_IDS']"
			[Register ("SAMSUNG_GALAXY_TAB_ACTIVE2_MODEL_IDS")]
			public static global::System.Collections.Generic.IList<string>? SamsungGalaxyTabActive2ModelIds {
				// Reads this class's own model-ID static field on every access, with no managed
				// caching.
				get {
					const string __id = "SAMSUNG_GALAXY_TAB_ACTIVE2_MODEL_IDS.[Ljava/lang/String;";
				// Local reference to the String[] value, handed to the next line.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Converts the array and releases the transferred reference.
				return global::Android.Runtime.JavaArray<global::System.String>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.SamsungGalaxyTabActive2Profile']/constructor[@name='Device.SamsungGalaxyTabActive2Profile' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe SamsungGalaxyTabActive2Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java instance is already bound to this object.
				if (Handle != IntPtr.Zero)
					return;

				   const string __id = "()V";

				// Creates the Java object for the actual runtime type.
				var __o = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				// Takes ownership of the reference before the constructor completes.
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the "()V" constructor; this call must come after SetHandle, as in the other
				// profiles.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}
	}
}

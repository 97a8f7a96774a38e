/*
 * Bridges the Java camera and audio device-profile classes to .NET so that managed code can call
 * them and Java can call back into managed overrides. DefaultProfile forwards each public virtual
 * method to its Java counterpart through the shared _members table, keyed by a "name.signature"
 * string. Each method also has a static n_ callback that Java reaches through a delegate, which a
 * Get…Handler method builds once and caches. DeviceEmulatorProfile, HtcOneM7Profile and
 * HtcOneM9Profile derive from DefaultProfile. They add string constants and static array fields
 * that are read from Java on every access, and the first two also add constructors and the
 * peer-lookup overrides the runtime uses.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Supportclasses {
	public partial class Device : Java.Lang.Object {
		public partial class DefaultProfile : Java.Lang.Object, Device.IProfile {

			/// <summary>
			/// Returns the Java resolution object for the given camera id, wrapped as a managed
			/// Resolution. The Register attribute ties this method to the Java name, the JNI
			/// signature (one int in, a Resolution object out) and the handler that lets a managed
			/// override be reached from Java.
			/// </summary>
			[Register ("minPreviewOutputResolution", "(I)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetMinPreviewOutputResolution_IHandler")]
			public virtual unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution MinPreviewOutputResolution (int cameraId)
			{
				// The id is the Java method name followed by its JNI signature, and _members uses
				// it to find the Java method. If either part drifts from the Java declaration, the
				// lookup fails when the method is called.
				const string __id = "minPreviewOutputResolution.(I)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
				// The single argument slot lives on the stack, so no heap allocation is made, and
				// it is only valid until this method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (cameraId);
				// TransferLocalRef hands the returned local reference to the managed wrapper,
				// which releases it so it is not left in the JNI local reference table.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Builds the delegate that Java calls for modelIds on the first request and caches it
			/// in the static field, so later requests return the same delegate.
			/// </summary>
			static Delegate GetModelIdsHandler ()
			{
				if (cb_modelIds == null)
					cb_modelIds = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_ModelIds);
				return cb_modelIds;
			}

			/// <summary>
			/// Entry point from Java: it recovers the managed peer for the Java object and then
			/// calls the virtual ModelIds, so a managed subclass override runs.
			/// </summary>
			static IntPtr n_ModelIds (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because the reference belongs to the calling Java frame,
				// and the wrapper must not release it.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Turns the managed list into a new Java list reference that is returned to the
				// Java caller.
				return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.ModelIds ());
			}

			/// <summary>
			/// Returns the Java list of model id strings as a managed IList&lt;string&gt; that
			/// wraps the Java list.
			/// </summary>
			[Register ("modelIds", "()Ljava/util/List;", "GetModelIdsHandler")]
			public virtual unsafe global::System.Collections.Generic.IList<string> ModelIds ()
			{
				const string __id = "modelIds.()Ljava/util/List;";
				// Passes null for the arguments because the Java method takes no parameters.
				return global::Android.Runtime.JavaList<string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Creates and caches the callback for pictureOutputTransform. Its delegate shape is
			/// the JNI environment, the object and three ints, returning an object handle.
			/// </summary>
			static Delegate GetPictureOutputTransform_IIIHandler ()
			{
				if (cb_pictureOutputTransform_III == null)
					cb_pictureOutputTransform_III = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_PictureOutputTransform_III);
				return cb_pictureOutputTransform_III;
			}

			/// <summary>
			/// Called from Java with the three ints in the same order as the Java signature, and
			/// returns a local reference to the Java Matrix behind the managed result.
			/// </summary>
			static IntPtr n_PictureOutputTransform_III (IntPtr jnienv, IntPtr native__this, int cameraId, int facing, int orientation)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PictureOutputTransform (cameraId, facing, orientation));
			}

			/// <summary>
			/// Asks Java for the Matrix used to transform picture output for a camera id, facing
			/// and orientation.
			/// </summary>
			[Register ("pictureOutputTransform", "(III)Landroid/graphics/Matrix;", "GetPictureOutputTransform_IIIHandler")]
			public virtual unsafe global::Android.Graphics.Matrix PictureOutputTransform (int cameraId, int facing, int orientation)
			{
				const string __id = "pictureOutputTransform.(III)Landroid/graphics/Matrix;";
				// Three slots are needed because the signature is (III). The slot order must match
				// the Java parameter order: cameraId, then facing, then orientation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (cameraId);
				__args [1] = new JniArgumentValue (facing);
				__args [2] = new JniArgumentValue (orientation);
				// Wraps the returned Java Matrix as a managed Matrix and takes over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Caches the callback for previewFormat. It has no arguments beyond the environment
			/// and the object, and returns an int.
			/// </summary>
			static Delegate GetPreviewFormatHandler ()
			{
				if (cb_previewFormat == null)
					cb_previewFormat = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, int>) n_PreviewFormat);
				return cb_previewFormat;
			}

			/// <summary>
			/// Returns the int straight to Java; no handle conversion is needed for a primitive.
			/// </summary>
			static int n_PreviewFormat (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PreviewFormat ();
			}

			[Register ("previewFormat", "()I", "GetPreviewFormatHandler")]
			public virtual unsafe int PreviewFormat ()
			{
				const string __id = "previewFormat.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

			/// <summary>
			/// Caches the callback for previewNeedsMirror, whose delegate takes two ints and
			/// returns a bool.
			/// </summary>
			static Delegate GetPreviewNeedsMirror_IIHandler ()
			{
				if (cb_previewNeedsMirror_II == null)
					cb_previewNeedsMirror_II = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, int, int, bool>) n_PreviewNeedsMirror_II);
				return cb_previewNeedsMirror_II;
			}

			/// <summary>
			/// Dispatches a Java call to the virtual PreviewNeedsMirror, so a managed override's
			/// answer reaches Java.
			/// </summary>
			static bool n_PreviewNeedsMirror_II (IntPtr jnienv, IntPtr native__this, int cameraId, int facing)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.PreviewNeedsMirror (cameraId, facing);
			}

			/// <summary>
			/// Returns whether Java reports that the preview for this camera id and facing needs
			/// mirroring. Z in the signature is the JNI boolean.
			/// </summary>
			[Register ("previewNeedsMirror", "(II)Z", "GetPreviewNeedsMirror_IIHandler")]
			public virtual unsafe bool PreviewNeedsMirror (int cameraId, int facing)
			{
				const string __id = "previewNeedsMirror.(II)Z";
				// Two slots are used, cameraId first and facing second, as in the Java signature
				// (II).
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (cameraId);
				__args [1] = new JniArgumentValue (facing);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			}

			/// <summary>
			/// Caches the callback for previewTransform, which returns an array handle to Java.
			/// </summary>
			static Delegate GetPreviewTransform_IIIHandler ()
			{
				if (cb_previewTransform_III == null)
					cb_previewTransform_III = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_PreviewTransform_III);
				return cb_previewTransform_III;
			}

			static IntPtr n_PreviewTransform_III (IntPtr jnienv, IntPtr native__this, int cameraId, int facing, int orientation)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Creates a new Java float array from the managed result and returns its handle to
				// the Java caller.
				return global::Android.Runtime.JNIEnv.NewArray (__this.PreviewTransform (cameraId, facing, orientation));
			}

			/// <summary>
			/// Fetches the preview transform as a float array for a camera id, facing and
			/// orientation. [F in the signature is a Java float array.
			/// </summary>
			[Register ("previewTransform", "(III)[F", "GetPreviewTransform_IIIHandler")]
			public virtual unsafe float[] PreviewTransform (int cameraId, int facing, int orientation)
			{
				const string __id = "previewTransform.(III)[F";
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (cameraId);
				__args [1] = new JniArgumentValue (facing);
				__args [2] = new JniArgumentValue (orientation);
				// GetArray with typeof(float) turns the Java array into a managed array, and the
				// cast gives float[]. TransferLocalRef releases the Java reference.
				return (float[]) global::Android.Runtime.JNIEnv.GetArray (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			}

			/// <summary>
			/// Caches the callback for profileName, which returns a string handle.
			/// </summary>
			static Delegate GetProfileNameHandler ()
			{
				if (cb_profileName == null)
					cb_profileName = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, IntPtr>) n_ProfileName);
				return cb_profileName;
			}

			static IntPtr n_ProfileName (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the managed name into a new Java string reference for the caller.
				return global::Android.Runtime.JNIEnv.NewString (__this.ProfileName ());
			}

			/// <summary>
			/// Returns the profile's name from Java as a managed string, converted by
			/// JNIEnv.GetString, which also takes over the returned reference.
			/// </summary>
			[Register ("profileName", "()Ljava/lang/String;", "GetProfileNameHandler")]
			public virtual unsafe string ProfileName ()
			{
				const string __id = "profileName.()Ljava/lang/String;";
				return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Caches the callback for removeInvalidPictureResolutions, taking a camera id and a
			/// Java list handle.
			/// </summary>
			static Delegate GetRemoveInvalidPictureResolutions_ILjava_util_List_Handler ()
			{
				if (cb_removeInvalidPictureResolutions_ILjava_util_List_ == null)
					cb_removeInvalidPictureResolutions_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_RemoveInvalidPictureResolutions_ILjava_util_List_);
				return cb_removeInvalidPictureResolutions_ILjava_util_List_;
			}

			static IntPtr n_RemoveInvalidPictureResolutions_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int cameraId, IntPtr native_sizes)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming Java list without taking ownership, because the Java caller
				// still owns that reference.
				global::System.Collections.Generic.IList<global::Android.Hardware.Camera.Size> sizes = global::Android.Runtime.JavaList<global::Android.Hardware.Camera.Size>.FromJniHandle (native_sizes, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaList<global::Android.Hardware.Camera.Size>.ToLocalJniHandle (__this.RemoveInvalidPictureResolutions (cameraId, sizes));
			}

			/// <summary>
			/// Passes a list of camera sizes to Java for a camera id and returns the list that Java
			/// gives back, wrapped as a managed IList.
			/// </summary>
			[Register ("removeInvalidPictureResolutions", "(ILjava/util/List;)Ljava/util/List;", "GetRemoveInvalidPictureResolutions_ILjava_util_List_Handler")]
			public virtual unsafe global::System.Collections.Generic.IList<global::Android.Hardware.Camera.Size> RemoveInvalidPictureResolutions (int cameraId, global::System.Collections.Generic.IList<global::Android.Hardware.Camera.Size> sizes)
			{
				const string __id = "removeInvalidPictureResolutions.(ILjava/util/List;)Ljava/util/List;";
				// Converts the managed list into a Java list reference. This local reference must
				// be deleted in the finally block, whether the call returns or throws.
				IntPtr native_sizes = JavaList<global::Android.Hardware.Camera.Size>.ToLocalJniHandle (sizes);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (cameraId);
					__args [1] = new JniArgumentValue (native_sizes);
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Android.Runtime.JavaList<global::Android.Hardware.Camera.Size>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the argument's local reference after the call, so repeated calls do
					// not fill the local reference table.
					JNIEnv.DeleteLocalRef (native_sizes);
					// Keeps sizes reachable until the Java call has finished, so its peer is not
					// collected while Java may still use it.
					GC.KeepAlive (sizes);
				}
			}

			/// <summary>
			/// Caches the callback for removeInvalidPreviewResolutions. It follows the same pattern
			/// as the picture variant, but for preview sizes.
			/// </summary>
			static Delegate GetRemoveInvalidPreviewResolutions_ILjava_util_List_Handler ()
			{
				if (cb_removeInvalidPreviewResolutions_ILjava_util_List_ == null)
					cb_removeInvalidPreviewResolutions_ILjava_util_List_ = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_RemoveInvalidPreviewResolutions_ILjava_util_List_);
				return cb_removeInvalidPreviewResolutions_ILjava_util_List_;
			}

			/// <summary>
			/// Dispatches a Java call to the virtual RemoveInvalidPreviewResolutions and returns
			/// the resulting list as a new Java reference.
			/// </summary>
			static IntPtr n_RemoveInvalidPreviewResolutions_ILjava_util_List_ (IntPtr jnienv, IntPtr native__this, int cameraId, IntPtr native_sizes)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::System.Collections.Generic.IList<global::Android.Hardware.Camera.Size> sizes = global::Android.Runtime.JavaList<global::Android.Hardware.Camera.Size>.FromJniHandle (native_sizes, JniHandleOwnership.DoNotTransfer);
				return global::Android.Runtime.JavaList<global::Android.Hardware.Camera.Size>.ToLocalJniHandle (__this.RemoveInvalidPreviewResolutions (cameraId, sizes));
			}

			/// <summary>
			/// Same convert, call and release sequence as RemoveInvalidPictureResolutions, but it
			/// calls the Java removeInvalidPreviewResolutions method.
			/// </summary>
			[Register ("removeInvalidPreviewResolutions", "(ILjava/util/List;)Ljava/util/List;", "GetRemoveInvalidPreviewResolutions_ILjava_util_List_Handler")]
			public virtual unsafe global::System.Collections.Generic.IList<global::Android.Hardware.Camera.Size> RemoveInvalidPreviewResolutions (int cameraId, global::System.Collections.Generic.IList<global::Android.Hardware.Camera.Size> sizes)
			{
				const string __id = "removeInvalidPreviewResolutions.(ILjava/util/List;)Ljava/util/List;";
				IntPtr native_sizes = JavaList<global::Android.Hardware.Camera.Size>.ToLocalJniHandle (sizes);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (cameraId);
					__args [1] = new JniArgumentValue (native_sizes);
					global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					return global::Android.Runtime.JavaList<global::Android.Hardware.Camera.Size>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_sizes);
					GC.KeepAlive (sizes);
				}
			}

			/// <summary>
			/// Caches the callback for restartOnFlashModeChange, whose delegate takes one int and
			/// returns a bool.
			/// </summary>
			static Delegate GetRestartOnFlashModeChange_IHandler ()
			{
				if (cb_restartOnFlashModeChange_I == null)
					cb_restartOnFlashModeChange_I = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, int, bool>) n_RestartOnFlashModeChange_I);
				return cb_restartOnFlashModeChange_I;
			}

			static bool n_RestartOnFlashModeChange_I (IntPtr jnienv, IntPtr native__this, int cameraId)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.RestartOnFlashModeChange (cameraId);
			}

			/// <summary>
			/// Asks Java whether the camera with this id must restart when the flash mode changes.
			/// </summary>
			[Register ("restartOnFlashModeChange", "(I)Z", "GetRestartOnFlashModeChange_IHandler")]
			public virtual unsafe bool RestartOnFlashModeChange (int cameraId)
			{
				const string __id = "restartOnFlashModeChange.(I)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (cameraId);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			}

			/// <summary>
			/// Caches the callback for save. It is an Action because the Java method returns void.
			/// </summary>
			static Delegate GetSave_Ljava_lang_String_Handler ()
			{
				if (cb_save_Ljava_lang_String_ == null)
					cb_save_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_Save_Ljava_lang_String_);
				return cb_save_Ljava_lang_String_;
			}

			static void n_Save_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_path)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Converts the Java path into a managed string without taking over the caller's
				// reference.
				string path = JNIEnv.GetString (native_path, JniHandleOwnership.DoNotTransfer);
				__this.Save (path);
			}

			/// <summary>
			/// Passes the path to the Java save method and returns nothing.
			/// </summary>
			[Register ("save", "(Ljava/lang/String;)V", "GetSave_Ljava_lang_String_Handler")]
			public virtual unsafe void Save (string path)
			{
				const string __id = "save.(Ljava/lang/String;)V";
				// Creates a Java string for the path. The finally block deletes it even if the
				// Java call throws.
				IntPtr native_path = JNIEnv.NewString (path);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_path);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_path);
				}
			}

			/// <summary>
			/// Caches the callback for setRecordingHint, whose delegate takes two ints and returns
			/// a bool.
			/// </summary>
			static Delegate GetSetRecordingHint_IIHandler ()
			{
				if (cb_setRecordingHint_II == null)
					cb_setRecordingHint_II = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, int, int, bool>) n_SetRecordingHint_II);
				return cb_setRecordingHint_II;
			}

			static bool n_SetRecordingHint_II (IntPtr jnienv, IntPtr native__this, int cameraId, int facing)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SetRecordingHint (cameraId, facing);
			}

			/// <summary>
			/// Calls the Java setRecordingHint with the camera id and facing, and returns the
			/// boolean result from Java.
			/// </summary>
			[Register ("setRecordingHint", "(II)Z", "GetSetRecordingHint_IIHandler")]
			public virtual unsafe bool SetRecordingHint (int cameraId, int facing)
			{
				const string __id = "setRecordingHint.(II)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (cameraId);
				__args [1] = new JniArgumentValue (facing);
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			}

			/// <summary>
			/// Caches the callback for toXml, a void method that takes an XmlSerializer handle.
			/// </summary>
			static Delegate GetToXml_Lorg_xmlpull_v1_XmlSerializer_Handler ()
			{
				if (cb_toXml_Lorg_xmlpull_v1_XmlSerializer_ == null)
					cb_toXml_Lorg_xmlpull_v1_XmlSerializer_ = JNINativeWrapper.CreateDelegate ((global::System.Action<IntPtr, IntPtr, IntPtr>) n_ToXml_Lorg_xmlpull_v1_XmlSerializer_);
				return cb_toXml_Lorg_xmlpull_v1_XmlSerializer_;
			}

			static void n_ToXml_Lorg_xmlpull_v1_XmlSerializer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xmlSerializer)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Wraps the incoming handle as the managed IXmlSerializer interface, leaving
				// ownership with the Java caller.
				global::Org.XmlPull.V1.IXmlSerializer xmlSerializer = global::Java.Lang.Object.GetObject<global::Org.XmlPull.V1.IXmlSerializer> (native_xmlSerializer, JniHandleOwnership.DoNotTransfer);
				__this.ToXml (xmlSerializer);
			}

			/// <summary>
			/// Hands the serializer to the Java toXml method; the call returns nothing.
			/// </summary>
			[Register ("toXml", "(Lorg/xmlpull/v1/XmlSerializer;)V", "GetToXml_Lorg_xmlpull_v1_XmlSerializer_Handler")]
			public virtual unsafe void ToXml (global::Org.XmlPull.V1.IXmlSerializer xmlSerializer)
			{
				const string __id = "toXml.(Lorg/xmlpull/v1/XmlSerializer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null serializer is passed to Java as a zero handle, which Java receives as
					// null. Otherwise the serializer's own Java handle is used.
					__args [0] = new JniArgumentValue (xmlSerializer == null ? IntPtr.Zero : ((global::Java.Lang.Object) xmlSerializer).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the serializer alive until the call returns, so the handle passed in
					// the argument stays valid.
					GC.KeepAlive (xmlSerializer);
				}
			}

			/// <summary>
			/// Caches the callback for useCamera2Api.
			/// </summary>
			static Delegate GetUseCamera2ApiHandler ()
			{
				if (cb_useCamera2Api == null)
					cb_useCamera2Api = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, bool>) n_UseCamera2Api);
				return cb_useCamera2Api;
			}

			static bool n_UseCamera2Api (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.UseCamera2Api ();
			}

			/// <summary>
			/// Returns the Java flag for whether this profile uses the Camera2 API.
			/// </summary>
			[Register ("useCamera2Api", "()Z", "GetUseCamera2ApiHandler")]
			public virtual unsafe bool UseCamera2Api ()
			{
				const string __id = "useCamera2Api.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}

			/// <summary>
			/// Caches the callback for useWebRtcAec; the delegate shape matches the other
			/// parameterless bool methods.
			/// </summary>
			static Delegate GetUseWebRtcAecHandler ()
			{
				if (cb_useWebRtcAec == null)
					cb_useWebRtcAec = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, bool>) n_UseWebRtcAec);
				return cb_useWebRtcAec;
			}

			static bool n_UseWebRtcAec (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.UseWebRtcAec ();
			}

			/// <summary>
			/// Reads the Java boolean for useWebRtcAec; no arguments are passed.
			/// </summary>
			[Register ("useWebRtcAec", "()Z", "GetUseWebRtcAecHandler")]
			public virtual unsafe bool UseWebRtcAec ()
			{
				const string __id = "useWebRtcAec.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}

			/// <summary>
			/// Caches the callback for useWebRtcAgc.
			/// </summary>
			static Delegate GetUseWebRtcAgcHandler ()
			{
				if (cb_useWebRtcAgc == null)
					cb_useWebRtcAgc = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, bool>) n_UseWebRtcAgc);
				return cb_useWebRtcAgc;
			}

			static bool n_UseWebRtcAgc (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.UseWebRtcAgc ();
			}

			/// <summary>
			/// Reads the Java boolean for useWebRtcAgc, in the same way as UseWebRtcAec.
			/// </summary>
			[Register ("useWebRtcAgc", "()Z", "GetUseWebRtcAgcHandler")]
			public virtual unsafe bool UseWebRtcAgc ()
			{
				const string __id = "useWebRtcAgc.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}

			/// <summary>
			/// Caches the callback for useWebRtcNs.
			/// </summary>
			static Delegate GetUseWebRtcNsHandler ()
			{
				if (cb_useWebRtcNs == null)
					cb_useWebRtcNs = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, bool>) n_UseWebRtcNs);
				return cb_useWebRtcNs;
			}

			static bool n_UseWebRtcNs (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.UseWebRtcNs ();
			}

			/// <summary>
			/// Reads the Java boolean for useWebRtcNs.
			/// </summary>
			[Register ("useWebRtcNs", "()Z", "GetUseWebRtcNsHandler")]
			public virtual unsafe bool UseWebRtcNs ()
			{
				const string __id = "useWebRtcNs.()Z";
				return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			}

			/// <summary>
			/// Caches the callback for version, which returns an int.
			/// </summary>
			static Delegate GetVersionHandler ()
			{
				if (cb_version == null)
					cb_version = JNINativeWrapper.CreateDelegate ((global::System.Func<IntPtr, IntPtr, int>) n_Version);
				return cb_version;
			}

			static int n_Version (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.Version ();
			}

			/// <summary>
			/// Returns the profile's version int from Java.
			/// </summary>
			[Register ("version", "()I", "GetVersionHandler")]
			public virtual unsafe int Version ()
			{
				const string __id = "version.()I";
				return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
			}

			/// <summary>
			/// Binds this type to its Java class name. Every forwarding method above looks up its
			/// Java method through this shared table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$DefaultProfile", typeof (DefaultProfile));
		}

		/// <summary>
		/// DoNotGenerateAcw marks this as a wrapper for an existing Java class, so no extra Java
		/// wrapper class is emitted for it.
		/// </summary>
		[Register ("com/selrodex/norsafen/supportclasses/Device$DeviceEmulatorProfile", DoNotGenerateAcw=true)]
		public class DeviceEmulatorProfile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile {
			/// <summary>
			/// Being a const, the value is compiled into any code that reads it, so changing it
			/// only takes effect where that code is rebuilt.
			/// </summary>
			[Register ("EMULATOR_DEVICE_NAME")]
			public const string EmulatorDeviceName = (string) "emulator";

			[Register ("EMULATOR_MANUFACTURER_NAME")]
			public const string EmulatorManufacturerName = (string) "unknown";

			/// <summary>
			/// Reads the Java static array field on every access and wraps it as a new list, so the
			/// result is not cached.
			/// </summary>
			[Register ("EMULATOR_MODEL_IDS")]
			public static global::System.Collections.Generic.IList<string> EmulatorModelIds {
				get {
					// The field id joins the Java field name to its type, a string array.
					// TransferLocalRef lets the wrapper release the reference.
					return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("EMULATOR_MODEL_IDS.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Exposes the JNI class reference for this Java class, taken from the shared peer
			/// table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Peer table for this subclass. The overrides below return it so that lookups use this
			/// class and not DefaultProfile.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$DeviceEmulatorProfile", typeof (DeviceEmulatorProfile));
			/// <summary>
			/// Returns this subclass's peer table to the runtime in place of the base class's.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, this tells the runtime which Java class and managed
			/// type this binding stands for. A further-derived managed type can then be told apart
			/// from this one.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type recorded in the peer table, compared by the runtime against the
			/// object's actual type.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java object. The transfer value decides whether this wrapper takes
			/// over the given reference.
			/// </summary>
			protected DeviceEmulatorProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Creates a new Java object through the no-argument Java constructor.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe DeviceEmulatorProfile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If a handle is already set by the time the base constructor returns, the Java
				// object already exists, so it is not created a second time.
				if (Handle != IntPtr.Zero)
					return;

				// Creation is split into start and finish, with SetHandle in between. This binds
				// the handle before the Java constructor runs, so calls from it into managed
				// overrides find this object.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		/// <summary>
		/// Same structure as DeviceEmulatorProfile, bound to the HtcOneM7Profile Java class.
		/// </summary>
		[Register ("com/selrodex/norsafen/supportclasses/Device$HtcOneM7Profile", DoNotGenerateAcw=true)]
		public class HtcOneM7Profile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile {
			/// <summary>
			/// A compile-time constant, embedded in calling code when that code is compiled.
			/// </summary>
			[Register ("HTC_ONE_M7_DEVICE_NAME")]
			public const string HtcOneM7DeviceName = (string) "htcone_m7";

			/// <summary>
			/// Reads the Java static string array field anew and wraps it as a list on each access.
			/// </summary>
			[Register ("HTC_ONE_M7_MODEL_IDS")]
			public static global::System.Collections.Generic.IList<string> HtcOneM7ModelIds {
				get {
					return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("HTC_ONE_M7_MODEL_IDS.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class reference for HtcOneM7Profile, taken from its own peer table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Peer table for HtcOneM7Profile, returned by the overrides below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$HtcOneM7Profile", typeof (HtcOneM7Profile));
			/// <summary>
			/// Returns the HtcOneM7Profile peer table in place of the base class's table.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class reference that the runtime compares against when deciding how to route
			/// calls.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass for the same comparison.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java HtcOneM7Profile object under the given ownership rule.
			/// </summary>
			protected HtcOneM7Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Constructs a new Java HtcOneM7Profile unless a handle was already bound.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe HtcOneM7Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Same two-step creation as in DeviceEmulatorProfile, with the handle bound before
				// the Java constructor finishes.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		[Register ("com/selrodex/norsafen/supportclasses/Device$HtcOneM9Profile", DoNotGenerateAcw=true)]
		public partial class HtcOneM9Profile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile {
			/// <summary>
			/// Compile-time constant for this profile, embedded in callers at compile time.
			/// </summary>
			[Register ("HTC_ONE_M9_DEVICE_NAME")]
			public const string HtcOneM9DeviceName = (string) "htconem9";

			/// <summary>
			/// Each read fetches the Java static string array field and returns a fresh wrapper
			/// around it.
			/// </summary>
			[Register ("HTC_ONE_M9_MODEL_IDS")]
			public static global::System.Collections.Generic.IList<string> HtcOneM9ModelIds {
				get {
					return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("HTC_ONE_M9_MODEL_IDS.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class reference for this profile, read from the _members table.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}
		}
	}
}

/*
 * Exposes a Java camera-capture class to C# through JNI. Nearly every member is static and
 * forwards to a matching Java static method: it marshals strings, arrays and peer objects into JNI
 * arguments, then turns the Java result back into a C# value or wrapper. All lookups go through
 * the shared _members cache, keyed by the Java class path, using an id made of the Java member
 * name and its JNI signature. Camera, preview, encoder, focus and zoom values are read and written
 * only through Java calls, and this class keeps no managed fields for them. The nested Resolution
 * type wraps a Java width/height object and adds callback entry points, so Java can reach
 * overrides written in a managed subclass.
 */
using System;
using System.Linq;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Core {
	/// <summary>
        /// Generated from 'com.selrodex.norsafen.core.AndroidCaptureManager', name: 'AndroidCaptureManager', desc: ''
	/// </summary>
        /// <java-name>
        /// com/selrodex/norsafen/core/AndroidCaptureManager
        /// </java-name>
	[global::Android.Runtime.Register("com/selrodex/norsafen/core/AndroidCaptureManager", DoNotGenerateAcw=true)]
	public class AndroidCaptureManager : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/field[@name='MIN_ZOOM_FACTOR']"
		[Register ("MIN_ZOOM_FACTOR")]
        protected const int MinZoomFactor = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/field[@name='MAX_ZOOM_FACTOR']"
		[Register ("MAX_ZOOM_FACTOR")]
        protected const int MaxZoomFactor = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/field[@name='VERBOSE']"
		[Register ("VERBOSE")]
        public const bool Verbose = (bool) false;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/field[@name='TAG']"
		[Register ("TAG")]
        public const string Tag = (string) "AndroidCaptureManager";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/field[@name='FLASH_MODE_OFF']"
		[Register ("FLASH_MODE_OFF")]
        public const int FlashModeOff = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/field[@name='FLASH_MODE_ON']"
		[Register ("FLASH_MODE_ON")]
        public const int FlashModeOn = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/field[@name='FLASH_MODE_AUTO']"
		[Register ("FLASH_MODE_AUTO")]
        public const int FlashModeAuto = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/field[@name='FLASH_MODE_TRACK_ILLUM']"
		[Register ("FLASH_MODE_TRACK_ILLUM")]
        public const int FlashModeTrackIllum = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/field[@name='STILL_ERROR_NONE']"
		[Register ("STILL_ERROR_NONE")]
        public const int StillErrorNone = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/field[@name='STILL_ERROR_CAMERA_FAILURE']"
		[Register ("STILL_ERROR_CAMERA_FAILURE")]
        public const int StillErrorCameraFailure = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/field[@name='STILL_ERROR_DISK_WRITE_FAILURE']"
		[Register ("STILL_ERROR_DISK_WRITE_FAILURE")]
        public const int StillErrorDiskWriteFailure = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/field[@name='STILL_ERROR_UNKNOWN']"
		[Register ("STILL_ERROR_UNKNOWN")]
        public const int StillErrorUnknown = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/field[@name='STILL_IMAGE_CAPTURE_PROGRESS_STOPPED']"
		[Register ("STILL_IMAGE_CAPTURE_PROGRESS_STOPPED")]
        public const int StillImageCaptureProgressStopped = (int) 0;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/field[@name='STILL_IMAGE_CAPTURE_PROGRESS_STARTED']"
		[Register ("STILL_IMAGE_CAPTURE_PROGRESS_STARTED")]
        public const int StillImageCaptureProgressStarted = (int) 1;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/field[@name='STILL_IMAGE_CAPTURE_PROGRESS_STABILIZING']"
		[Register ("STILL_IMAGE_CAPTURE_PROGRESS_STABILIZING")]
        public const int StillImageCaptureProgressStabilizing = (int) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/field[@name='STILL_IMAGE_CAPTURE_PROGRESS_FOCUS_DONE']"
		[Register ("STILL_IMAGE_CAPTURE_PROGRESS_FOCUS_DONE")]
        public const int StillImageCaptureProgressFocusDone = (int) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/field[@name='STILL_IMAGE_CAPTURE_PROGRESS_CAPTURING']"
		[Register ("STILL_IMAGE_CAPTURE_PROGRESS_CAPTURING")]
        public const int StillImageCaptureProgressCapturing = (int) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/field[@name='STILL_IMAGE_CAPTURE_PROGRESS_PROCESSING']"
		[Register ("STILL_IMAGE_CAPTURE_PROGRESS_PROCESSING")]
        public const int StillImageCaptureProgressProcessing = (int) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/field[@name='STILL_IMAGE_CAPTURE_PROGRESS_SAVING']"
		[Register ("STILL_IMAGE_CAPTURE_PROGRESS_SAVING")]
        public const int StillImageCaptureProgressSaving = (int) 6;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/field[@name='STILL_IMAGE_CAPTURE_PROGRESS_ERROR']"
		[Register ("STILL_IMAGE_CAPTURE_PROGRESS_ERROR")]
        public const int StillImageCaptureProgressError = (int) 1000;

	/// <summary>
	/// One member cache for the whole class, bound to this Java class path. Every static and
	/// instance call below finds its Java member here by an id of the form name.signature, for
	/// example "getFlashMode.()I" for a method with no arguments that returns an int.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/AndroidCaptureManager", typeof (AndroidCaptureManager));

	/// <summary>
	/// Raw JNI handle of the Java class, resolved through _members. The reference belongs to
	/// _members, so code that reads it must not delete it.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the base Java.Lang.Object this class's member cache, so base-class machinery resolves
	/// members against this Java class and not the generic object table.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdClass and ThresholdType let the base class tell whether an instance is exactly this
	/// bound type or a managed subclass of it. The runtime uses that to choose between virtual and
	/// non-virtual Java dispatch.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Compared with the instance's real runtime type; when the two differ, the object is a managed
	/// subclass.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java object. The transfer argument says whether this wrapper takes over
	/// the given reference (TransferLocalRef or TransferGlobalRef) or leaves it with the caller
	/// (DoNotTransfer). The runtime uses this form when it surfaces a Java reference as a managed
	/// object.
	/// </summary>
	protected AndroidCaptureManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/constructor[@name='AndroidCaptureManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
                public unsafe AndroidCaptureManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle here means a Java object already exists for this peer, as when Java
			// constructed it and the runtime is now building the managed half. Returning early
			// avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: the empty () takes nothing and V returns
			// void.
			const string __id = "()V";
			// The runtime type is passed so that, when this is a managed subclass, the Java class
			// that is created follows that subclass and not this base binding.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The wrapper takes ownership of the new reference. From here on Handle is nonzero,
			// and the early-return check above sees it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes creation only after Handle is set, so the Java constructor can already
			// reach this managed object if it calls back into it.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Every read crosses JNI and asks Java again; nothing is cached here. Two reads can
		/// therefore return different renderers if Java changes its value between them.
		/// </summary>
		public static unsafe global::Com.Selrodex.Norsafen.Core.AndroidRenderer AndroidRenderer {
			[Register ("getAndroidRenderer", "()Lcom/selrodex/norsafen/core/AndroidRenderer;", "")]
			get {
				const string __id = "getAndroidRenderer.()Lcom/selrodex/norsafen/core/AndroidRenderer;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the local reference to the wrapper, which keeps its own
				// reference and frees the local one. A null Java result yields null, not an empty
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidRenderer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read-only: only a Java getter is bound, and no id is stored on the managed side.
		/// </summary>
		public static unsafe string CameraId {
			[Register ("getCameraId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getCameraId.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the Java string to a C# string and releases the local reference; a Java
				// null becomes a C# null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The getter and setter are separate Java methods. The C# side keeps no copy, so a get
		/// after a set returns whatever the Java getter reports.
		/// </summary>
		public static unsafe int CameraPreviewOrientation {
			[Register ("getCameraPreviewOrientation", "()I", "")]
			get {
				const string __id = "getCameraPreviewOrientation.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
			// The setter's (I)V means one int in and nothing back. It is a different Java method
			// from the SetCameraPreviewOrientation(Activity) overload further down, which JNI
			// tells apart by its (Landroid/app/Activity;)V signature.
			[Register ("setCameraPreviewOrientation", "(I)V", "")]
			set {
				const string __id = "setCameraPreviewOrientation.(I)V";
				// stackalloc keeps the argument block on the stack for the length of the call, so
				// no heap allocation or pinning is needed. It must hold exactly as many entries as
				// the signature has parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}

		/// <summary>
		/// Width and Height on the result are read live from the returned Java object on each
		/// access. They are not copied when this getter runs.
		/// </summary>
		public static unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution CurrentStillResolution {
			[Register ("getCurrentStillResolution", "()Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "")]
			get {
				const string __id = "getCurrentStillResolution.()Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read-only wrapper over the Java encoder object. Each read makes a fresh JNI call.
		/// </summary>
		public static unsafe global::Com.Selrodex.Norsafen.Core.AndroidEncoder Encoder {
			[Register ("getEncoder", "()Lcom/selrodex/norsafen/core/AndroidEncoder;", "")]
			get {
				const string __id = "getEncoder.()Lcom/selrodex/norsafen/core/AndroidEncoder;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidEncoder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read-only wrapper over the Java encoder settings. ConfigureEncoder is the separate call
		/// that passes width, height, bit rate, frame rate and group size as five ints.
		/// </summary>
		public static unsafe global::Com.Selrodex.Norsafen.Core.EncoderConfig EncoderConfig {
			[Register ("getEncoderConfig", "()Lcom/selrodex/norsafen/core/EncoderConfig;", "")]
			get {
				const string __id = "getEncoderConfig.()Lcom/selrodex/norsafen/core/EncoderConfig;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.EncoderConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read-only here; changes go through SetFlashMode, which returns a success flag. The int
		/// is returned unchanged. This class declares FlashModeOff to FlashModeTrackIllum (0 to 3)
		/// as named flash values, but no mapping is done here.
		/// </summary>
		public static unsafe int FlashMode {
			[Register ("getFlashMode", "()I", "")]
			get {
				const string __id = "getFlashMode.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Read-only. SetFocusLevel and SetFocus change focus through separate Java calls that each
		/// return a bool.
		/// </summary>
		public static unsafe int FocusLevel {
			[Register ("getFocusLevel", "()I", "")]
			get {
				const string __id = "getFocusLevel.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Read-only counterpart of SetFocusType; the int comes back exactly as Java returns it.
		/// </summary>
		public static unsafe int FocusType {
			[Register ("getFocusType", "()I", "")]
			get {
				const string __id = "getFocusType.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// The flag lives in Java, not in this class, and both directions cross JNI. ()Z on the
		/// getter means a Java boolean result.
		/// </summary>
		public static unsafe bool HasCameraPermission {
			[Register ("getHasCameraPermission", "()Z", "")]
			get {
				const string __id = "getHasCameraPermission.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
			// (Z)V: one Java boolean in, nothing back. The JniArgumentValue built from a bool
			// carries it as a jboolean.
			[Register ("setHasCameraPermission", "(Z)V", "")]
			set {
				const string __id = "setHasCameraPermission.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			}
		}

		/// <summary>
		/// Read-only; set through SetIlluminationLevel. GetMinIlluminationLevel and
		/// GetMaxIlluminationLevel are the related per-camera-id queries.
		/// </summary>
		public static unsafe int IlluminationLevel {
			[Register ("getIlluminationLevel", "()I", "")]
			get {
				const string __id = "getIlluminationLevel.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Read-only; SetIlluminationState is the matching setter call, and it returns a bool.
		/// </summary>
		public static unsafe bool IlluminationState {
			[Register ("getIlluminationState", "()Z", "")]
			get {
				const string __id = "getIlluminationState.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Queries Java on every read, so polling this in a loop costs one JNI round trip per read.
		/// </summary>
		public static unsafe bool IsCameraPreviewing {
			[Register ("isCameraPreviewing", "()Z", "")]
			get {
				const string __id = "isCameraPreviewing.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Read fresh from Java each time; no value is cached on the managed side.
		/// </summary>
		public static unsafe bool IsFocusAtPointSupported {
			[Register ("isFocusAtPointSupported", "()Z", "")]
			get {
				const string __id = "isFocusAtPointSupported.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Bound to isUsingMainCamera. UsingFrontCamera further down is a method, not a property,
		/// and calls a different Java method.
		/// </summary>
		public static unsafe bool IsUsingMainCamera {
			[Register ("isUsingMainCamera", "()Z", "")]
			get {
				const string __id = "isUsingMainCamera.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// An int from getMaxZoomLevel, separate from ZoomFactor, which is a float from another
		/// getter. The protected MinZoomFactor and MaxZoomFactor constants (1 and 3) are fixed in
		/// C# and are never read from Java.
		/// </summary>
		public static unsafe int MaxZoomLevel {
			[Register ("getMaxZoomLevel", "()I", "")]
			get {
				const string __id = "getMaxZoomLevel.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Returned as Java gives it. This class declares StillErrorNone to StillErrorUnknown (0 to
		/// 3), but nothing here translates the int into them.
		/// </summary>
		public static unsafe int StillImageError {
			[Register ("getStillImageError", "()I", "")]
			get {
				const string __id = "getStillImageError.()I";
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// The Java signature names the AndroidSurfaceView class, but the result is wrapped through
		/// the IAndroidSurfaceView interface type. SetView takes the same interface and passes its
		/// handle back to Java.
		/// </summary>
		public static unsafe global::Com.Selrodex.Norsafen.Core.IAndroidSurfaceView SurfaceView {
			[Register ("getSurfaceView", "()Lcom/selrodex/norsafen/core/AndroidSurfaceView;", "")]
			get {
				const string __id = "getSurfaceView.()Lcom/selrodex/norsafen/core/AndroidSurfaceView;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidSurfaceView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// ()F returns a Java float, which maps to a C# float without conversion.
		/// </summary>
		public static unsafe float ZoomFactor {
			[Register ("getZoomFactor", "()F", "")]
			get {
				const string __id = "getZoomFactor.()F";
				var __rm = _members.StaticMethods.InvokeSingleMethod (__id, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='SaveIodImage' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("SaveIodImage", "([BLjava/lang/String;II)V", "")]
		public static unsafe void SaveIodImage (byte[] data, string filename, int quality, int maxHeight)
		{
			// NewArray copies the managed bytes into a new Java byte[], and a null array gives a
			// zero handle that Java receives as null. A 1 MB image therefore costs one full copy
			// here and another copy back in the finally block.
			IntPtr native_data = JNIEnv.NewArray (data);
			// A new local reference to a Java copy of the filename. It is released in the finally
			// block so repeated calls do not pile up local references.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				// Four slots in the order of ([BLjava/lang/String;II)V: byte array, String, int
				// quality, int maxHeight. Swapping quality and maxHeight would compile without
				// complaint, because both are ints.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_data);
				__args [1] = new JniArgumentValue (native_filename);
				__args [2] = new JniArgumentValue (quality);
				__args [3] = new JniArgumentValue (maxHeight);
				_members.StaticMethods.InvokeVoidMethod ("SaveIodImage.([BLjava/lang/String;II)V", __args);
			} finally {
				// Runs even when the Java call throws. It is guarded by data != null because only
				// then was a Java array created.
				if (data != null) {
				// Copies the Java array back into data, so any bytes Java changed during the call
				// become visible to the caller. The caller's array can therefore differ after the
				// call returns.
				JNIEnv.CopyArray (native_data, data);
				JNIEnv.DeleteLocalRef (native_data);
				}
				// Released unconditionally; a null filename produced a zero handle here.
				JNIEnv.DeleteLocalRef (native_filename);
				// Keeps data reachable until the call and the copy-back finish, so the collector
				// cannot reclaim it mid-call.
				GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='SetIodFrameAvailable' and count(parameter)=0]"
		[Register ("SetIodFrameAvailable", "()V", "")]
		public static unsafe void SetIodFrameAvailable ()
		{
			// No arguments and no result, as ()V says; any state it touches is on the Java side.
			_members.StaticMethods.InvokeVoidMethod ("SetIodFrameAvailable.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='captureStill' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("captureStill", "(Ljava/lang/String;I)Z", "")]
		public static unsafe bool CaptureStill (string filename, int quality)
		{
			// A null filename reaches Java as null, because NewString turns null into a zero
			// handle.
			IntPtr native_filename = JNIEnv.NewString (filename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_filename);
				__args [1] = new JniArgumentValue (quality);
				// Returns Java's boolean directly, with no retry or error mapping in C#. A Java
				// exception comes out of this call as a managed exception, after the finally block
				// has released the filename.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("captureStill.(Ljava/lang/String;I)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_filename);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='clearFocusAtPoint' and count(parameter)=0]"
		[Register ("clearFocusAtPoint", "()Z", "")]
		public static unsafe bool ClearFocusAtPoint ()
		{
			// Returns Java's success flag. SetFocusAtPoint and IsFocusAtPointSupported are the
			// related calls bound in this class.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("clearFocusAtPoint.()Z", null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='configureEncoder' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("configureEncoder", "(IIIII)Z", "")]
		public static unsafe bool ConfigureEncoder (int width, int height, int bitRate, int frameRate, int gopSize)
		{
			// Five ints in signature order (IIIII)Z: width, height, bitRate, frameRate, gopSize.
			// The types give no protection against reordering, so ConfigureEncoder(1280, 720, 30,
			// 4000000, 60) compiles but sends 30 as the bit rate and 4000000 as the frame rate.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			__args [2] = new JniArgumentValue (bitRate);
			__args [3] = new JniArgumentValue (frameRate);
			__args [4] = new JniArgumentValue (gopSize);
			// Nothing here throws on a false result, so a caller that ignores the bool carries on
			// as if configuration succeeded.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("configureEncoder.(IIIII)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='convertFromOrientationToRotation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("convertFromOrientationToRotation", "(I)I", "")]
		public static unsafe int ConvertFromOrientationToRotation (int degrees)
		{
			// One int in, one int out. The mapping itself is done in Java, and the value is
			// returned unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (degrees);
			var __rm = _members.StaticMethods.InvokeInt32Method ("convertFromOrientationToRotation.(I)I", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='convertRotationToOrientation' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("convertRotationToOrientation", "(I)I", "")]
		public static unsafe int ConvertRotationToOrientation (int rotation)
		{
			// Partner of ConvertFromOrientationToRotation. Both are plain static calls, with no
			// state kept in C#.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (rotation);
			var __rm = _members.StaticMethods.InvokeInt32Method ("convertRotationToOrientation.(I)I", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='deinitialize' and count(parameter)=0]"
		[Register ("deinitialize", "()V", "")]
		public static unsafe void Deinitialize ()
		{
			// Void, so this call gives no way to learn whether anything was released or whether it
			// ran at all.
			_members.StaticMethods.InvokeVoidMethod ("deinitialize.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='encodeYUV420' and count(parameter)=7 and parameter[1][@type='java.nio.ByteBuffer'] and parameter[2][@type='java.nio.ByteBuffer'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='boolean']]"
		[Register ("encodeYUV420", "(Ljava/nio/ByteBuffer;Ljava/nio/ByteBuffer;IIIIZ)I", "")]
		public static unsafe int EncodeYUV420 (global::Java.Nio.ByteBuffer p0, global::Java.Nio.ByteBuffer p1, int p2, int p3, int p4, int p5, bool p6)
		{
			// The try/finally only keeps both buffers alive through the call. No local references
			// are created here, because the buffer wrappers already own theirs.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				// A null buffer is sent as a zero handle, which Java sees as null. Otherwise the
				// wrapper's own handle is passed, so Java receives the same ByteBuffer object the
				// caller holds, not a copy.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The four ints and the bool follow the order
				// (Ljava/nio/ByteBuffer;Ljava/nio/ByteBuffer;IIIIZ)I. With the names p2 to p6,
				// that signature order is the only guide to which value is which.
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				var __rm = _members.StaticMethods.InvokeInt32Method ("encodeYUV420.(Ljava/nio/ByteBuffer;Ljava/nio/ByteBuffer;IIIIZ)I", __args);
				return __rm;
			} finally {
				// Keep both wrappers alive until the call returns. Otherwise a wrapper that is no
				// longer used after its Handle was read could be collected, and its Java reference
				// freed during the call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='freeze' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("freeze", "(Z)Z", "")]
		public static unsafe bool Freeze (bool mode)
		{
			// (Z)Z: a boolean in and a boolean back; the mode is forwarded without checks.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mode);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("freeze.(Z)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='getCameraIds' and count(parameter)=0]"
		[Register ("getCameraIds", "()[Lcom/selrodex/norsafen/core/IAndroidCamera$CameraId;", "")]
		public static unsafe global::Com.Selrodex.Norsafen.Core.AndroidCameraCameraId[] GetCameraIds ()
		{
			// The signature returns an array of the Java IAndroidCamera$CameraId type, which is
			// bound here as AndroidCameraCameraId.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getCameraIds.()[Lcom/selrodex/norsafen/core/IAndroidCamera$CameraId;", null);
			// GetArray builds a new managed array, wraps each element and frees the local array
			// reference. A null Java array gives null, and an empty one gives a zero-length array.
			return (global::Com.Selrodex.Norsafen.Core.AndroidCameraCameraId[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Core.AndroidCameraCameraId));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='getMaxIlluminationLevel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMaxIlluminationLevel", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetMaxIlluminationLevel (string cameraId)
		{
			// The camera id is sent as a fresh Java string, and null becomes Java null. The
			// reference is freed in finally even if Java throws.
			IntPtr native_cameraId = JNIEnv.NewString (cameraId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cameraId);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getMaxIlluminationLevel.(Ljava/lang/String;)I", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_cameraId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='getMinIlluminationLevel' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getMinIlluminationLevel", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetMinIlluminationLevel (string cameraId)
		{
			// Same pattern as GetMaxIlluminationLevel, for the getMinIlluminationLevel Java
			// method. Each call makes and frees its own string reference.
			IntPtr native_cameraId = JNIEnv.NewString (cameraId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cameraId);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getMinIlluminationLevel.(Ljava/lang/String;)I", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_cameraId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='getNextEncodedFrame' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getNextEncodedFrame", "(I)Lcom/selrodex/norsafen/core/EncodedFrame;", "")]
		public static unsafe global::Com.Selrodex.Norsafen.Core.EncodedFrame GetNextEncodedFrame (int timeoutMs)
		{
			// The timeout is forwarded as is. How long the call blocks is decided by the Java
			// method, and the calling thread is held for that whole time.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeoutMs);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getNextEncodedFrame.(I)Lcom/selrodex/norsafen/core/EncodedFrame;", __args);
			// A null Java result becomes null, so callers must handle a return with no frame.
			// ReleaseEncodedFrame takes this same EncodedFrame type.
			return global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.EncodedFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='getStillImageResolutions' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getStillImageResolutions", "(I)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "")]
		public static unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution GetStillImageResolutions (int arrIndex)
		{
			// Looks up one Resolution by index. Any bounds checking is on the Java side, so an
			// out-of-range index surfaces as whatever Java returns or throws.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (arrIndex);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getStillImageResolutions.(I)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", __args);
			return global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='getStillImageState' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getStillImageState", "(I)I", "")]
		public static unsafe int GetStillImageState (int timeoutMs)
		{
			// Returns a plain int. This class declares the StillImageCaptureProgress constants (0
			// to 6, plus 1000 for the error value), but no mapping to them happens here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (timeoutMs);
			var __rm = _members.StaticMethods.InvokeInt32Method ("getStillImageState.(I)I", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='getSupportedIlluminationModes' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSupportedIlluminationModes", "(Ljava/lang/String;)I", "")]
		public static unsafe int GetSupportedIlluminationModes (string cameraId)
		{
			// Returns a single int per camera id, unchanged; the camera id string reference is
			// freed in finally.
			IntPtr native_cameraId = JNIEnv.NewString (cameraId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cameraId);
				var __rm = _members.StaticMethods.InvokeInt32Method ("getSupportedIlluminationModes.(Ljava/lang/String;)I", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_cameraId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='initialize' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("initialize", "(J)V", "")]
		public static unsafe void Initialize (long coreHandle)
		{
			// (J)V: the argument is a 64-bit Java long, so a full 64-bit handle passes without
			// truncation. Deinitialize is the no-argument counterpart bound above.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (coreHandle);
			_members.StaticMethods.InvokeVoidMethod ("initialize.(J)V", __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='notifyVideoDeviceAvailabilityEvent' and count(parameter)=0]"
		[Register ("notifyVideoDeviceAvailabilityEvent", "()V", "")]
		public static unsafe void NotifyVideoDeviceAvailabilityEvent ()
		{
			// Forwards with no arguments and returns nothing.
			_members.StaticMethods.InvokeVoidMethod ("notifyVideoDeviceAvailabilityEvent.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='notifyVideoSourceEvent' and count(parameter)=2 and parameter[1][@type='com.selrodex.norsafen.supportclasses.CoreApi.EVideoInitEventType'] and parameter[2][@type='com.selrodex.norsafen.supportclasses.CoreApi.ESeverity']]"
		[Register ("notifyVideoSourceEvent", "(Lcom/selrodex/norsafen/supportclasses/CoreApi$EVideoInitEventType;Lcom/selrodex/norsafen/supportclasses/CoreApi$ESeverity;)V", "")]
		public static unsafe void NotifyVideoSourceEvent (global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.EVideoInitEventType type, global::Com.Selrodex.Norsafen.Supportclasses.CoreApi.ESeverity sev)
		{
			// No local references are created, because the two enum wrappers already hold theirs;
			// the finally block only keeps them alive.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Each enum is passed as a Java object reference, and a null gives a zero handle
				// that Java sees as null.
				__args [0] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				__args [1] = new JniArgumentValue (sev == null ? IntPtr.Zero : ((global::Java.Lang.Object) sev).Handle);
				_members.StaticMethods.InvokeVoidMethod ("notifyVideoSourceEvent.(Lcom/selrodex/norsafen/supportclasses/CoreApi$EVideoInitEventType;Lcom/selrodex/norsafen/supportclasses/CoreApi$ESeverity;)V", __args);
			} finally {
				GC.KeepAlive (type);
				GC.KeepAlive (sev);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='onPause' and count(parameter)=0]"
		[Register ("onPause", "()V", "")]
		public static unsafe void OnPause ()
		{
			// This class keeps no managed state between OnPause and OnResume; each one forwards a
			// single Java call.
			_members.StaticMethods.InvokeVoidMethod ("onPause.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='onResume' and count(parameter)=0]"
		[Register ("onResume", "()V", "")]
		public static unsafe void OnResume ()
		{
			_members.StaticMethods.InvokeVoidMethod ("onResume.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='openCamera' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("openCamera", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool OpenCamera (string cameraId)
		{
			// Returns Java's success flag for opening the camera with this id. GetCameraIds and
			// CameraId are the bound reads of the available and current ids.
			IntPtr native_cameraId = JNIEnv.NewString (cameraId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_cameraId);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("openCamera.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_cameraId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='openMainCamera' and count(parameter)=0]"
		[Register ("openMainCamera", "()Z", "")]
		public static unsafe bool OpenMainCamera ()
		{
			// Like OpenCamera but with no id; IsUsingMainCamera is a related read.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("openMainCamera.()Z", null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='releaseEncodedFrame' and count(parameter)=1 and parameter[1][@type='com.selrodex.norsafen.core.EncodedFrame']]"
		[Register ("releaseEncodedFrame", "(Lcom/selrodex/norsafen/core/EncodedFrame;)V", "")]
		public static unsafe void ReleaseEncodedFrame (global::Com.Selrodex.Norsafen.Core.EncodedFrame frameInfo)
		{
			// Only keeps frameInfo alive. The Java reference it passes belongs to the wrapper and
			// is not freed here.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// EncodedFrame is a class, so its Handle is read directly, without the
				// Java.Lang.Object cast used for interface and enum arguments elsewhere. A null
				// frame is sent as Java null.
				__args [0] = new JniArgumentValue (frameInfo == null ? IntPtr.Zero : frameInfo.Handle);
				_members.StaticMethods.InvokeVoidMethod ("releaseEncodedFrame.(Lcom/selrodex/norsafen/core/EncodedFrame;)V", __args);
			} finally {
				GC.KeepAlive (frameInfo);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='setCameraPreviewOrientation' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register ("setCameraPreviewOrientation", "(Landroid/app/Activity;)V", "")]
		public static unsafe void SetCameraPreviewOrientation (global::Android.App.Activity activity)
		{
			// Shares its Java name with the CameraPreviewOrientation property setter but has a
			// different JNI signature, taking an Activity instead of an int. A null activity
			// reaches Java as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setCameraPreviewOrientation.(Landroid/app/Activity;)V", __args);
			} finally {
				GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='setFlashMode' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFlashMode", "(I)Z", "")]
		public static unsafe bool SetFlashMode (int flashMode)
		{
			// The int is forwarded unchecked, so values outside FlashModeOff to
			// FlashModeTrackIllum (0 to 3) reach Java as they are.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (flashMode);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("setFlashMode.(I)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='setFocus' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFocus", "(I)Z", "")]
		public static unsafe bool SetFocus (int direction)
		{
			// Takes a direction, not a level; SetFocusLevel is the form with an absolute value.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (direction);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("setFocus.(I)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='setFocusAtPoint' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setFocusAtPoint", "(II)Z", "")]
		public static unsafe bool SetFocusAtPoint (int x, int y)
		{
			// x and y are sent as two ints in that order, with no range check or coordinate
			// conversion here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("setFocusAtPoint.(II)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='setFocusLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFocusLevel", "(I)Z", "")]
		public static unsafe bool SetFocusLevel (int focusLevel)
		{
			// Form with an absolute value, next to SetFocus; the result flag is Java's, and the
			// value can be read back through FocusLevel.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (focusLevel);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("setFocusLevel.(I)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='setFocusType' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setFocusType", "(I)Z", "")]
		public static unsafe bool SetFocusType (int focusType)
		{
			// The value can be read back through FocusType; the bool is Java's answer.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (focusType);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("setFocusType.(I)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='setIlluminationLevel' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setIlluminationLevel", "(I)Z", "")]
		public static unsafe bool SetIlluminationLevel (int level)
		{
			// The value can be read back through IlluminationLevel. GetMinIlluminationLevel and
			// GetMaxIlluminationLevel can be queried per camera id before calling this.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (level);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("setIlluminationLevel.(I)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='setIlluminationState' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setIlluminationState", "(Z)Z", "")]
		public static unsafe bool SetIlluminationState (bool state)
		{
			// The value can be read back through IlluminationState; (Z)Z sends and returns a Java
			// boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (state);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("setIlluminationState.(Z)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='setOverlay' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
		[Register ("setOverlay", "(ZILjava/lang/String;IZ)Z", "")]
		public static unsafe bool SetOverlay (bool enableGps, int position, string gpsText, int textSize, bool enableDate)
		{
			// Only gpsText needs a local reference, since the bools and ints go in by value. A
			// null gpsText becomes Java null.
			IntPtr native_gpsText = JNIEnv.NewString (gpsText);
			try {
				// Order fixed by (ZILjava/lang/String;IZ)Z: enableGps, position, gpsText,
				// textSize, enableDate.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (enableGps);
				__args [1] = new JniArgumentValue (position);
				__args [2] = new JniArgumentValue (native_gpsText);
				__args [3] = new JniArgumentValue (textSize);
				__args [4] = new JniArgumentValue (enableDate);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("setOverlay.(ZILjava/lang/String;IZ)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_gpsText);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='setStillImageResolution' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setStillImageResolution", "(F)Z", "")]
		public static unsafe bool SetStillImageResolution (float maxHeight)
		{
			// Takes one float, unlike SetStillImageResolutionByProfile, which takes an exact width
			// and height as two ints.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (maxHeight);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("setStillImageResolution.(F)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='setStillImageResolutionByProfile' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setStillImageResolutionByProfile", "(II)Z", "")]
		public static unsafe bool SetStillImageResolutionByProfile (int width, int height)
		{
			// Two ints in width-then-height order. CurrentStillResolution is the bound read of the
			// still resolution.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("setStillImageResolutionByProfile.(II)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='setView' and count(parameter)=1 and parameter[1][@type='com.selrodex.norsafen.core.AndroidSurfaceView']]"
		[Register ("setView", "(Lcom/selrodex/norsafen/core/AndroidSurfaceView;)V", "")]
		public static unsafe void SetView (global::Com.Selrodex.Norsafen.Core.IAndroidSurfaceView surfaceView)
		{
			// Casts the interface to Java.Lang.Object to reach its Handle, and a null view becomes
			// Java null. The SurfaceView property reads the Java value back.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (surfaceView == null ? IntPtr.Zero : ((global::Java.Lang.Object) surfaceView).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setView.(Lcom/selrodex/norsafen/core/AndroidSurfaceView;)V", __args);
			} finally {
				GC.KeepAlive (surfaceView);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='setZoom' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setZoom", "(I)Z", "")]
		public static unsafe bool SetZoom (int direction)
		{
			// Zoom by step, taking a direction; SetZoomFactor sets a float factor instead.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (direction);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("setZoom.(I)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='setZoomFactor' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setZoomFactor", "(F)Z", "")]
		public static unsafe bool SetZoomFactor (float zoomFactor)
		{
			// (F)Z: the float is not clamped here, so values outside the MinZoomFactor to
			// MaxZoomFactor constants (1 to 3) reach Java unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (zoomFactor);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("setZoomFactor.(F)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='startCameraPreview' and count(parameter)=0]"
		[Register ("startCameraPreview", "()Z", "")]
		public static unsafe bool StartCameraPreview ()
		{
			// Returns Java's flag; IsCameraPreviewing is the bound read of the preview state.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("startCameraPreview.()Z", null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='startEncoding' and count(parameter)=0]"
		[Register ("startEncoding", "()Z", "")]
		public static unsafe bool StartEncoding ()
		{
			// Takes no settings of its own; ConfigureEncoder is the separate call that passes
			// them.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("startEncoding.()Z", null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='stopCameraPreview' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("stopCameraPreview", "(Z)Z", "")]
		public static unsafe bool StopCameraPreview (bool resetConfig)
		{
			// resetConfig is forwarded as a Java boolean, and what it resets is decided in Java.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (resetConfig);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("stopCameraPreview.(Z)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='stopEncoding' and count(parameter)=0]"
		[Register ("stopEncoding", "()Z", "")]
		public static unsafe bool StopEncoding ()
		{
			// Pairs by name with StartEncoding; both return Java's success flag.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("stopEncoding.()Z", null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='updateAvailability' and count(parameter)=0]"
		[Register ("updateAvailability", "()V", "")]
		public static unsafe void UpdateAvailability ()
		{
			// Forwards with no arguments and no result.
			_members.StaticMethods.InvokeVoidMethod ("updateAvailability.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='updateCameraSurfaceTexture' and count(parameter)=1 and parameter[1][@type='android.graphics.SurfaceTexture']]"
		[Register ("updateCameraSurfaceTexture", "(Landroid/graphics/SurfaceTexture;)V", "")]
		public static unsafe void UpdateCameraSurfaceTexture (global::Android.Graphics.SurfaceTexture surfaceTexture)
		{
			// The texture wrapper is only kept alive. Its own Java reference is passed, so Java
			// gets the same SurfaceTexture object, not a copy.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (surfaceTexture == null ? IntPtr.Zero : ((global::Java.Lang.Object) surfaceTexture).Handle);
				_members.StaticMethods.InvokeVoidMethod ("updateCameraSurfaceTexture.(Landroid/graphics/SurfaceTexture;)V", __args);
			} finally {
				GC.KeepAlive (surfaceTexture);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='usingFrontCamera' and count(parameter)=0]"
		[Register ("usingFrontCamera", "()Z", "")]
		public static unsafe bool UsingFrontCamera ()
		{
			// A method, not a property, bound to usingFrontCamera. It calls a different Java
			// method from IsUsingMainCamera.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("usingFrontCamera.()Z", null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager']/method[@name='validEncodingResolution' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("validEncodingResolution", "(II)Z", "")]
		public static unsafe bool ValidEncodingResolution (int width, int height)
		{
			// Two ints, width then height. The answer is Java's, returned unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("validEncodingResolution.(II)Z", __args);
			return __rm;
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager.Resolution']"
		[global::Android.Runtime.Register ("com/selrodex/norsafen/core/AndroidCaptureManager$Resolution", DoNotGenerateAcw=true)]
		public class Resolution : global::Java.Lang.Object {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager.Resolution']/field[@name='Width']"
			[Register ("Width")]
			public int Width {
				// Width is a Java instance field, not a C# field. Each get and set goes through
				// JNI on this object's Java peer, so a value written from Java is seen at the next
				// get.
				get {
					const string __id = "Width.I";
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				// Writing changes the Java object itself. If this Resolution is shared, such as
				// one read from Aspect169 or Aspect43, every holder of that object sees the new
				// value.
				set {
					const string __id = "Width.I";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager.Resolution']/field[@name='Height']"
			[Register ("Height")]
			public int Height {
				// Same as Width; the id "Height.I" names the Java int field Height.
				get {
					const string __id = "Height.I";
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				set {
					const string __id = "Height.I";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager.Resolution']/field[@name='ASPECT_16_9']"
			[Register ("ASPECT_16_9")]
			public static global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution Aspect169 {
				// Reads the Java static field, and the result wraps the same Java object stored
				// there, not a copy.
				get {
					const string __id = "ASPECT_16_9.Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
					// GetObjectValue yields a local reference, which TransferLocalRef gives to the
					// wrapper so it is not leaked.
					return global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager.Resolution']/field[@name='ASPECT_4_3']"
			[Register ("ASPECT_4_3")]
			public static global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution Aspect43 {
				// Same as Aspect169, for the ASPECT_4_3 field. The object is shared, so setting
				// its Width or Height changes the value held by that Java static field.
				get {
					const string __id = "ASPECT_4_3.Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
					return global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

		/// <summary>
		/// Resolution's own member cache, bound to the nested Java class path ending in
		/// $Resolution. Inside Resolution it hides the outer class's _members, so every lookup in
		/// this type targets the nested Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/AndroidCaptureManager$Resolution", typeof (Resolution));

		/// <summary>
		/// Class handle of the nested Java class. It belongs to _members and must not be deleted by
		/// callers.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points base-class machinery at Resolution's member cache instead of the outer class's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// As on the outer class, these let the base compare the instance type with Resolution.
		/// That comparison decides whether the virtual methods below dispatch virtually in Java.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java Resolution is surfaced to C#, as in the GetObject calls in the getters
		/// and the n_ callbacks.
		/// </summary>
		protected Resolution (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached callback delegate for aspectRatio, created on first use by GetAspectRatioHandler.
		/// </summary>
		static Delegate cb_aspectRatio;
#pragma warning disable 0169
		/// <summary>
		/// Named in the third argument of AspectRatio's Register attribute. The runtime finds it by
		/// that name when it binds a managed subclass that overrides AspectRatio.
		/// </summary>
		static Delegate GetAspectRatioHandler ()
		{
			// Created once and then reused. JNINativeWrapper.CreateDelegate wraps n_AspectRatio so
			// that a managed exception thrown there is passed on to Java instead of crossing the
			// native boundary unhandled.
			if (cb_aspectRatio == null)
				cb_aspectRatio = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, float>) n_AspectRatio);
			return cb_aspectRatio;
		}

		/// <summary>
		/// Entry point Java calls for aspectRatio on an overriding subclass. jnienv is the JNI
		/// environment, and native__this is the Java object being called.
		/// </summary>
		static float n_AspectRatio (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference belongs to the Java caller's frame, and the
			// wrapper must not free it.
			global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual method, so the subclass override runs. If that override calls
			// base.AspectRatio, the base call goes to Java non-virtually and does not loop back
			// here.
			return __this.AspectRatio ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for compare, created lazily in the same way as cb_aspectRatio.
		/// </summary>
		static Delegate cb_compare_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_;
#pragma warning disable 0169
		static Delegate GetCompare_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_Handler ()
		{
			if (cb_compare_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ == null)
				cb_compare_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_Compare_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_);
			return cb_compare_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_;
		}

		/// <summary>
		/// Turns both Java references into wrappers and returns the override's bool to Java.
		/// </summary>
		static bool n_Compare_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ (IntPtr jnienv, IntPtr native__this, IntPtr native_r)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// native_r is a zero handle when Java passes null; GetObject then gives null, and the
			// override receives null.
			global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution r = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (native_r, JniHandleOwnership.DoNotTransfer);
			return __this.Compare (r);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for the instance fromXml.
		/// </summary>
		static Delegate cb_fromXml_Lorg_xmlpull_v1_XmlPullParser_;
#pragma warning disable 0169
		static Delegate GetFromXml_Lorg_xmlpull_v1_XmlPullParser_Handler ()
		{
			if (cb_fromXml_Lorg_xmlpull_v1_XmlPullParser_ == null)
				cb_fromXml_Lorg_xmlpull_v1_XmlPullParser_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_FromXml_Lorg_xmlpull_v1_XmlPullParser_);
			return cb_fromXml_Lorg_xmlpull_v1_XmlPullParser_;
		}

		/// <summary>
		/// Callback for fromXml. The Java parser is handed to the override as a
		/// System.Xml.XmlReader, and the returned Resolution goes back to Java as a reference.
		/// </summary>
		static IntPtr n_FromXml_Lorg_xmlpull_v1_XmlPullParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xpp)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Adapts the Java XmlPullParser to the .NET XmlReader type that the managed FromXml
			// signature uses. DoNotTransfer leaves the reference with Java.
			global::System.Xml.XmlReader xpp = global::Android.Runtime.XmlPullParserReader.FromJniHandle (native_xpp, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle makes a new local reference to the returned object for Java to
			// take. A null result becomes a zero handle, which Java sees as null.
			return JNIEnv.ToLocalJniHandle (__this.FromXml (xpp));
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for the no-argument gcd.
		/// </summary>
		static Delegate cb_gcd;
#pragma warning disable 0169
		static Delegate GetGcdHandler ()
		{
			if (cb_gcd == null)
				cb_gcd = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Gcd);
			return cb_gcd;
		}

		/// <summary>
		/// Callback for the no-argument gcd only. The static Gcd(int, int) has no callback path,
		/// because static Java methods cannot be overridden.
		/// </summary>
		static int n_Gcd (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Gcd ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for pixels.
		/// </summary>
		static Delegate cb_pixels;
#pragma warning disable 0169
		static Delegate GetPixelsHandler ()
		{
			if (cb_pixels == null)
				cb_pixels = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_Pixels);
			return cb_pixels;
		}

		/// <summary>
		/// Callback for pixels; the long result maps to Java's 64-bit long (J).
		/// </summary>
		static long n_Pixels (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Pixels ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for set(II).
		/// </summary>
		static Delegate cb_set_II;
#pragma warning disable 0169
		static Delegate GetSet_IIHandler ()
		{
			if (cb_set_II == null)
				cb_set_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_Set_II);
			return cb_set_II;
		}

		/// <summary>
		/// Callback for set. Width and height arrive as plain ints and are passed to the override
		/// in the same order.
		/// </summary>
		static void n_Set_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Set (width, height);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached callback delegate for the one-argument toXml.
		/// </summary>
		static Delegate cb_toXml_Lorg_xmlpull_v1_XmlSerializer_;
#pragma warning disable 0169
		static Delegate GetToXml_Lorg_xmlpull_v1_XmlSerializer_Handler ()
		{
			if (cb_toXml_Lorg_xmlpull_v1_XmlSerializer_ == null)
				cb_toXml_Lorg_xmlpull_v1_XmlSerializer_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ToXml_Lorg_xmlpull_v1_XmlSerializer_);
			return cb_toXml_Lorg_xmlpull_v1_XmlSerializer_;
		}

		/// <summary>
		/// Callback for toXml. Only the instance form has one; the static array form does not.
		/// </summary>
		static void n_ToXml_Lorg_xmlpull_v1_XmlSerializer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xmlSerializer)
		{
			global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The serializer is wrapped through the IXmlSerializer interface, and DoNotTransfer
			// keeps ownership with Java.
			global::Org.XmlPull.V1.IXmlSerializer xmlSerializer = global::Java.Lang.Object.GetObject<Org.XmlPull.V1.IXmlSerializer> (native_xmlSerializer, JniHandleOwnership.DoNotTransfer);
			__this.ToXml (xmlSerializer);
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager.Resolution']/constructor[@name='AndroidCaptureManager.Resolution' and count(parameter)=1 and parameter[1][@type='com.selrodex.norsafen.core.AndroidCaptureManager.Resolution']]"
		[Register (".ctor", "(Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)V", "")]
		public unsafe Resolution (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution r) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Copy-style constructor, whose signature takes one Resolution and returns void.
			const string __id = "(Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)V";

			// Skipped when the Java object already exists, as in the outer class's constructor.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null r is sent as Java null, and the Java constructor decides what happens
				// with it.
				__args [0] = new JniArgumentValue (r == null ? IntPtr.Zero : r.Handle);
				// The same argument block is passed to both the start and finish steps, so the
				// Java constructor receives r.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps r alive until the Java constructor has run.
				GC.KeepAlive (r);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager.Resolution']/constructor[@name='AndroidCaptureManager.Resolution' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register (".ctor", "(II)V", "")]
		public unsafe Resolution (int width, int height) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// (II)V: width then height.
			const string __id = "(II)V";

			if (Handle != IntPtr.Zero)
				return;

			// For example, new Resolution(1920, 1080) sends 1920 in slot 0 and 1080 in slot 1.
			// Swapping them would create a 1080-wide, 1920-high size with no error.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager.Resolution']/method[@name='aspectRatio' and count(parameter)=0]"
		[Register ("aspectRatio", "()F", "GetAspectRatioHandler")]
		public virtual unsafe float AspectRatio ()
		{
			// Dispatches virtually in Java. For a managed subclass the call is made non-virtually,
			// so an override can call base.AspectRatio() without recursing.
			const string __id = "aspectRatio.()F";
				// ()F returns a Java float, computed on the Java side from this object.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager.Resolution']/method[@name='compare' and count(parameter)=1 and parameter[1][@type='com.selrodex.norsafen.core.AndroidCaptureManager.Resolution']]"
		[Register ("compare", "(Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)Z", "GetCompare_Lcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_Handler")]
		public virtual unsafe bool Compare (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution r)
		{
			// r is passed by reference, so Java compares against the live object, and a null r
			// reaches Java as null. The bool is returned unchanged.
			const string __id = "compare.(Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (r == null ? IntPtr.Zero : r.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (r);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager.Resolution']/method[@name='fromXml' and count(parameter)=1 and parameter[1][@type='org.xmlpull.v1.XmlPullParser']]"
		[Register ("fromXml", "(Lorg/xmlpull/v1/XmlPullParser;)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetFromXml_Lorg_xmlpull_v1_XmlPullParser_Handler")]
		public virtual unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution FromXml (global::System.Xml.XmlReader xpp)
		{
			// Instance form: it calls Java with this object as receiver and returns the Resolution
			// Java gives back.
			const string __id = "fromXml.(Lorg/xmlpull/v1/XmlPullParser;)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
			// Wraps the .NET XmlReader as a Java XmlPullParser and returns a local reference,
			// which is released in the finally block.
			var native_xpp = global::Android.Runtime.XmlReaderPullParser.ToLocalJniHandle (xpp);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_xpp);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// A null Java result becomes null.
				return global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released even if Java throws. xpp is kept alive until this point because the
				// Java parser reads through to it.
				JNIEnv.DeleteLocalRef (native_xpp);
				GC.KeepAlive (xpp);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager.Resolution']/method[@name='fromXml' and count(parameter)=2 and parameter[1][@type='org.xmlpull.v1.XmlPullParser'] and parameter[2][@type='int']]"
		[Register ("fromXml", "(Lorg/xmlpull/v1/XmlPullParser;I)[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "")]
		public static unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[] FromXml (global::System.Xml.XmlReader xpp, int count)
		{
			// Static form taking a count, with the same parser adaptation as the instance form.
			var native_xpp = global::Android.Runtime.XmlReaderPullParser.ToLocalJniHandle (xpp);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_xpp);
				// count is forwarded unchanged, and Java decides how many elements come back.
				__args [1] = new JniArgumentValue (count);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromXml.(Lorg/xmlpull/v1/XmlPullParser;I)[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", __args);
			// GetArray wraps each element and releases the array reference; a null Java array
			// gives null.
			return (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution));
			} finally {
				JNIEnv.DeleteLocalRef (native_xpp);
				GC.KeepAlive (xpp);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager.Resolution']/method[@name='gcd' and count(parameter)=0]"
		[Register ("gcd", "()I", "GetGcdHandler")]
		public virtual unsafe int Gcd ()
		{
			const string __id = "gcd.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager.Resolution']/method[@name='gcd' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("gcd", "(II)I", "")]
		public static unsafe int Gcd (int a, int b)
		{
			// Static and non-virtual, with no callback, so a subclass cannot replace it. If the
			// Java method computes the greatest common divisor, Gcd(1920, 1080) gives 120.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (a);
			__args [1] = new JniArgumentValue (b);
			var __rm = _members.StaticMethods.InvokeInt32Method ("gcd.(II)I", __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager.Resolution']/method[@name='pixels' and count(parameter)=0]"
		[Register ("pixels", "()J", "GetPixelsHandler")]
		public virtual unsafe long Pixels ()
		{
			// J is a 64-bit long, so a result above int.MaxValue (2147483647) is carried without
			// overflow on this side.
			const string __id = "pixels.()J";
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager.Resolution']/method[@name='set' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("set", "(II)V", "GetSet_IIHandler")]
		public virtual unsafe void Set (int width, int height)
		{
			// Goes through Java's set method, not straight to the Width and Height fields, so a
			// subclass override of Set runs whenever Java calls set.
			const string __id = "set.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager.Resolution']/method[@name='toXml' and count(parameter)=1 and parameter[1][@type='org.xmlpull.v1.XmlSerializer']]"
		[Register ("toXml", "(Lorg/xmlpull/v1/XmlSerializer;)V", "GetToXml_Lorg_xmlpull_v1_XmlSerializer_Handler")]
		public virtual unsafe void ToXml (global::Org.XmlPull.V1.IXmlSerializer xmlSerializer)
		{
			// The serializer wrapper is cast to Java.Lang.Object to reach its Handle, and a null
			// serializer is sent as Java null.
			const string __id = "toXml.(Lorg/xmlpull/v1/XmlSerializer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (xmlSerializer == null ? IntPtr.Zero : ((global::Java.Lang.Object) xmlSerializer).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (xmlSerializer);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='AndroidCaptureManager.Resolution']/method[@name='toXml' and count(parameter)=2 and parameter[1][@type='org.xmlpull.v1.XmlSerializer'] and parameter[2][@type='com.selrodex.norsafen.core.AndroidCaptureManager.Resolution']]"
		[Register ("toXml", "(Lorg/xmlpull/v1/XmlSerializer;[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)V", "")]
		public static unsafe void ToXml (global::Org.XmlPull.V1.IXmlSerializer xmlSerializer, global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[] resolutions)
		{
			// NewArray builds a Java Resolution[] that holds each element's existing Java object;
			// a null array gives a zero handle.
			IntPtr native_resolutions = JNIEnv.NewArray<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (resolutions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (xmlSerializer == null ? IntPtr.Zero : ((global::Java.Lang.Object) xmlSerializer).Handle);
				__args [1] = new JniArgumentValue (native_resolutions);
				_members.StaticMethods.InvokeVoidMethod ("toXml.(Lorg/xmlpull/v1/XmlSerializer;[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)V", __args);
			} finally {
				// The array is copied back and freed only when one was created.
				if (resolutions != null) {
				// Copies the Java array's elements back into resolutions. If Java replaced an
				// element, the managed array now holds a wrapper for the new object.
				JNIEnv.CopyArray<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (native_resolutions, resolutions);
				JNIEnv.DeleteLocalRef (native_resolutions);
				}
				GC.KeepAlive (xmlSerializer);
				// Keeps the serializer and the array alive until both the Java call and the
				// copy-back have ended.
				GC.KeepAlive (resolutions);
			}
		}

		}
	}
}

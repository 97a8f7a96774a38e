/*
 * Exposes a Java camera-capture class to C# and carries calls both ways over JNI. Calls made from
 * C# pass through the shared `_members` table, which finds each Java field or method by a
 * name-plus-signature string and marshals the arguments. Calls that Java makes to an overridable
 * method come back through the static `n_*` callbacks, which are found through the handler names
 * in the `Register` attributes. Each callback delegate is built on first use and cached in a
 * static field. Java arrays and strings are copied across the boundary, and the local JNI
 * references made for them are released in `finally` blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Core {
	[global::Android.Runtime.Register ("com/selrodex/norsafen/core/StillImageContext", DoNotGenerateAcw=true)]
	public class StillImageContext : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback delegate for `getAspect`; it stays null until Java first asks for the
		/// handler.
		/// </summary>
		static Delegate cb_getAspect;
		/// <summary>
		/// The null check has no lock, so two threads asking at the same moment may each build a
		/// delegate, and the last assignment is the one kept.
		/// </summary>
		static Delegate GetGetAspectHandler ()
		{
			if (cb_getAspect == null)
				cb_getAspect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetAspect);
			return cb_getAspect;
		}

		/// <summary>
		/// Runs when Java calls `getAspect` on an object that has a C# peer. It looks up that peer
		/// with `DoNotTransfer` because the JNI reference belongs to the calling frame, then
		/// returns `Aspect`, so an override in a C# subclass is what Java sees.
		/// </summary>
		static float n_GetAspect (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.StillImageContext __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.StillImageContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Aspect;
		}

		static Delegate cb_getState;
		static Delegate GetGetStateHandler ()
		{
			if (cb_getState == null)
				cb_getState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetState);
			return cb_getState;
		}

		/// <summary>
		/// Gives Java the `State` getter of the C# peer, which may be a subclass override.
		/// </summary>
		static int n_GetState (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.StillImageContext __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.StillImageContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.State;
		}

		static Delegate cb_setState_I;
		static Delegate GetSetState_IHandler ()
		{
			if (cb_setState_I == null)
				cb_setState_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetState_I);
			return cb_setState_I;
		}

		/// <summary>
		/// Java's `setState(int)` lands here and is sent to the `State` setter of the C# peer.
		/// </summary>
		static void n_SetState_I (IntPtr jnienv, IntPtr native__this, int newState)
		{
			global::Com.Selrodex.Norsafen.Core.StillImageContext __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.StillImageContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.State = newState;
		}

		static Delegate cb_createBitmap_arrayBLandroid_graphics_Matrix_F;
		static Delegate GetCreateBitmap_arrayBLandroid_graphics_Matrix_FHandler ()
		{
			if (cb_createBitmap_arrayBLandroid_graphics_Matrix_F == null)
				cb_createBitmap_arrayBLandroid_graphics_Matrix_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLF_V) n_CreateBitmap_arrayBLandroid_graphics_Matrix_F);
			return cb_createBitmap_arrayBLandroid_graphics_Matrix_F;
		}

		/// <summary>
		/// Java's `createBitmap` lands here. The Java byte array is copied into a new managed array
		/// before the call, and copied back afterwards so that changes made by a C# override reach
		/// the Java caller's array.
		/// </summary>
		static void n_CreateBitmap_arrayBLandroid_graphics_Matrix_F (IntPtr jnienv, IntPtr native__this, IntPtr native_imageBytes, IntPtr native_transform, float zoomFactor)
		{
			global::Com.Selrodex.Norsafen.Core.StillImageContext __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.StillImageContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			byte[] imageBytes = (byte[]) JNIEnv.GetArray (native_imageBytes, JniHandleOwnership.DoNotTransfer, typeof (byte));
			global::Android.Graphics.Matrix transform = global::Java.Lang.Object.GetObject<global::Android.Graphics.Matrix> (native_transform, JniHandleOwnership.DoNotTransfer);
			__this.CreateBitmap (imageBytes, transform, zoomFactor);
			// When Java passes a null array there is no managed copy, so the copy-back is skipped.
			if (imageBytes != null)
				JNIEnv.CopyArray (imageBytes, native_imageBytes);
		}

		static Delegate cb_inProgress;
		static Delegate GetInProgressHandler ()
		{
			if (cb_inProgress == null)
				cb_inProgress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_InProgress);
			return cb_inProgress;
		}

		/// <summary>
		/// Turns the managed `InProgress()` result into the JNI boolean that Java receives.
		/// </summary>
		static bool n_InProgress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.StillImageContext __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.StillImageContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.InProgress ();
		}

		static Delegate cb_reset;
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Core.StillImageContext __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.StillImageContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}

		static Delegate cb_setOutputAspect_F;
		static Delegate GetSetOutputAspect_FHandler ()
		{
			if (cb_setOutputAspect_F == null)
				cb_setOutputAspect_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetOutputAspect_F);
			return cb_setOutputAspect_F;
		}

		static void n_SetOutputAspect_F (IntPtr jnienv, IntPtr native__this, float aspect)
		{
			global::Com.Selrodex.Norsafen.Core.StillImageContext __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.StillImageContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetOutputAspect (aspect);
		}

		static Delegate cb_setOverlay_ZILjava_lang_String_IZ;
		static Delegate GetSetOverlay_ZILjava_lang_String_IZHandler ()
		{
			if (cb_setOverlay_ZILjava_lang_String_IZ == null)
				cb_setOverlay_ZILjava_lang_String_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZILIZ_V) n_SetOverlay_ZILjava_lang_String_IZ);
			return cb_setOverlay_ZILjava_lang_String_IZ;
		}

		/// <summary>
		/// The Java string handle is turned into a managed string before `SetOverlay` runs. The
		/// other four arguments arrive as primitives and need no conversion.
		/// </summary>
		static void n_SetOverlay_ZILjava_lang_String_IZ (IntPtr jnienv, IntPtr native__this, bool enableGps, int position, IntPtr native_gpsText, int textSize, bool enableDate)
		{
			global::Com.Selrodex.Norsafen.Core.StillImageContext __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.StillImageContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string gpsText = JNIEnv.GetString (native_gpsText, JniHandleOwnership.DoNotTransfer);
			__this.SetOverlay (enableGps, position, gpsText, textSize, enableDate);
		}

		static Delegate cb_setPreviewAspect_F;
		static Delegate GetSetPreviewAspect_FHandler ()
		{
			if (cb_setPreviewAspect_F == null)
				cb_setPreviewAspect_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetPreviewAspect_F);
			return cb_setPreviewAspect_F;
		}

		static void n_SetPreviewAspect_F (IntPtr jnienv, IntPtr native__this, float aspect)
		{
			global::Com.Selrodex.Norsafen.Core.StillImageContext __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.StillImageContext> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPreviewAspect (aspect);
		}

		/// <summary>
		/// Binds this type to its Java class name. All field and method lookups below go through
		/// this table, so the class name and each signature string must match the Java class
		/// exactly, or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/StillImageContext", typeof (StillImageContext));

		/// <summary>
		/// Raw JNI class handle, for code that needs the Java class reference directly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:ImplementAllTheAliasedInterfaces", Justification = "Interface aliases do not need to be implemented when there is a concrete instance property.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:ImplementAllTheAliasedInterfaces", Justification = "Interface aliases do not need to be implemented when there is a concrete instance property.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "CQ1012:ImplementAllTheAliasedInterfaces", Justification = "Interface aliases do not need to be implemented when there is a concrete instance property.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java instance that already exists. `transfer` states whether this wrapper now
		/// owns `javaReference` or must leave it alone.
		/// </summary>
		protected StillImageContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Makes a new Java instance through its no-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe StillImageContext ()
			: base (
				global::System.IntPtr.Zero,
				JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already attached, so creating a second one
			// is skipped.
			if (Handle != global::System.IntPtr.Zero)
				return;

			try {

				JniObjectReference o;
				// The runtime type is passed so that a C# subclass gets its own Java peer class
				// and not the base Java class.
				o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				// `TransferLocalRef` hands over the local reference from `StartCreateInstance` so
				// this wrapper owns it. This step has to come before `FinishCreateInstance`, which
				// needs the handle on `this`.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Reads and writes the Java `filename` field directly, so no Java method runs.
		/// </summary>
		[global::Android.Runtime.Register ("filename")]
		public string Filename {
			get {
				const string __id = "filename.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The field value comes back as a local reference. `TransferLocalRef` frees it
				// once the string is copied out.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "filename.Ljava/lang/String;";

				// A temporary Java string is made for the assignment. The `finally` deletes it
				// whether or not the field write throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct access to the Java `jpegQuality` int field. No range check is made on either side
		/// of the boundary.
		/// </summary>
		[global::Android.Runtime.Register ("jpegQuality")]
		public int JpegQuality {
			get {
				const string __id = "jpegQuality.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "jpegQuality.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Direct access to the Java `lastError` int field. This type only stores the value and
		/// gives no meaning to its codes.
		/// </summary>
		[global::Android.Runtime.Register ("lastError")]
		public int LastError {
			get {
				const string __id = "lastError.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "lastError.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Direct access to the Java `maxHeight` int field, with no validation.
		/// </summary>
		[global::Android.Runtime.Register ("maxHeight")]
		public int MaxHeight {
			get {
				const string __id = "maxHeight.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "maxHeight.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Reads and writes the Java `resolution` field. The field type is the nested `Resolution`
		/// class of `AndroidCaptureManager`, which is why the signature contains `$`.
		/// </summary>
		[global::Android.Runtime.Register ("resolution")]
		public global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution Resolution {
			get {
				const string __id = "resolution.Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the returned reference and takes ownership of it through
				// `TransferLocalRef`.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "resolution.Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";

				// Takes a new local reference to the value's Java object for the field write and
				// deletes it in `finally`. The field then holds its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Direct access to the Java `startTime` long field; the `J` in the signature is JNI
		/// notation for a long.
		/// </summary>
		[global::Android.Runtime.Register ("startTime")]
		public long StartTime {
			get {
				const string __id = "startTime.J";
				var __v = _members.InstanceFields.GetInt64Value (__id, this);
				return __v;
			}
			set {
				const string __id = "startTime.J";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Read-only from C#. The getter calls Java `getAspect()`, and the registered handler lets
		/// a C# override answer Java calls as well.
		/// </summary>
		public virtual unsafe float Aspect {
			[global::Android.Runtime.Register ("getAspect", "()F", "GetGetAspectHandler")]
			get {
				const string __id = "getAspect.()F";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Backed by the Java `getState()` and `setState(int)` methods, not by a field, so any
		/// logic in those Java methods runs on every access.
		/// </summary>
		public virtual unsafe int State {
			[global::Android.Runtime.Register ("getState", "()I", "GetGetStateHandler")]
			get {
				const string __id = "getState.()I";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setState", "(I)V", "GetSetState_IHandler")]
			set {
				const string __id = "setState.(I)V";
				try {
					// A single stack slot holds the argument, so the setter allocates nothing on
					// the heap.
					JniArgumentValue* __w = stackalloc JniArgumentValue [1];
					__w [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __w);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static call to Java `calcCroppedSize`. It passes the source resolution, aspect ratio and
		/// zoom, and wraps the `Resolution` that Java returns.
		/// </summary>
		[global::Android.Runtime.Register ("calcCroppedSize", "(Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;FF)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "")]
		public static unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution CalcCroppedSize (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution originalResolution, float desiredAspectRatio, float zoomFactor)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// A null argument is sent as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue (originalResolution == null ? IntPtr.Zero : ((global::Java.Lang.Object) originalResolution).Handle);
				__args [1] = new JniArgumentValue (desiredAspectRatio);
				__args [2] = new JniArgumentValue (zoomFactor);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("calcCroppedSize.(Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;FF)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", __args);
				// Java returns a new local reference, which the wrapper takes over. A zero handle
				// here gives a null result.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps `originalResolution` alive until the call returns, so its Java reference
				// cannot be released while Java is still using the handle.
				global::System.GC.KeepAlive (originalResolution);
			}
		}

		/// <summary>
		/// Passes encoded image bytes, a transform matrix and a zoom factor to Java `createBitmap`.
		/// Nothing is returned, so any result stays on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("createBitmap", "([BLandroid/graphics/Matrix;F)V", "GetCreateBitmap_arrayBLandroid_graphics_Matrix_FHandler")]
		public virtual unsafe void CreateBitmap (byte[] imageBytes, global::Android.Graphics.Matrix transform, float zoomFactor)
		{
			const string __id = "createBitmap.([BLandroid/graphics/Matrix;F)V";
			// Copies the managed bytes into a new Java array for the call.
			IntPtr native_imageBytes = JNIEnv.NewArray (imageBytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_imageBytes);
				__args [1] = new JniArgumentValue (((object) transform) == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) transform).Handle);
				__args [2] = new JniArgumentValue (zoomFactor);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// After the call the Java array is copied back into `imageBytes`, so any change
				// Java made shows up in the caller's array. With a null `imageBytes` no Java array
				// was made, and both the copy-back and the delete are skipped.
				if (imageBytes != null) {
					JNIEnv.CopyArray (native_imageBytes, imageBytes);
					JNIEnv.DeleteLocalRef (native_imageBytes);
				}
				// Both arguments stay reachable until the Java call has finished with their
				// handles.
				global::System.GC.KeepAlive (imageBytes);
				global::System.GC.KeepAlive (transform);
			}
		}

		/// <summary>
		/// Static call to Java `createCroppedBitmap`. The arguments are placed in the order of the
		/// JNI signature, bitmap, float, float, matrix, and the returned Bitmap is wrapped with
		/// ownership taken.
		/// </summary>
		[global::Android.Runtime.Register ("createCroppedBitmap", "(Landroid/graphics/Bitmap;FFLandroid/graphics/Matrix;)Landroid/graphics/Bitmap;", "")]
		public static unsafe global::Android.Graphics.Bitmap CreateCroppedBitmap (global::Android.Graphics.Bitmap original, float desiredAspectRatio, float zoomFactor, global::Android.Graphics.Matrix transform)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (original == null ? IntPtr.Zero : ((global::Java.Lang.Object) original).Handle);
				__args [1] = new JniArgumentValue (desiredAspectRatio);
				__args [2] = new JniArgumentValue (zoomFactor);
				__args [3] = new JniArgumentValue (transform == null ? IntPtr.Zero : ((global::Java.Lang.Object) transform).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createCroppedBitmap.(Landroid/graphics/Bitmap;FFLandroid/graphics/Matrix;)Landroid/graphics/Bitmap;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Bitmap> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Stops the source bitmap and the matrix wrappers from being collected while Java
				// is reading them.
				global::System.GC.KeepAlive (original);
				global::System.GC.KeepAlive (transform);
			}
		}

		/// <summary>
		/// Asks Java whether a capture is running. The value is read fresh on each call and is not
		/// cached in C#.
		/// </summary>
		[global::Android.Runtime.Register ("inProgress", "()Z", "GetInProgressHandler")]
		public virtual unsafe bool InProgress ()
		{
			const string __id = "inProgress.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Static, argument-free call to Java `loadShutterSound`. No state is kept in C#.
		/// </summary>
		[global::Android.Runtime.Register ("loadShutterSound", "()V", "")]
		public static unsafe void LoadShutterSound ()
		{
			_members.StaticMethods.InvokeVoidMethod ("loadShutterSound.()V", null);
		}

		/// <summary>
		/// Static, argument-free call to Java `playShutterSound`. Any dependence on
		/// `LoadShutterSound` having run first lies on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("playShutterSound", "()V", "")]
		public static unsafe void PlayShutterSound ()
		{
			_members.StaticMethods.InvokeVoidMethod ("playShutterSound.()V", null);
		}

		/// <summary>
		/// Calls Java `reset()`. A C# override reached through `GetResetHandler` replaces that call
		/// when Java itself invokes `reset`.
		/// </summary>
		[global::Android.Runtime.Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			const string __id = "reset.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Writes `source` to `jpegFilename` at the given `quality` through Java, and returns the
		/// Java boolean result unchanged.
		/// </summary>
		[global::Android.Runtime.Register ("saveBitmapToJpeg", "(Landroid/graphics/Bitmap;Ljava/lang/String;I)Z", "")]
		public static unsafe bool SaveBitmapToJpeg (global::Android.Graphics.Bitmap source, string jpegFilename, int quality)
		{
			// A temporary Java string holds the file name during the call and is deleted in
			// `finally`, even when the Java method throws.
			IntPtr native_jpegFilename = JNIEnv.NewString (jpegFilename);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new JniArgumentValue (native_jpegFilename);
				__args [2] = new JniArgumentValue (quality);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("saveBitmapToJpeg.(Landroid/graphics/Bitmap;Ljava/lang/String;I)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_jpegFilename);
				global::System.GC.KeepAlive (source);
			}
		}

		/// <summary>
		/// Sends the output aspect ratio to Java as a float. No range check is made here.
		/// </summary>
		[global::Android.Runtime.Register ("setOutputAspect", "(F)V", "GetSetOutputAspect_FHandler")]
		public virtual unsafe void SetOutputAspect (float aspect)
		{
			const string __id = "setOutputAspect.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (aspect);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Sends the overlay settings to Java. The slot order must follow the JNI signature
		/// `(ZILjava/lang/String;IZ)V`, because JNI reads each slot as the type listed there.
		/// </summary>
		[global::Android.Runtime.Register ("setOverlay", "(ZILjava/lang/String;IZ)V", "GetSetOverlay_ZILjava_lang_String_IZHandler")]
		public virtual unsafe void SetOverlay (bool enableGps, int position, string gpsText, int textSize, bool enableDate)
		{
			const string __id = "setOverlay.(ZILjava/lang/String;IZ)V";
			// The GPS text becomes a local Java string that exists only for the call and is
			// released in `finally`.
			IntPtr native_gpsText = JNIEnv.NewString (gpsText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (enableGps);
				__args [1] = new JniArgumentValue (position);
				__args [2] = new JniArgumentValue (native_gpsText);
				__args [3] = new JniArgumentValue (textSize);
				__args [4] = new JniArgumentValue (enableDate);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_gpsText);
			}
		}

		/// <summary>
		/// Sends the preview aspect ratio to Java. This is the same pattern as `SetOutputAspect`,
		/// but it targets a separate Java method.
		/// </summary>
		[global::Android.Runtime.Register ("setPreviewAspect", "(F)V", "GetSetPreviewAspect_FHandler")]
		public virtual unsafe void SetPreviewAspect (float aspect)
		{
			const string __id = "setPreviewAspect.(F)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (aspect);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}
	}
}

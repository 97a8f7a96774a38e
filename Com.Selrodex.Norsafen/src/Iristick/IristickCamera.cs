/*
 * Wraps a Java camera class so .NET code can open and close a camera, list camera IDs, zoom,
 * freeze the image, trigger autofocus, set the preview surface, set still-image size and aspect
 * ratio, capture still images to a file and poll their progress and error state. Each public
 * member builds a JNI argument array, if it needs one, and calls the Java method through the
 * shared _members table, using a "name.signature" id. The results are converted back to .NET
 * types. Most virtual members also have a static n_ callback and a cached delegate. With these, a
 * Java-side call on a managed subclass can reach the .NET override. Strings and arrays are copied
 * across the boundary as new JNI references, and each method either releases them or hands
 * ownership to a wrapper.
 */
using System;
using System.Runtime.InteropServices;
using Android.Runtime;
using Java.Interop;
using Android.Graphics;
using Android.Content;
using Java.Util;
using Com.Selrodex.Norsafen.Core;
namespace Com.Selrodex.Norsafen.Iristick
{
    /// <summary>
    /// DoNotGenerateAcw = true tells the build not to emit a Java wrapper class for this type,
    /// because it binds the existing Java class named in the attribute.
    /// </summary>
    [Register("com/selrodex/norsafen/iristick/IristickCamera", DoNotGenerateAcw = true)]
    public class IristickCamera : Java.Lang.Object
    {
        /// <summary>
        /// Resolves the Java class by its JNI name and caches method IDs per "name.signature" key.
        /// Every instance and static call in this class goes through this one table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/selrodex/norsafen/iristick/IristickCamera", typeof(IristickCamera));
        /// <summary>
        /// Raw JNI handle of the bound Java class, read from the shared member table.
        /// </summary>
        internal static IntPtr class_ref
        {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Hands the base Java.Lang.Object this class's member table, so inherited plumbing
            // resolves methods against the right Java class.
            get => _members;
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            // Together with ThresholdType, this lets the runtime tell a direct instance of this
            // type from a managed subclass when it decides how to dispatch an invoked method.
            get => _members.JniPeerType.PeerReference.Handle;
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            // The managed type registered with _members, which is IristickCamera itself.
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. transfer says whether
        /// this wrapper takes over the incoming reference or leaves it with the caller.
        /// </summary>
        protected IristickCamera(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// The base is given a zero handle, so no Java object exists yet when the body runs.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe IristickCamera() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle can already be set when Java created the object and the runtime is
            // activating its managed peer; creating a second Java instance then would orphan the
            // first.
            if (Handle != IntPtr.Zero)
                return;

            try
            {
                // Passing GetType() lets a managed subclass get an instance of its own Java type
                // rather than this base class.
                var __rm = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
                // The local reference from creation is converted into a reference owned by this
                // wrapper, so it stays valid after the current JNI frame ends.
                SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("()V", this, null);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Mirrors the Java DBG field. Being const, its value is baked into any code that reads it.
        /// </summary>
        [Register("DBG")]
        public const bool Dbg = false;

        /// <summary>
        /// Mirrors the Java TAG field.
        /// </summary>
        [Register("TAG")]
        public const string Tag = "IristickCamera";

        /// <summary>
        /// Holds the callback delegate for getCurrentCameraId. It is created once by its handler
        /// and kept in a static field so it is not garbage-collected while Java holds a pointer to
        /// it.
        /// </summary>
        private static Delegate? cb_getCurrentCameraId;

#pragma warning disable 0169
        /// <summary>
        /// Calls the Java getter and copies the returned Java string into a .NET string. A null
        /// Java result comes back as null.
        /// </summary>
        public virtual unsafe global::System.String? CurrentCameraId
        {
            // The third Register argument names the static handler the runtime calls to obtain the
            // callback when a managed subclass overrides this getter.
            [Register("getCurrentCameraId", "()Ljava/lang/String;", "GetGetCurrentCameraIdHandler")]
            get {
                const string __id = "getCurrentCameraId.()Ljava/lang/String;";

                try {

                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // TransferLocalRef makes the conversion release the local reference once the
                    // string is copied.
                    return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
                } finally {
                }
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// Delegate names encode the native signature: after the prefix, "PP" is the env and this
        /// pointers, and the part after the underscore is the return. So PP_L takes (env, this) and
        /// returns a reference, and PPI_I takes (env, this, int) and returns an int.
        /// </summary>
        [UnmanagedFunctionPointer (CallingConvention.Winapi)]
        delegate IntPtr _JniMarshal_PP_L(IntPtr jnienv, IntPtr native__this);
        /// <summary>
        /// Java-to-.NET entry point. It finds the managed wrapper for the Java object without
        /// taking over its reference, reads the possibly overridden property, and returns a new
        /// local Java string.
        /// </summary>
        static IntPtr n_GetCurrentCameraId(IntPtr jnienv, IntPtr native__this)
        {
			return JNIEnv.NewString(GetObject<IristickCamera>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentCameraId);
        }

#pragma warning disable 0169
        /// <summary>
        /// Built on the first call, then the cached delegate is reused. JNINativeWrapper wraps the
        /// callback so a .NET exception is not left to unwind through native frames.
        /// </summary>
        static Delegate GetGetCurrentCameraIdHandler()
        {
            if (cb_getCurrentCameraId == null)
                cb_getCurrentCameraId = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetCurrentCameraId);
            return cb_getCurrentCameraId;
        }
#pragma warning restore 0169

        static Delegate? cb_getCurrentStillImageResolution;

#pragma warning disable 0169
        /// <summary>
        /// Returns the Java Resolution object wrapped in its managed binding type. The fields of
        /// that type are not shown here.
        /// </summary>
        public virtual unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution CurrentStillImageResolution
        {
            [Register("getCurrentStillImageResolution", "()Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetGetCurrentStillImageResolutionHandler")]
            get {
                const string __id = "getCurrentStillImageResolution.()Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";

                try {

                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // GetObject takes ownership of the local reference and returns an existing
                    // wrapper for the same Java object, or a new one.
                    return GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// ToLocalJniHandle gives Java a fresh local reference to the object's peer. A null result
        /// becomes a zero handle, which Java sees as null.
        /// </summary>
        static IntPtr n_GetCurrentStillImageResolution(IntPtr jnienv, IntPtr native__this)
        {
			return JNIEnv.ToLocalJniHandle(GetObject<IristickCamera>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CurrentStillImageResolution);
        }

#pragma warning disable 0169
        /// <summary>
        /// Reuses the PP_L delegate shape declared for the camera-ID getter, since both take (env,
        /// this) and return a reference.
        /// </summary>
        static Delegate GetGetCurrentStillImageResolutionHandler()
        {
            if (cb_getCurrentStillImageResolution == null)
                cb_getCurrentStillImageResolution = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetCurrentStillImageResolution);
            return cb_getCurrentStillImageResolution;
        }
#pragma warning restore 0169

        static Delegate? cb_getFreeze;

#pragma warning disable 0169
        /// <summary>
        /// Reads and writes the Java freeze flag through getFreeze and setFreeze. The effect of the
        /// flag lives on the Java side.
        /// </summary>
        public virtual unsafe bool Freeze
        {
            [Register("getFreeze", "()Z", "GetGetFreezeHandler")]
            get {
                const string __id = "getFreeze.()Z";

                try {

                    return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                } finally {
                }
            }
            [Register("setFreeze", "(Z)V", "GetSetFreeze_ZHandler")]
            set {
                const string __id = "setFreeze.(Z)V";
                // The single argument is placed on the stack, so the setter needs no heap
                // allocation. JniArgumentValue turns the bool into a JNI jboolean.
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                try {

                    _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// JNI jboolean is one byte, so the return is marshalled as U1 instead of the default
        /// four-byte Win32 BOOL, which would read stray bytes.
        /// </summary>
        [UnmanagedFunctionPointer (CallingConvention.Winapi)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute (global::System.Runtime.InteropServices.UnmanagedType.U1)]
        delegate bool _JniMarshal_PP_Z(IntPtr jnienv, IntPtr native__this);
        static bool n_GetFreeze(IntPtr jnienv, IntPtr native__this)
        {
			// Reads the virtual property, so a managed override decides the answer Java receives.
			return GetObject<IristickCamera>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Freeze;
        }

#pragma warning disable 0169
        static Delegate GetGetFreezeHandler()
        {
            if (cb_getFreeze == null)
                cb_getFreeze = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_GetFreeze);
            return cb_getFreeze;
        }
#pragma warning restore 0169

        static Delegate? cb_setFreeze_Z;

        /// <summary>
        /// The bool parameter uses U1 marshalling for the same one-byte jboolean reason as the
        /// getter delegate.
        /// </summary>
        [UnmanagedFunctionPointer (CallingConvention.Winapi)]
        delegate void _JniMarshal_PPZ_V(IntPtr jnienv, IntPtr native__this, [global::System.Runtime.InteropServices.MarshalAs (global::System.Runtime.InteropServices.UnmanagedType.U1)] bool enable);
        /// <summary>
        /// Routes a Java setFreeze call to the managed setter, so subclass overrides of Freeze see
        /// Java-side writes.
        /// </summary>
        static void n_SetFreeze_Z(IntPtr jnienv, IntPtr native__this, bool enable)
        {
			GetObject<IristickCamera>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).Freeze = enable;
        }

#pragma warning disable 0169
        static Delegate GetSetFreeze_ZHandler()
        {
            if (cb_setFreeze_Z == null)
                cb_setFreeze_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_V) n_SetFreeze_Z);
            return cb_setFreeze_Z;
        }

        static Delegate? cb_getMaxZoomLevel;

#pragma warning disable 0169
        /// <summary>
        /// Maximum zoom level reported by the Java side as a float. Nothing in this class clamps
        /// SetZoomFactor against it.
        /// </summary>
        public virtual unsafe float MaxZoomLevel
        {
            [Register("getMaxZoomLevel", "()F", "GetGetMaxZoomLevelHandler")]
            get {
                const string __id = "getMaxZoomLevel.()F";

                try {

                    // InvokeVirtualSingleMethod returns the JNI jfloat directly, so no reference
                    // needs releasing.
                    return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
                } finally {
                }
            }
        }
#pragma warning restore 0169

        [UnmanagedFunctionPointer (CallingConvention.Winapi)]
        delegate float _JniMarshal_PP_F(IntPtr jnienv, IntPtr native__this);
        static float n_GetMaxZoomLevel(IntPtr jnienv, IntPtr native__this)
        {
			return GetObject<IristickCamera>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).MaxZoomLevel;
        }

#pragma warning disable 0169
        static Delegate GetGetMaxZoomLevelHandler()
        {
            if (cb_getMaxZoomLevel == null)
                cb_getMaxZoomLevel = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F) n_GetMaxZoomLevel);
            return cb_getMaxZoomLevel;
        }
#pragma warning restore 0169

        static Delegate? cb_getStillImageError;

#pragma warning disable 0169
        /// <summary>
        /// Integer error value from the Java getStillImageError. Its codes are defined on the Java
        /// side.
        /// </summary>
        public virtual unsafe int StillImageError
        {
            [Register("getStillImageError", "()I", "GetGetStillImageErrorHandler")]
            get {
                const string __id = "getStillImageError.()I";

                try {

                    return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
                } finally {
                }
            }
        }
#pragma warning restore 0169

        [UnmanagedFunctionPointer (CallingConvention.Winapi)]
        delegate int _JniMarshal_PP_I(IntPtr jnienv, IntPtr native__this);
        static int n_GetStillImageError(IntPtr jnienv, IntPtr native__this)
        {
			return GetObject<IristickCamera>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).StillImageError;
        }

#pragma warning disable 0169
        static Delegate GetGetStillImageErrorHandler()
        {
            if (cb_getStillImageError == null)
                cb_getStillImageError = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_I) n_GetStillImageError);
            return cb_getStillImageError;
        }
#pragma warning restore 0169

        static Delegate? cb_getZoomFactor;

#pragma warning disable 0169
        /// <summary>
        /// Current zoom factor as reported by the Java getter.
        /// </summary>
        public virtual unsafe float ZoomFactor
        {
            [Register("getZoomFactor", "()F", "GetGetZoomFactorHandler")]
            get {
                const string __id = "getZoomFactor.()F";

                try {

                    return _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
                } finally {
                }
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// Shares the PP_F delegate type declared for MaxZoomLevel, because the signature (env,
        /// this) -&gt; float is identical.
        /// </summary>
        static float n_GetZoomFactor(IntPtr jnienv, IntPtr native__this)
        {
			return GetObject<IristickCamera>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).ZoomFactor;
        }

#pragma warning disable 0169
        static Delegate GetGetZoomFactorHandler()
        {
            if (cb_getZoomFactor == null)
                cb_getZoomFactor = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_F) n_GetZoomFactor);
            return cb_getZoomFactor;
        }
#pragma warning restore 0169

        /// <summary>
        /// Cached callback for the two-argument captureStillImage overload. The field name encodes
        /// the JNI parameter list.
        /// </summary>
        static Delegate? cb_captureStillImage_Ljava_lang_String_I;

#pragma warning disable 0169
        /// <summary>
        /// Argument order must match the signature "(Ljava/lang/String;I)Z": slot 0 is the filename
        /// string and slot 1 the int quality.
        /// </summary>
        [Register("captureStillImage", "(Ljava/lang/String;I)Z", "GetCaptureStillImage_Ljava_lang_String_IHandler")]
        public virtual unsafe bool CaptureStillImage(string? filename, int quality)
        {
            const string __id = "captureStillImage.(Ljava/lang/String;I)Z";
            // The Java string is created before the try block, so the finally below can always
            // release it. A null filename yields a zero handle, which Java receives as null.
            IntPtr native_filename = JNIEnv.NewString (filename);
            try {
                var __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_filename);
                __args [1] = new JniArgumentValue (quality);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
                // Deletes the local reference even if the Java method throws, so repeated captures
                // do not fill the JNI local reference table.
                JNIEnv.DeleteLocalRef (native_filename);
            }
        }
#pragma warning restore 0169

        [UnmanagedFunctionPointer (CallingConvention.Winapi)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute (global::System.Runtime.InteropServices.UnmanagedType.U1)]
        delegate bool _JniMarshal_PPLI_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_filename, int quality);
        /// <summary>
        /// Converts Java's arguments into .NET values and calls the virtual method, so an override
        /// in a managed subclass runs.
        /// </summary>
        static bool n_CaptureStillImage_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_filename, int quality)
        {
			var __this = GetObject<IristickCamera>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the string reference with the Java caller, who owns it for the
			// duration of the call.
			var filename = JNIEnv.GetString (native_filename, JniHandleOwnership.DoNotTransfer);
			return __this.CaptureStillImage (filename, quality);
        }

#pragma warning disable 0169
        static Delegate GetCaptureStillImage_Ljava_lang_String_IHandler()
        {
            if (cb_captureStillImage_Ljava_lang_String_I == null)
                cb_captureStillImage_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_Z) n_CaptureStillImage_Ljava_lang_String_I);
            return cb_captureStillImage_Ljava_lang_String_I;
        }
#pragma warning restore 0169

        static Delegate? cb_closeCamera;

#pragma warning disable 0169
        /// <summary>
        /// Forwards to Java closeCamera and returns its boolean result unchanged.
        /// </summary>
        [Register("closeCamera", "()Z", "GetCloseCameraHandler")]
        public virtual unsafe bool CloseCamera()
        {
            const string __id = "closeCamera.()Z";

            try {

                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            } finally {
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// Reuses the PP_Z bool-returning delegate shape first declared for getFreeze.
        /// </summary>
        static bool n_CloseCamera(IntPtr jnienv, IntPtr native__this)
        {
			return GetObject<IristickCamera>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).CloseCamera();
        }

#pragma warning disable 0169
        static Delegate GetCloseCameraHandler()
        {
            if (cb_closeCamera == null)
                cb_closeCamera = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_CloseCamera);
            return cb_closeCamera;
        }

        /// <summary>
        /// Static call, so it goes through StaticMethods with no instance. The empty third Register
        /// argument means no callback handler exists, and a subclass cannot override it from Java.
        /// </summary>
        [Register("dumpCharacteristics", "(Ljava/lang/String;)V", "")]
        public static unsafe void DumpCharacteristics(string camId)
        {
            const string __id = "dumpCharacteristics.(Ljava/lang/String;)V";
            IntPtr native_camId = JNIEnv.NewString (camId);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_camId);
                // InvokeVoidMethod on the static table calls the class method with the single
                // string argument.
                _members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_camId);
            }
        }

        static Delegate? cb_getCameraIds;

#pragma warning disable 0169
        /// <summary>
        /// Calls the Java getter and copies the returned String[] into a new .NET array.
        /// </summary>
        [Register("getCameraIds", "()[Ljava/lang/String;", "GetGetCameraIdsHandler")]
        public virtual unsafe string?[]? GetCameraIds()
        {
            const string __id = "getCameraIds.()[Ljava/lang/String;";

            try {

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // GetArray copies each element and releases the array's local reference. A null
                // Java array comes back as null.
                return (string?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
            } finally {
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// NewArray builds a fresh Java String[] from the managed result and hands it back to Java
        /// as a local reference.
        /// </summary>
        static IntPtr n_GetCameraIds(IntPtr jnienv, IntPtr native__this)
        {
			return JNIEnv.NewArray(GetObject<IristickCamera>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetCameraIds());
        }

#pragma warning disable 0169
        static Delegate GetGetCameraIdsHandler()
        {
            if (cb_getCameraIds == null)
                cb_getCameraIds = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_L) n_GetCameraIds);
            return cb_getCameraIds;
        }

        static Delegate? cb_getStillImageProgress_I;

#pragma warning disable 0169
        /// <summary>
        /// Passes timeoutMs through to Java unchanged. How the timeout is applied and what the
        /// returned int means are decided by the Java method.
        /// </summary>
        [Register("getStillImageProgress", "(I)I", "GetGetStillImageProgress_IHandler")]
        public virtual unsafe int GetStillImageProgress(int timeoutMs)
        {
            const string __id = "getStillImageProgress.(I)I";
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (timeoutMs);
            try {

                return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
            } finally {
            }
        }
#pragma warning restore 0169

        [UnmanagedFunctionPointer (CallingConvention.Winapi)]
        delegate int _JniMarshal_PPI_I(IntPtr jnienv, IntPtr native__this, int timeoutMs);
        static int n_GetStillImageProgress_I(IntPtr jnienv, IntPtr native__this, int timeoutMs)
        {
			return GetObject<IristickCamera>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetStillImageProgress(timeoutMs);
        }

#pragma warning disable 0169
        static Delegate GetGetStillImageProgress_IHandler()
        {
            if (cb_getStillImageProgress_I == null)
                cb_getStillImageProgress_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_I) n_GetStillImageProgress_I);
            return cb_getStillImageProgress_I;
        }
#pragma warning restore 0169

        static Delegate? cb_getStillImageResolution_I;

#pragma warning disable 0169
        /// <summary>
        /// index is passed unchanged to the Java method, which decides the valid range.
        /// </summary>
        [Register("getStillImageResolution", "(I)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetGetStillImageResolution_IHandler")]
        public virtual unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution GetStillImageResolution(int index)
        {
            const string __id = "getStillImageResolution.(I)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (index);
            try {

                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// PPI_L: (env, this, int) returning a reference, matching getStillImageResolution(int).
        /// </summary>
        [UnmanagedFunctionPointer (CallingConvention.Winapi)]
        delegate IntPtr _JniMarshal_PPI_L(IntPtr jnienv, IntPtr native__this, int index);
        static IntPtr n_GetStillImageResolution_I(IntPtr jnienv, IntPtr native__this, int index)
        {
			return JNIEnv.ToLocalJniHandle(GetObject<IristickCamera>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetStillImageResolution(index));
        }

#pragma warning disable 0169
        static Delegate GetGetStillImageResolution_IHandler()
        {
            if (cb_getStillImageResolution_I == null)
                cb_getStillImageResolution_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_L) n_GetStillImageResolution_I);
            return cb_getStillImageResolution_I;
        }
#pragma warning restore 0169

        static Delegate? cb_openCamera;

#pragma warning disable 0169
        /// <summary>
        /// Parameterless overload. The JNI signature "()Z" keeps it apart from the string overload,
        /// and each has its own id, callback field and handler.
        /// </summary>
        [Register("openCamera", "()Z", "GetOpenCameraHandler")]
        public virtual unsafe bool OpenCamera()
        {
            const string __id = "openCamera.()Z";

            try {

                // Returns the Java method's boolean directly.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            } finally {
            }
        }
#pragma warning restore 0169

        static bool n_OpenCamera(IntPtr jnienv, IntPtr native__this)
        {
			return GetObject<IristickCamera>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).OpenCamera();
        }

#pragma warning disable 0169
        static Delegate GetOpenCameraHandler()
        {
            if (cb_openCamera == null)
                cb_openCamera = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_OpenCamera);
            return cb_openCamera;
        }

        static Delegate? cb_openCamera_Ljava_lang_String_;

#pragma warning disable 0169
        /// <summary>
        /// Overload that names which camera to open, for example one of the IDs from GetCameraIds.
        /// A null cameraId is sent to Java as null.
        /// </summary>
        [Register("openCamera", "(Ljava/lang/String;)Z", "GetOpenCamera_Ljava_lang_String_Handler")]
        public virtual unsafe bool OpenCamera(string? cameraId)
        {
            const string __id = "openCamera.(Ljava/lang/String;)Z";
            IntPtr native_cameraId = JNIEnv.NewString (cameraId);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_cameraId);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
                // Releases the temporary Java string on every path, including exceptions thrown by
                // the Java call.
                JNIEnv.DeleteLocalRef (native_cameraId);
            }
        }
#pragma warning restore 0169

        [UnmanagedFunctionPointer (CallingConvention.Winapi)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute (global::System.Runtime.InteropServices.UnmanagedType.U1)]
        delegate bool _JniMarshal_PPL_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_cameraId);
        /// <summary>
        /// Maps a Java call to this overload onto the managed string overload, copying the ID
        /// without taking its reference.
        /// </summary>
        static bool n_OpenCamera_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_cameraId)
        {
			var __this = GetObject<IristickCamera>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var cameraId = JNIEnv.GetString (native_cameraId, JniHandleOwnership.DoNotTransfer);
			return __this.OpenCamera (cameraId);
        }

#pragma warning disable 0169
        static Delegate GetOpenCamera_Ljava_lang_String_Handler()
        {
            if (cb_openCamera_Ljava_lang_String_ == null)
                cb_openCamera_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z) n_OpenCamera_Ljava_lang_String_);
            return cb_openCamera_Ljava_lang_String_;
        }

        static Delegate? cb_setStillImageAspectRatio_F;

#pragma warning disable 0169
        /// <summary>
        /// Forwards the float ratio to Java setStillImageAspectRatio. It is not validated here, so
        /// zero or negative values reach Java unchanged.
        /// </summary>
        [Register("setStillImageAspectRatio", "(F)V", "GetSetStillImageAspectRatio_FHandler")]
        public virtual unsafe void SetStillImageAspectRatio(float ratio)
        {
            const string __id = "setStillImageAspectRatio.(F)V";
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (ratio);
            try {

                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }
#pragma warning restore 0169

        [UnmanagedFunctionPointer (CallingConvention.Winapi)]
        delegate void _JniMarshal_PPF_V(IntPtr jnienv, IntPtr native__this, float ratio);
        static void n_SetStillImageAspectRatio_F(IntPtr jnienv, IntPtr native__this, float ratio)
        {
			GetObject<IristickCamera>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetStillImageAspectRatio(ratio);
        }

#pragma warning disable 0169
        static Delegate GetSetStillImageAspectRatio_FHandler()
        {
            if (cb_setStillImageAspectRatio_F == null)
                cb_setStillImageAspectRatio_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_V) n_SetStillImageAspectRatio_F);
            return cb_setStillImageAspectRatio_F;
        }
#pragma warning restore 0169

        static Delegate? cb_setStillImageResolution_F;

#pragma warning disable 0169
        /// <summary>
        /// Despite the name, the single float is passed as maxHeight. It is forwarded as is.
        /// </summary>
        [Register("setStillImageResolution", "(F)V", "GetSetStillImageResolution_FHandler")]
        public virtual unsafe void SetStillImageResolution(float maxHeight)
        {
            const string __id = "setStillImageResolution.(F)V";
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (maxHeight);
            try {

                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// Reuses the PPF_V delegate shape declared for the aspect-ratio setter, since both take
        /// one float and return nothing.
        /// </summary>
        static void n_SetStillImageResolution_F(IntPtr jnienv, IntPtr native__this, float maxHeight)
        {
			GetObject<IristickCamera>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetStillImageResolution(maxHeight);
        }

#pragma warning disable 0169
        static Delegate GetSetStillImageResolution_FHandler()
        {
            if (cb_setStillImageResolution_F == null)
                cb_setStillImageResolution_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_V) n_SetStillImageResolution_F);
            return cb_setStillImageResolution_F;
        }
#pragma warning restore 0169

        static Delegate? cb_setSurfaceTexture_Landroid_graphics_SurfaceTexture_;

#pragma warning disable 0169
        /// <summary>
        /// Passes the texture's raw Java handle, or a zero handle for null, to Java
        /// setSurfaceTexture.
        /// </summary>
        [Register("setSurfaceTexture", "(Landroid/graphics/SurfaceTexture;)V", "GetSetSurfaceTexture_Landroid_graphics_SurfaceTexture_Handler")]
        public virtual unsafe void SetSurfaceTexture(global::Android.Graphics.SurfaceTexture? surfaceTexture)
        {
            const string __id = "setSurfaceTexture.(Landroid/graphics/SurfaceTexture;)V";
            try {
                var __args = stackalloc JniArgumentValue [1];
                // The explicit cast to Java.Lang.Object reads the JNI handle of the
                // SurfaceTexture's managed wrapper.
                __args [0] = new JniArgumentValue ((surfaceTexture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surfaceTexture).Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
            } finally {
                // Only the raw handle was passed, so KeepAlive keeps the wrapper, and with it the
                // handle, from being collected before the JNI call returns.
                global::System.GC.KeepAlive (surfaceTexture);
            }
        }
#pragma warning restore 0169

        [UnmanagedFunctionPointer (CallingConvention.Winapi)]
        delegate void _JniMarshal_PPL_V(IntPtr jnienv, IntPtr native__this, IntPtr native_surfaceTexture);
        /// <summary>
        /// Wraps the incoming Java SurfaceTexture reference without taking ownership, then calls
        /// the virtual setter.
        /// </summary>
        static void n_SetSurfaceTexture_Landroid_graphics_SurfaceTexture_(IntPtr jnienv, IntPtr native__this, IntPtr native_surfaceTexture)
        {
			var __this = GetObject<IristickCamera>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var surfaceTexture = GetObject<global::Android.Graphics.SurfaceTexture>(native_surfaceTexture, JniHandleOwnership.DoNotTransfer);
			__this.SetSurfaceTexture (surfaceTexture);
        }

#pragma warning disable 0169
        static Delegate GetSetSurfaceTexture_Landroid_graphics_SurfaceTexture_Handler()
        {
            if (cb_setSurfaceTexture_Landroid_graphics_SurfaceTexture_ == null)
                cb_setSurfaceTexture_Landroid_graphics_SurfaceTexture_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_V) n_SetSurfaceTexture_Landroid_graphics_SurfaceTexture_);
            return cb_setSurfaceTexture_Landroid_graphics_SurfaceTexture_;
        }

        static Delegate? cb_setZoomFactor_F;

#pragma warning disable 0169
        /// <summary>
        /// Sends the requested zoom factor to Java and returns Java's boolean result.
        /// </summary>
        [Register("setZoomFactor", "(F)Z", "GetSetZoomFactor_FHandler")]
        public virtual unsafe bool SetZoomFactor(float zoomFactor)
        {
            const string __id = "setZoomFactor.(F)Z";
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (zoomFactor);
            try {

                // The float goes as a JNI jfloat, so no references need cleanup and the finally
                // block releases nothing.
                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
            } finally {
            }
        }
#pragma warning restore 0169

        [UnmanagedFunctionPointer (CallingConvention.Winapi)]
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute (global::System.Runtime.InteropServices.UnmanagedType.U1)]
        delegate bool _JniMarshal_PPF_Z(IntPtr jnienv, IntPtr native__this, float zoomFactor);
        /// <summary>
        /// Uses PPF_Z, a one-byte bool return with one float parameter, matching "(F)Z".
        /// </summary>
        static bool n_SetZoomFactor_F(IntPtr jnienv, IntPtr native__this, float zoomFactor)
        {
			return GetObject<IristickCamera>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetZoomFactor(zoomFactor);
        }

#pragma warning disable 0169
        static Delegate GetSetZoomFactor_FHandler()
        {
            if (cb_setZoomFactor_F == null)
                cb_setZoomFactor_F = JNINativeWrapper.CreateDelegate((_JniMarshal_PPF_Z) n_SetZoomFactor_F);
            return cb_setZoomFactor_F;
        }

        static Delegate? cb_triggerAF;

#pragma warning disable 0169
        /// <summary>
        /// Forwards to Java triggerAF and returns its boolean result.
        /// </summary>
        [Register("triggerAF", "()Z", "GetTriggerAFHandler")]
        public virtual unsafe bool TriggerAF()
        {
            const string __id = "triggerAF.()Z";

            try {

                return _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
            } finally {
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// Java-side entry that calls the managed TriggerAF, so a subclass override receives
        /// autofocus requests made from Java.
        /// </summary>
        static bool n_TriggerAF(IntPtr jnienv, IntPtr native__this)
        {
			return GetObject<IristickCamera>(jnienv, native__this, JniHandleOwnership.DoNotTransfer).TriggerAF();
        }

#pragma warning disable 0169
        /// <summary>
        /// Reuses the cached PP_Z delegate shape, building the wrapper only on the first request
        /// for this handler.
        /// </summary>
        static Delegate GetTriggerAFHandler()
        {
            if (cb_triggerAF == null)
                cb_triggerAF = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_TriggerAF);
            return cb_triggerAF;
        }
#pragma warning restore 0169
    }
}

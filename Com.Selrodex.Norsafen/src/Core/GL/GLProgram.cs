/*
 * Exposes a Java shader-program object to C# and lets C# subclasses override its methods. Each
 * method works in two directions. The public virtual method marshals its arguments and calls the
 * Java method through the shared _members table, keyed by "name.signature". A static n_ method
 * receives calls coming from Java, finds the managed peer of the Java object and dispatches to the
 * virtual method, so an override runs whichever side calls. The Get...Handler methods, named in
 * each Register attribute, give the runtime a delegate for the matching n_ method, built on first
 * request and then cached in a static field.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace Com.Selrodex.Norsafen.Core.GL
{
    
    
    /// <summary>
    /// Managed binding for the Java class com/selrodex/norsafen/core/gl/GLProgram. DoNotGenerateAcw
    /// means no Java wrapper class is generated, so the Java class must already exist in the app.
    /// </summary>
    [global::Android.Runtime.Register("com/selrodex/norsafen/core/gl/GLProgram", DoNotGenerateAcw=true)]
    public class GLProgram : global::Java.Lang.Object {
        /// <summary>
        /// Cached delegate for n_Bind. It stays null until GetBindHandler first runs, and later
        /// requests reuse the same instance.
        /// </summary>
        static Delegate? cb_bind;
        /// <summary>
        /// Named as the third argument of the Register attribute on Bind, so the runtime can look
        /// it up and register n_Bind as the native side of the Java bind method.
        /// </summary>
        static Delegate GetBindHandler ()
        {
            if (cb_bind == null)
                cb_bind = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Bind);
            return cb_bind;
        }

        /// <summary>
        /// Entry point when Java calls bind on an object that has a managed peer. DoNotTransfer
        /// leaves the incoming reference owned by the Java caller, so it is not deleted here.
        /// </summary>
        static void n_Bind (IntPtr jnienv, IntPtr native__this)
        {
            Com.Selrodex.Norsafen.Core.GL.GLProgram? __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.GLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Bind ();
        }
#pragma warning disable 0169
        [Android.Runtime.Register ("bind", "()V", "GetBindHandler")]
        public virtual unsafe void Bind ()
        {
            try {
                // Calls the Java method virtually with no arguments, so a null argument pointer is
                // passed. The finally block has nothing to release.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("bind.()V", this, null);
            } finally {
            }
        }
#pragma warning restore 0169

        static Delegate? cb_getAttributeLocation_Ljava_lang_String_;
        static Delegate GetGetAttributeLocation_Ljava_lang_String_Handler ()
        {
            if (cb_getAttributeLocation_Ljava_lang_String_ == null)
                cb_getAttributeLocation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetAttributeLocation_Ljava_lang_String_);
            return cb_getAttributeLocation_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for getAttributeLocation. The Java string is converted to a
        /// managed string before dispatch, and the JNI reference stays owned by the caller.
        /// </summary>
        static int n_GetAttributeLocation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_attrib)
        {
            Com.Selrodex.Norsafen.Core.GL.GLProgram? __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.GLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string? attrib = JNIEnv.GetString (native_attrib, JniHandleOwnership.DoNotTransfer)!;
            // Whatever int the managed method returns, including a value from an override, goes
            // straight back to Java.
            int __ret = __this.GetAttributeLocation (attrib);
            return __ret;
        }
#pragma warning disable 0169
        [Android.Runtime.Register ("getAttributeLocation", "(Ljava/lang/String;)I", "GetGetAttributeLocation_Ljava_lang_String_Handler")]
        public virtual unsafe int GetAttributeLocation (string? attrib)
        {
            // Creates a Java string as a local reference. The finally block deletes it even if the
            // Java call throws, so repeated calls don't fill the JNI local reference table.
            IntPtr native_attrib = JNIEnv.NewString (attrib);
            try {
                // One stack slot holds the string reference, matching the single parameter in the
                // signature (Ljava/lang/String;)I.
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_attrib);
                // The int comes back from the Java method unchanged. Nothing here checks or
                // interprets it.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getAttributeLocation.(Ljava/lang/String;)I", this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_attrib);
            }
        }
#pragma warning restore 0169

        static Delegate? cb_getUniformLocation_Ljava_lang_String_;

        static Delegate GetGetUniformLocation_Ljava_lang_String_Handler ()
        {
            if (cb_getUniformLocation_Ljava_lang_String_ == null)
                cb_getUniformLocation_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetUniformLocation_Ljava_lang_String_);
            return cb_getUniformLocation_Ljava_lang_String_;
        }

        /// <summary>
        /// Java-to-managed entry for getUniformLocation. It uses the same string conversion and
        /// ownership as n_GetAttributeLocation_Ljava_lang_String_.
        /// </summary>
        static int n_GetUniformLocation_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uniform)
        {
            Com.Selrodex.Norsafen.Core.GL.GLProgram? __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.GLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string? uniform = JNIEnv.GetString (native_uniform, JniHandleOwnership.DoNotTransfer)!;
            int __ret = __this.GetUniformLocation (uniform);
            return __ret;
        }
#pragma warning disable 0169
        [Android.Runtime.Register ("getUniformLocation", "(Ljava/lang/String;)I", "GetGetUniformLocation_Ljava_lang_String_Handler")]
        public virtual unsafe int GetUniformLocation (string? uniform)
        {
            // Same local-reference lifecycle as GetAttributeLocation: create the Java string, pass
            // it and delete it in finally.
            IntPtr native_uniform = JNIEnv.NewString (uniform);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_uniform);
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getUniformLocation.(Ljava/lang/String;)I", this, __args);
                return __rm;
            } finally {
                JNIEnv.DeleteLocalRef (native_uniform);
            }
        }
#pragma warning restore 0169

        static Delegate? cb_recreate;
        static Delegate GetRecreateHandler ()
        {
            if (cb_recreate == null)
                cb_recreate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Recreate);
            return cb_recreate;
        }

        /// <summary>
        /// Java-to-managed entry for recreate. It dispatches to the virtual Recreate in the same
        /// way n_Bind does.
        /// </summary>
        static void n_Recreate (IntPtr jnienv, IntPtr native__this)
        {
            Com.Selrodex.Norsafen.Core.GL.GLProgram? __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.GLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Recreate ();
        }
#pragma warning disable 0169
        [Android.Runtime.Register ("recreate", "()V", "GetRecreateHandler")]
        public virtual unsafe void Recreate ()
        {
            try {
                // No arguments and no JNI objects are created, so there is nothing to free
                // afterwards.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("recreate.()V", this, null);
            } finally {
            }
        }
#pragma warning restore 0169

        static Delegate? cb_release;
        static Delegate GetReleaseHandler ()
        {
            if (cb_release == null)
                cb_release = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Release);
            return cb_release;
        }

        /// <summary>
        /// Java-to-managed entry for release. It dispatches to the virtual Release.
        /// </summary>
        static void n_Release (IntPtr jnienv, IntPtr native__this)
        {
            Com.Selrodex.Norsafen.Core.GL.GLProgram? __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.GLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Release ();
        }
#pragma warning disable 0169
        [Android.Runtime.Register ("release", "()V", "GetReleaseHandler")]
        public virtual unsafe void Release ()
        {
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod ("release.()V", this, null);
            } finally {
            }
        }
#pragma warning restore 0169

        static Delegate? cb_setUniformIdentity_I;
        static Delegate GetSetUniformIdentity_IHandler ()
        {
            if (cb_setUniformIdentity_I == null)
                cb_setUniformIdentity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetUniformIdentity_I);
            return cb_setUniformIdentity_I;
        }

        /// <summary>
        /// The int location arrives as a plain JNI int, so it needs no conversion and no cleanup.
        /// </summary>
        static void n_SetUniformIdentity_I (IntPtr jnienv, IntPtr native__this, int uniformLoc)
        {
            Com.Selrodex.Norsafen.Core.GL.GLProgram? __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.GLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetUniformIdentity (uniformLoc);
        }
#pragma warning disable 0169
        [Android.Runtime.Register ("setUniformIdentity", "(I)V", "GetSetUniformIdentity_IHandler")]
        public virtual unsafe void SetUniformIdentity (int uniformLoc)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // An int fits directly in a JniArgumentValue, so no reference is created and the
                // finally block stays empty.
                __args [0] = new JniArgumentValue (uniformLoc);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformIdentity.(I)V", this, __args);
            } finally {
            }
        }
#pragma warning restore 0169

        static Delegate? cb_setUniformMatrix_IFFFZZ;
        static Delegate GetSetUniformMatrix_IFFFZZHandler ()
        {
            if (cb_setUniformMatrix_IFFFZZ == null)
                cb_setUniformMatrix_IFFFZZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIFFFZZ_V) n_SetUniformMatrix_IFFFZZ);
            return cb_setUniformMatrix_IFFFZZ;
        }

        /// <summary>
        /// Java-to-managed entry for the six-argument overload. The primitives arrive already
        /// converted, in the order of (IFFFZZ).
        /// </summary>
        static void n_SetUniformMatrix_IFFFZZ (IntPtr jnienv, IntPtr native__this, int uniformLoc, float scale, float x, float y, bool flipHorizontal, bool flipVertical)
        {
            Com.Selrodex.Norsafen.Core.GL.GLProgram? __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.GLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetUniformMatrix (uniformLoc, scale, x, y, flipHorizontal, flipVertical);
        }
#pragma warning disable 0169
        [Android.Runtime.Register ("setUniformMatrix", "(IFFFZZ)V", "GetSetUniformMatrix_IFFFZZHandler")]
        public virtual unsafe void SetUniformMatrix (int uniformLoc, float scale, float x, float y, bool flipHorizontal, bool flipVertical)
        {
            try {
                // The six slots must follow the order of (IFFFZZ): location, scale, x, y,
                // flipHorizontal, flipVertical. Swapping x and y, both floats, would pass the
                // wrong values to Java and nothing would flag it.
                JniArgumentValue* __args = stackalloc JniArgumentValue [6];
                __args [0] = new JniArgumentValue (uniformLoc);
                __args [1] = new JniArgumentValue (scale);
                __args [2] = new JniArgumentValue (x);
                __args [3] = new JniArgumentValue (y);
                __args [4] = new JniArgumentValue (flipHorizontal);
                __args [5] = new JniArgumentValue (flipVertical);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformMatrix.(IFFFZZ)V", this, __args);
            } finally {
            }
        }
#pragma warning restore 0169

        static Delegate? cb_setUniformMatrix_IarrayF;
        static Delegate GetSetUniformMatrix_IarrayFHandler ()
        {
            if (cb_setUniformMatrix_IarrayF == null)
                cb_setUniformMatrix_IarrayF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIL_V) n_SetUniformMatrix_IarrayF);
            return cb_setUniformMatrix_IarrayF;
        }

        /// <summary>
        /// GetArray copies the Java float[] into a new managed array before the managed method
        /// runs.
        /// </summary>
        static void n_SetUniformMatrix_IarrayF (IntPtr jnienv, IntPtr native__this, int uniformLoc, IntPtr native_matrix)
        {
            Com.Selrodex.Norsafen.Core.GL.GLProgram? __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.GLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            float[]? matrix = (float[]?) JNIEnv.GetArray (native_matrix, JniHandleOwnership.DoNotTransfer, typeof (float));
            // The override receives the managed copy, not the Java array itself.
            __this.SetUniformMatrix (uniformLoc, matrix!);
            // CopyArray writes the managed contents back, so changes the override makes reach the
            // Java caller's array. This is skipped when Java passed null, because then there is no
            // managed array to copy from.
            if (matrix is not null)
                JNIEnv.CopyArray (matrix, native_matrix);
        }
#pragma warning disable 0169
        [Android.Runtime.Register ("setUniformMatrix", "(I[F)V", "GetSetUniformMatrix_IarrayFHandler")]
        public virtual unsafe void SetUniformMatrix (int uniformLoc, float[]? matrix)
        {
            // NewArray copies the managed matrix into a new Java float[] held as a local
            // reference.
            IntPtr native_matrix = JNIEnv.NewArray (matrix);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (uniformLoc);
                __args [1] = new JniArgumentValue (native_matrix);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformMatrix.(I[F)V", this, __args);
            } finally {
                // Copies the Java array back into the managed one, so anything the Java method
                // wrote is visible to the C# caller, then deletes the local reference. Both steps
                // are skipped for a null matrix.
                if (matrix is not null) {
                    JNIEnv.CopyArray (native_matrix, matrix);
                    JNIEnv.DeleteLocalRef (native_matrix);
                }
                // Keeps the managed array reachable until the Java call and the copy-back have
                // finished.
                GC.KeepAlive (matrix);
            }
        }
#pragma warning restore 0169

        static Delegate? cb_setUniformOrtho_IFFFF;
        static Delegate GetSetUniformOrtho_IFFFFHandler ()
        {
            if (cb_setUniformOrtho_IFFFF == null)
                cb_setUniformOrtho_IFFFF = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIFFFF_V) n_SetUniformOrtho_IFFFF);
            return cb_setUniformOrtho_IFFFF;
        }

        /// <summary>
        /// Java-to-managed entry for setUniformOrtho. Its five primitive arguments arrive in the
        /// order of (IFFFF).
        /// </summary>
        static void n_SetUniformOrtho_IFFFF (IntPtr jnienv, IntPtr native__this, int uniformLoc, float left, float right, float bottom, float top)
        {
            Com.Selrodex.Norsafen.Core.GL.GLProgram? __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.GLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetUniformOrtho (uniformLoc, left, right, bottom, top);
        }
#pragma warning disable 0169
        [Android.Runtime.Register ("setUniformOrtho", "(IFFFF)V", "GetSetUniformOrtho_IFFFFHandler")]
        public virtual unsafe void SetUniformOrtho (int uniformLoc, float left, float right, float bottom, float top)
        {
            try {
                // The slot order follows (IFFFF): location, left, right, bottom, top. The four
                // floats can't be told apart by type, so their order matters.
                JniArgumentValue* __args = stackalloc JniArgumentValue [5];
                __args [0] = new JniArgumentValue (uniformLoc);
                __args [1] = new JniArgumentValue (left);
                __args [2] = new JniArgumentValue (right);
                __args [3] = new JniArgumentValue (bottom);
                __args [4] = new JniArgumentValue (top);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setUniformOrtho.(IFFFF)V", this, __args);
            } finally {
            }
        }
#pragma warning restore 0169

        static Delegate? cb_unBind;
        static Delegate GetUnBindHandler ()
        {
            if (cb_unBind == null)
                cb_unBind = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_UnBind);
            return cb_unBind;
        }

        /// <summary>
        /// Java-to-managed entry for unBind. Note the capital B in the Java name, which the
        /// Register attribute and the member key must match exactly.
        /// </summary>
        static void n_UnBind (IntPtr jnienv, IntPtr native__this)
        {
            Com.Selrodex.Norsafen.Core.GL.GLProgram? __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.GLProgram> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.UnBind ();
        }
#pragma warning disable 0169
        [Android.Runtime.Register ("unBind", "()V", "GetUnBindHandler")]
        public virtual unsafe void UnBind ()
        {
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod ("unBind.()V", this, null);
            } finally {
            }
        }
#pragma warning restore 0169

        /// <summary>
        /// Handle of the Java class reference held by _members. The new modifier hides the base
        /// class's own class_ref.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Together with ThresholdType, this reports the Java class and managed type this
            // binding maps to.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when wrapping a Java object that already exists. The transfer argument says whether
        /// this wrapper takes ownership of javaReference.
        /// </summary>
        protected GLProgram (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// The single member table for the class, resolved from the Java class name. Every method,
        /// constructor and field access in this class looks up its JNI IDs through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/gl/GLProgram", typeof (GLProgram));

        [Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe GLProgram (string? vertexShader, string? fragmentShader) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when this managed peer is being attached to a Java object
            // that exists already. Returning here keeps a second Java object from being created.
            if (Handle != IntPtr.Zero)
                return;

            // Both shader strings become Java local references. The finally block deletes them
            // whether or not construction succeeds.
            IntPtr native_vertexShader = JNIEnv.NewString (vertexShader);
            IntPtr native_fragmentShader = JNIEnv.NewString (fragmentShader);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_vertexShader);
                __args [1] = new JniArgumentValue (native_fragmentShader);
                // StartCreateInstance obtains the Java object for GetType(), and
                // FinishCreateInstance completes construction with the two strings. SetHandle sits
                // between them, so this wrapper owns the local reference before construction
                // completes.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_vertexShader);
                JNIEnv.DeleteLocalRef (native_fragmentShader);
            }
        }

        [Register ("IDENTITY_MATRIX")]
        public static IList<float>? IdentityMatrix {
            get {
                // Each read fetches the static Java float[] and wraps it in a new
                // JavaArray<float>, which takes over the local reference. No wrapper is cached
                // between reads.
                const string __id = "IDENTITY_MATRIX.[F";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return JavaArray<float>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "IDENTITY_MATRIX.[F";
                // Converts the list to a Java float[] local reference and stores it in the static
                // field. The local reference is then deleted, which doesn't affect the array the
                // field now holds.
                IntPtr native_value = JavaArray<float>.ToLocalJniHandle (value);
                try {
                    _members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

    }
}

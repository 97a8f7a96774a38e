/*
 * Exposes static Java helpers for GL buffers, textures, framebuffers, error checks and pixel reads
 * to C#. Each method packs its arguments into a stack array in the order of its JNI signature and
 * calls the Java static method through the shared _members table. None of the methods is virtual,
 * so there are no Java-to-managed callbacks. Array arguments are copied into new Java arrays and
 * copied back afterwards. Returned Java objects are wrapped in a way that takes over their local
 * reference.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Selrodex.Norsafen.Core.GL
{
    /// <summary>
    /// Managed binding for the Java class com/selrodex/norsafen/core/gl/GLUtils. All of its helpers
    /// are static calls into Java.
    /// </summary>
    [global::Android.Runtime.Register ("com/selrodex/norsafen/core/gl/GLUtils", DoNotGenerateAcw=true)]
    public class GLUtils : global::Java.Lang.Object {
        /// <summary>
        /// Handle of this class's Java class reference, taken from the member table. The new
        /// modifier hides the base class's class_ref.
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
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object. The transfer argument decides whether this wrapper owns
        /// javaReference.
        /// </summary>
        protected GLUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        /// <summary>
        /// Member table for GLUtils. Every static call below resolves its method ID through it by
        /// its "name.signature" key.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/gl/GLUtils", typeof (GLUtils));

        [Register (".ctor", "()V", "")]
        public unsafe GLUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // When a handle already exists, the Java object is already there, so none is created.
            if (Handle != IntPtr.Zero)
                return;

            // Creates the Java object through its no-argument constructor. SetHandle runs between
            // start and finish, so this wrapper owns the reference before construction completes.
            var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        [Register ("allocateFloatBuffer", "(I[F)Ljava/nio/FloatBuffer;", "")]
        public static unsafe global::Java.Nio.FloatBuffer? AllocateFloatBuffer (int size, params float[]? args)
        {
            // Because the parameter is params, callers can list the floats inline. NewArray copies
            // them into a Java float[] that is passed after size.
            IntPtr native_args = JNIEnv.NewArray (args);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (size);
                __args [1] = new JniArgumentValue (native_args);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("allocateFloatBuffer.(I[F)Ljava/nio/FloatBuffer;", __args);
                // GetObject takes over the returned local reference, so this method doesn't delete
                // it.
                return global::Java.Lang.Object.GetObject<global::Java.Nio.FloatBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The copy-back runs even after an exception, so the managed array ends with the
                // Java array's contents. It is skipped for null args.
                if (args is not null) {
                    JNIEnv.CopyArray (native_args, args);
                    JNIEnv.DeleteLocalRef (native_args);
                }
                GC.KeepAlive (args);
            }
        }

        [Register ("allocateIntBuffer", "(I[I)Ljava/nio/IntBuffer;", "")]
        public static unsafe global::Java.Nio.IntBuffer? AllocateIntBuffer (int size, params int[]? args)
        {
            // Same pattern as AllocateFloatBuffer, but with a Java int[] and an IntBuffer result.
            IntPtr native_args = JNIEnv.NewArray (args);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (size);
                __args [1] = new JniArgumentValue (native_args);
                var __rm = _members.StaticMethods.InvokeObjectMethod ("allocateIntBuffer.(I[I)Ljava/nio/IntBuffer;", __args);
                return global::Java.Lang.Object.GetObject<global::Java.Nio.IntBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                if (args is not null) {
                    JNIEnv.CopyArray (native_args, args);
                    JNIEnv.DeleteLocalRef (native_args);
                }
                GC.KeepAlive (args);
            }
        }

        [Register ("checkError", "(Ljava/lang/String;)V", "")]
        public static unsafe void CheckError (string? context)
        {
            // The context string becomes a Java local reference. It is deleted in finally even if
            // the Java method throws.
            IntPtr native_context = JNIEnv.NewString (context);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_context);
                _members.StaticMethods.InvokeVoidMethod ("checkError.(Ljava/lang/String;)V", __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_context);
            }
        }

        [Register ("generateAndAllocTextureObject", "(IIILjava/nio/Buffer;)I", "")]
        public static unsafe int GenerateAndAllocTextureObject (int target, int width, int height, global::Java.Nio.Buffer? pixels)
        {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (target);
                __args [1] = new JniArgumentValue (width);
                __args [2] = new JniArgumentValue (height);
                // A null Buffer is passed as a null Java reference. Otherwise the wrapper's
                // existing handle is passed directly, without creating a new reference.
                __args [3] = new JniArgumentValue ((pixels == null) ? IntPtr.Zero : ((global::Java.Lang.Object) pixels).Handle);
                return _members.StaticMethods.InvokeInt32Method ("generateAndAllocTextureObject.(IIILjava/nio/Buffer;)I", __args);
            } finally {
                // Keeps pixels reachable, so its handle stays valid until the Java call returns.
                GC.KeepAlive (pixels);
            }
        }

        [Register ("generateBufferObject", "()I", "")]
        public static unsafe int GenerateBufferObject ()
        {
            // No arguments, so a null argument pointer is passed. The int result is returned
            // exactly as Java gives it.
            return _members.StaticMethods.InvokeInt32Method ("generateBufferObject.()I", null);
        }

        [Register ("generateFramebufferObject", "(I)I", "")]
        public static unsafe int GenerateFramebufferObject (int colorTextureId)
        {
            // A single int argument needs no JNI reference, so there is no try/finally cleanup.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (colorTextureId);
            return _members.StaticMethods.InvokeInt32Method ("generateFramebufferObject.(I)I", __args);
        }

        [Register ("generateTextureObject", "(I)I", "")]
        public static unsafe int GenerateTextureObject (int target)
        {
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (target);
            return _members.StaticMethods.InvokeInt32Method ("generateTextureObject.(I)I", __args);
        }

        [Register ("initFloatArrayBufferData", "(I[FI)V", "")]
        public static unsafe void InitFloatArrayBufferData (int buffId, float[]? data, int usage)
        {
            // NewArray copies data into a Java float[] that is passed between buffId and usage,
            // following (I[FI).
            IntPtr native_data = JNIEnv.NewArray (data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue (buffId);
                __args [1] = new JniArgumentValue (native_data);
                __args [2] = new JniArgumentValue (usage);
                _members.StaticMethods.InvokeVoidMethod ("initFloatArrayBufferData.(I[FI)V", __args);
            } finally {
                // Copies any Java-side changes back into data and frees the local reference. Both
                // steps are skipped when data is null.
                if (data is not null) {
                    JNIEnv.CopyArray (native_data, data);
                    JNIEnv.DeleteLocalRef (native_data);
                }
                GC.KeepAlive (data);
            }
        }

        [Register ("readPixels", "(IIII)Ljava/nio/ByteBuffer;", "")]
        public static unsafe global::Java.Nio.ByteBuffer? ReadPixels (int x, int y, int width, int height)
        {
            // Four int slots in the order of (IIII): x, y, width, height.
            JniArgumentValue* __args = stackalloc JniArgumentValue [4];
            __args [0] = new JniArgumentValue (x);
            __args [1] = new JniArgumentValue (y);
            __args [2] = new JniArgumentValue (width);
            __args [3] = new JniArgumentValue (height);
            var __rm = _members.StaticMethods.InvokeObjectMethod ("readPixels.(IIII)Ljava/nio/ByteBuffer;", __args);
            // Wraps the returned ByteBuffer and takes over its local reference.
            return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }
    }
}

/*
 * Exposes the static methods of a Java camera capture class to .NET, so managed code can list and
 * open cameras, start and stop the preview, set zoom, illumination, laser and freeze, take still
 * images and pull encoded video frames. Each member works the same way. A constant string of Java
 * method name plus JNI signature selects the method through the shared _members table. Arguments
 * are packed into a stack array of JniArgumentValue in signature order, and the JNI result is
 * turned back into a .NET value or wrapper. The class holds no camera state of its own and checks
 * no call order or argument range; the Java side handles both and reports through the returned
 * values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Iristick
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']"
    [global::Android.Runtime.Register("com/selrodex/norsafen/iristick/IristickCaptureManager", DoNotGenerateAcw = true)]
    public class IristickCaptureManager : global::Java.Lang.Object
    {
        /// <summary>
        /// The Register attribute ties this constant to the Java field DBG. Because it is a C#
        /// const, its value is compiled into every caller and is never read from Java at run time.
        /// </summary>
        [global::Android.Runtime.Register("DBG")]
        public const bool Dbg = false;

        /// <summary>
        /// Mirrors the Java TAG field in the same way as Dbg. Callers receive a copy fixed at
        /// compile time, so a change on the Java side is not seen here until this value is edited
        /// to match.
        /// </summary>
        [global::Android.Runtime.Register("TAG")]
        public const string Tag = "IristickCaptureManager";

        /// <summary>
        /// This is the single lookup table for the class. It pairs the JNI class name with this
        /// managed type. Every static call below passes its name-plus-signature string to
        /// _members.StaticMethods, which resolves the Java method ID. If the JNI class name here or
        /// any signature string below stops matching the Java class, the call fails at run time,
        /// not at build time.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111", Justification = "XAPeerMembers instances are preserved, and those members all preserve RequiredInterfaces")]
        static readonly global::Java.Interop.JniPeerMembers _members =
            new global::Android.Runtime.XAPeerMembers("com/selrodex/norsafen/iristick/IristickCaptureManager", typeof (global::Com.Selrodex.Norsafen.Iristick.IristickCaptureManager));

        /// <summary>
        /// Hands out the raw JNI class handle held by _members. The new modifier hides the base
        /// class member of the same name so that code in this assembly gets this class's handle.
        /// </summary>
        internal static new global::System.IntPtr class_ref {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Gives the Java.Lang.Object base this class's lookup table, so any instance-level JNI
        /// work in the base goes through the same class reference as the static calls.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111", Justification = "XAPeerMembers instances are preserved, and those members all preserve RequiredInterfaces")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get => _members;
        }

        /// <summary>
        /// The runtime compares an object's actual managed type with this threshold type when it
        /// chooses how to dispatch calls on a bound Java type. Returning the peer type recorded in
        /// _members marks this class as that boundary.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2111", Justification = "XAPeerMembers instances are preserved, and those members all preserve RequiredInterfaces")]
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get => _members.ManagedPeerType;
        }

        /// <summary>
        /// This is the JNI-class counterpart of ThresholdType, taken from the same _members entry
        /// so that the two always describe one class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.IntPtr ThresholdClass {
            get => _members.JniPeerType.PeerReference.Handle;
        }

        /// <summary>
        /// Used only by the runtime to wrap a Java object that already exists; transfer says
        /// whether the new wrapper takes over the passed reference. This is the only constructor,
        /// and it is protected, so managed code does not create instances and uses the static
        /// members instead.
        /// </summary>
        protected IristickCaptureManager (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='getAndroidRenderer' and count(parameter)=0]"
        public static unsafe global::Com.Selrodex.Norsafen.Core.AndroidRenderer AndroidRenderer {
            // The getter is registered under the Java getter name and signature so the runtime can
            // map between them. The empty third argument means no managed override connector is
            // set up.
            [global::Android.Runtime.Register ("getAndroidRenderer", "()Lcom/selrodex/norsafen/core/AndroidRenderer;", "")]
            get {
                // The id string is the method name joined to its JNI signature. The part after the
                // dot must match the Java declaration exactly, including the L...; form for object
                // types.
                const string __id = "getAndroidRenderer.()Lcom/selrodex/norsafen/core/AndroidRenderer;";
			
				// Passing null for the argument pointer fits the empty parameter list in the
				// signature. The call returns a JNI local reference to the Java result.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the local reference to GetObject. GetObject either reuses
				// the managed wrapper already bound to that Java object or creates a new one, and
				// then releases the local reference. If the handle is zero, GetObject returns
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidRenderer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='getCurrentCameraId' and count(parameter)=0]"
        public static unsafe string CurrentCameraId {
            [global::Android.Runtime.Register ("getCurrentCameraId", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getCurrentCameraId.()Ljava/lang/String;";
			
				// The getter takes no arguments, so null is passed for the argument pointer. The
				// result is a local reference to a java.lang.String.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// JNIEnv.GetString reads the Java string into a .NET string and takes over the
				// local reference. A null Java string gives a null .NET string.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='getCurrentStillImageResolution' and count(parameter)=0]"
        public static unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution CurrentStillImageResolution {
            // The $ in the JNI type name marks Resolution as a class nested inside
            // AndroidCaptureManager. The signature has to use this form for the lookup to find the
            // method.
            [global::Android.Runtime.Register ("getCurrentStillImageResolution", "()Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "")]
            get {
                const string __id = "getCurrentStillImageResolution.()Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
			
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converted with GetObject in the same way as AndroidRenderer. A null result from
				// Java therefore gives a null wrapper, so callers should check before they read
				// the resolution.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='getDefaultCameraId' and count(parameter)=0]"
        public static unsafe string DefaultCameraId {
            [global::Android.Runtime.Register ("getDefaultCameraId", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getDefaultCameraId.()Ljava/lang/String;";
			
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converted in the same way as CurrentCameraId. Nothing here checks that the
				// returned id appears in GetCameraIds.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='getEncoderConfig' and count(parameter)=0]"
        public static unsafe global::Com.Selrodex.Norsafen.Core.EncoderConfig EncoderConfig {
            [global::Android.Runtime.Register ("getEncoderConfig", "()Lcom/selrodex/norsafen/core/EncoderConfig;", "")]
            get {
                const string __id = "getEncoderConfig.()Lcom/selrodex/norsafen/core/EncoderConfig;";
			
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The returned EncoderConfig wrapper reflects the Java object at the moment of the
				// call. Whether it changes after a later ConfigureEncoder call is up to the Java
				// side.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.EncoderConfig> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='getIlluminationState' and count(parameter)=0]"
        public static unsafe bool IlluminationState {
            [global::Android.Runtime.Register ("getIlluminationState", "()Z", "")]
            get {
                const string __id = "getIlluminationState.()Z";
			
				// The signature ends in Z, so the call returns a jboolean. This comes back as a
				// .NET bool directly, with no reference to release.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='isCameraPreviewing' and count(parameter)=0]"
        public static unsafe bool IsCameraPreviewing {
            [global::Android.Runtime.Register ("isCameraPreviewing", "()Z", "")]
            get {
                const string __id = "isCameraPreviewing.()Z";
			
				// Returned as is. The value is read fresh from Java on every access; nothing is
				// cached on the managed side.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='getLaserState' and count(parameter)=0]"
        public static unsafe bool LaserState {
            [global::Android.Runtime.Register ("getLaserState", "()Z", "")]
            get {
                const string __id = "getLaserState.()Z";
			
				// A primitive result, like IlluminationState. There is no local reference to
				// manage.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='getMaxZoomLevel' and count(parameter)=0]"
        public static unsafe float MaxZoomLevel {
            [global::Android.Runtime.Register ("getMaxZoomLevel", "()F", "")]
            get {
                const string __id = "getMaxZoomLevel.()F";
			
				// The F signature maps to InvokeSingleMethod and gives a .NET float. SetZoomFactor
				// does not check its argument against this value on the managed side.
				var __rm = _members.StaticMethods.InvokeSingleMethod (__id, null);
				return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='getStillImageError' and count(parameter)=0]"
        public static unsafe int StillImageError {
            [global::Android.Runtime.Register ("getStillImageError", "()I", "")]
            get {
                const string __id = "getStillImageError.()I";
			
				// The int is passed through unchanged. This class gives no meaning to particular
				// error codes.
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, null);
				return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='getSurfaceView' and count(parameter)=0]"
        public static unsafe global::Com.Selrodex.Norsafen.Core.IAndroidSurfaceView SurfaceView {
            // The Java type AndroidSurfaceView is bound as the .NET interface IAndroidSurfaceView,
            // so the signature keeps the Java name while the property exposes the interface.
            [global::Android.Runtime.Register ("getSurfaceView", "()Lcom/selrodex/norsafen/core/AndroidSurfaceView;", "")]
            get {
                const string __id = "getSurfaceView.()Lcom/selrodex/norsafen/core/AndroidSurfaceView;";
			
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Because the target is an interface, GetObject gives back either the existing
				// managed implementation or an invoker wrapper around the Java object. A zero
				// handle gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.IAndroidSurfaceView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='getZoomFactor' and count(parameter)=0]"
        public static unsafe float ZoomFactor {
            [global::Android.Runtime.Register ("getZoomFactor", "()F", "")]
            get {
                const string __id = "getZoomFactor.()F";
			
				// Read from Java on every access, in the same way as MaxZoomLevel.
				var __rm = _members.StaticMethods.InvokeSingleMethod (__id, null);
				return __rm;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='captureStill' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
        [global::Android.Runtime.Register ("captureStill", "(Ljava/lang/String;I)Z", "")]
        public static unsafe bool CaptureStill (string filename, int quality)
        {
            // The (Ljava/lang/String;I)Z signature fixes the argument order: filename first,
            // quality second, and a boolean result.
            const string __id = "captureStill.(Ljava/lang/String;I)Z";
                    // Creates a JNI local reference holding the file name. A null filename leaves
                    // the handle at IntPtr.Zero, which is why the finally block tests it before
                    // deleting.
                    IntPtr native_filename = global::Android.Runtime.JNIEnv.NewString (filename);
            // The try/finally frees the string reference even when the Java method throws. Local
            // references otherwise build up until control returns to Java, and repeated captures
            // on a long-running managed thread would keep adding to them.
            try {
            	// stackalloc places the two argument slots on the current stack frame. No heap
            	// allocation or pinning is needed, and the slots disappear when the method
            	// returns.
            	JniArgumentValue* __args = stackalloc JniArgumentValue [2];
        		__args [0] = new JniArgumentValue (native_filename);
        		__args [1] = new JniArgumentValue (quality);
        		// Returns the Java boolean as is. This method does not wait for the capture to
        		// finish; GetStillImageProgress and StillImageError are the members that report on
        		// it afterwards.
        		var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
        		return __rm;
            } finally {
            		// The native string is deleted only after the Java call has finished, because
            		// Java reads the file name through this handle during the call.
            		if (native_filename != IntPtr.Zero)
            		JNIEnv.DeleteLocalRef (native_filename);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='configureEncoder' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
        [global::Android.Runtime.Register ("configureEncoder", "(IIIII)Z", "")]
        public static unsafe bool ConfigureEncoder (int width, int height, int bitRate, int frameRate, int gopSize)
        {
            const string __id = "configureEncoder.(IIIII)Z";
            	// Five argument slots, one for each int parameter.
            	JniArgumentValue* __args = stackalloc JniArgumentValue [5];
            	// All five values are ints, so a slot swapped by mistake would still compile and
            	// run, and Java would read, for example, a frame rate as a bit rate. For
            	// ConfigureEncoder(1280, 720, 4000000, 30, 30), slots 0 to 4 hold 1280, 720,
            	// 4000000, 30 and 30 in that order.
            	__args [0] = new JniArgumentValue (width);
            	__args [1] = new JniArgumentValue (height);
            	__args [2] = new JniArgumentValue (bitRate);
            	__args [3] = new JniArgumentValue (frameRate);
            	__args [4] = new JniArgumentValue (gopSize);
            	// The boolean result is Java's answer to the requested settings. No values are
            	// checked or clamped here first.
            	var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
            	return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='getCameraIds' and count(parameter)=0]"
        [global::Android.Runtime.Register ("getCameraIds", "()[Ljava/lang/String;", "")]
        public static unsafe string[] GetCameraIds ()
        {
            // The [Ljava/lang/String; return type marks a Java array of strings.
            const string __id = "getCameraIds.()[Ljava/lang/String;";
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // JNIEnv.GetArray builds a managed string[] from the Java array and takes over the
            // local reference. The cast is needed because GetArray returns an untyped Array.
            return (string[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (string));
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='getNextEncodedFrame' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("getNextEncodedFrame", "(I)Lcom/selrodex/norsafen/core/EncodedFrame;", "")]
        public static unsafe global::Com.Selrodex.Norsafen.Core.EncodedFrame GetNextEncodedFrame (int timeoutMs)
        {
            const string __id = "getNextEncodedFrame.(I)Lcom/selrodex/norsafen/core/EncodedFrame;";
            	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            	// The timeout is passed unchanged. What zero or a negative value means is up to
            	// the Java method.
            	__args [0] = new JniArgumentValue (timeoutMs);
            	var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            	// The frame is wrapped with GetObject, so a null result from Java, for example
            	// when no frame is ready within the timeout, comes back as null. A frame obtained
            	// here can be handed back to Java through ReleaseEncodedFrame, which takes the
            	// same type.
            	return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.EncodedFrame> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='getStillImageProgress' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("getStillImageProgress", "(I)I", "")]
        public static unsafe int GetStillImageProgress (int timeoutMs)
        {
            const string __id = "getStillImageProgress.(I)I";
            	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            	// Takes a timeout in the same way as GetNextEncodedFrame. This wrapper gives no
            	// meaning to the int it returns.
            	__args [0] = new JniArgumentValue (timeoutMs);
            	var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
            	return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='getStillImageResolution' and count(parameter)=1 and parameter[1][@type='int']]"
        [global::Android.Runtime.Register ("getStillImageResolution", "(I)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "")]
        public static unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution GetStillImageResolution (int index)
        {
            const string __id = "getStillImageResolution.(I)Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
            	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            	// The index is passed without a bounds check. An index outside the Java side's
            	// list is handled, or thrown, in Java.
            	__args [0] = new JniArgumentValue (index);
            	var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            	// Wrapped in the same way as CurrentStillImageResolution, so a null result is
            	// possible.
            	return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='onPause' and count(parameter)=0]"
        [global::Android.Runtime.Register ("onPause", "()V", "")]
        public static unsafe void OnPause ()
        {
            // The method has no parameters and no return value, so a void static call with a null
            // argument pointer is enough.
            const string __id = "onPause.()V";
            // Forwards the pause to Java. The managed side keeps no lifecycle flag of its own.
            _members.StaticMethods.InvokeVoidMethod (__id, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='onResume' and count(parameter)=0]"
        [global::Android.Runtime.Register ("onResume", "()V", "")]
        public static unsafe void OnResume ()
        {
            const string __id = "onResume.()V";
            // Counterpart of OnPause, forwarded in the same way.
            _members.StaticMethods.InvokeVoidMethod (__id, null);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='openCamera' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [global::Android.Runtime.Register ("openCamera", "(Ljava/lang/String;)Z", "")]
        public static unsafe bool OpenCamera (string cameraId)
        {
            // The signature takes one string and returns a boolean that reports whether the camera
            // opened.
            const string __id = "openCamera.(Ljava/lang/String;)Z";
                    // Handled like the file name in CaptureStill: a null id gives IntPtr.Zero, and
                    // any other value gives a local reference that must be deleted.
                    IntPtr native_cameraId = global::Android.Runtime.JNIEnv.NewString (cameraId);
            try {
            	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
        		__args [0] = new JniArgumentValue (native_cameraId);
        		// The id is not checked against GetCameraIds here. An unknown id is rejected only
        		// if the Java method reports false or throws.
        		var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
        		return __rm;
            } finally {
            		// Deleted in the finally block for the same reason as in CaptureStill.
            		if (native_cameraId != IntPtr.Zero)
            		JNIEnv.DeleteLocalRef (native_cameraId);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='releaseEncodedFrame' and count(parameter)=1 and parameter[1][@type='com.selrodex.norsafen.core.EncodedFrame']]"
        [global::Android.Runtime.Register ("releaseEncodedFrame", "(Lcom/selrodex/norsafen/core/EncodedFrame;)V", "")]
        public static unsafe void ReleaseEncodedFrame (global::Com.Selrodex.Norsafen.Core.EncodedFrame encodedFrame)
        {
            // The parameter type is the Java EncodedFrame class, matching what GetNextEncodedFrame
            // returns.
            const string __id = "releaseEncodedFrame.(Lcom/selrodex/norsafen/core/EncodedFrame;)V";
            try {
            	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            	// A null frame is sent to Java as a null reference. Otherwise the wrapper's handle
            	// is passed, and the cast to Java.Lang.Object is what exposes that handle.
            	__args [0] = new JniArgumentValue ((encodedFrame == null) ? IntPtr.Zero : ((global::Java.Lang.Object) encodedFrame).Handle);
            	_members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
            	// GC.KeepAlive keeps the managed wrapper reachable until the Java call has
            	// returned. Without it the wrapper could be collected mid-call and its Java
            	// reference released while Java is still using the handle.
            	global::System.GC.KeepAlive (encodedFrame);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='setFreeze' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("setFreeze", "(Z)Z", "")]
        public static unsafe bool SetFreeze (bool fEnable)
        {
            // The Z parameter and Z result show that a boolean goes in and a boolean comes back.
            const string __id = "setFreeze.(Z)Z";
            	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            	// The bool is stored as a jboolean. True and false both go to Java unchanged.
            	__args [0] = new JniArgumentValue (fEnable);
            	var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
            	return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='setIlluminationState' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("setIlluminationState", "(Z)Z", "")]
        public static unsafe bool SetIlluminationState (bool state)
        {
            // Boolean setter with a boolean result. The IlluminationState getter reads the value
            // back from Java.
            const string __id = "setIlluminationState.(Z)Z";
            	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            	__args [0] = new JniArgumentValue (state);
            	// The returned value is Java's result. The managed side does not compare it with
            	// the requested state.
            	var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
            	return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='setLaserState' and count(parameter)=1 and parameter[1][@type='boolean']]"
        [global::Android.Runtime.Register ("setLaserState", "(Z)Z", "")]
        public static unsafe bool SetLaserState (bool state)
        {
            // Same pattern as SetIlluminationState; LaserState reads the state back.
            const string __id = "setLaserState.(Z)Z";
            	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            	__args [0] = new JniArgumentValue (state);
            	var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
            	return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='setStillImageResolution' and count(parameter)=1 and parameter[1][@type='float']]"
        [global::Android.Runtime.Register ("setStillImageResolution", "(F)Z", "")]
        public static unsafe bool SetStillImageResolution (float maxHeight)
        {
            // The F signature carries one float, named maxHeight. How Java turns it into an actual
            // resolution is not decided here.
            const string __id = "setStillImageResolution.(F)Z";
            	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            	// The float is passed unchanged. CurrentStillImageResolution shows the resolution
            	// Java ends up using.
            	__args [0] = new JniArgumentValue (maxHeight);
            	var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
            	return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='setView' and count(parameter)=1 and parameter[1][@type='com.selrodex.norsafen.core.AndroidSurfaceView']]"
        [global::Android.Runtime.Register ("setView", "(Lcom/selrodex/norsafen/core/AndroidSurfaceView;)V", "")]
        public static unsafe void SetView (global::Com.Selrodex.Norsafen.Core.IAndroidSurfaceView view)
        {
            // The Java parameter type is AndroidSurfaceView, bound here as IAndroidSurfaceView.
            const string __id = "setView.(Lcom/selrodex/norsafen/core/AndroidSurfaceView;)V";
            try {
            	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            	// A null view is sent as a null reference. Any other implementation has to derive
            	// from Java.Lang.Object, otherwise this explicit cast throws InvalidCastException
            	// before any JNI call is made.
            	__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
            	_members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
            	// Keeps the view's wrapper alive through the call, for the same reason as in
            	// ReleaseEncodedFrame.
            	global::System.GC.KeepAlive (view);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='setZoomFactor' and count(parameter)=1 and parameter[1][@type='float']]"
        [global::Android.Runtime.Register ("setZoomFactor", "(F)Z", "")]
        public static unsafe bool SetZoomFactor (float zoomFactor)
        {
            // Takes a float and returns a boolean that reports whether Java accepted the zoom.
            const string __id = "setZoomFactor.(F)Z";
            	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            	__args [0] = new JniArgumentValue (zoomFactor);
            	// No range check against MaxZoomLevel happens here; an out-of-range factor is left
            	// for Java to refuse.
            	var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
            	return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='startCameraPreview' and count(parameter)=0]"
        [global::Android.Runtime.Register ("startCameraPreview", "()Z", "")]
        public static unsafe bool StartCameraPreview ()
        {
            const string __id = "startCameraPreview.()Z";
            // Returns Java's result. IsCameraPreviewing can be read afterwards to see the current
            // preview state.
            var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='startEncoding' and count(parameter)=0]"
        [global::Android.Runtime.Register ("startEncoding", "()Z", "")]
        public static unsafe bool StartEncoding ()
        {
            const string __id = "startEncoding.()Z";
            // Returns Java's result directly. Frames are then read with GetNextEncodedFrame.
            var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='stopCameraPreview' and count(parameter)=0]"
        [global::Android.Runtime.Register ("stopCameraPreview", "()Z", "")]
        public static unsafe bool StopCameraPreview ()
        {
            const string __id = "stopCameraPreview.()Z";
            // Counterpart of StartCameraPreview, with its result passed through unchanged.
            var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='stopEncoding' and count(parameter)=0]"
        [global::Android.Runtime.Register ("stopEncoding", "()Z", "")]
        public static unsafe bool StopEncoding ()
        {
            const string __id = "stopEncoding.()Z";
            // Counterpart of StartEncoding, returned as is.
            var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='triggerAF' and count(parameter)=0]"
        [global::Android.Runtime.Register ("triggerAF", "()Z", "")]
        public static unsafe bool TriggerAF ()
        {
            const string __id = "triggerAF.()Z";
            // Starts an autofocus request on the Java side. The bool reports only what that call
            // returned.
            var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
            return __rm;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.iristick']/class[@name='IristickCaptureManager']/method[@name='updateCameraSurfaceTexture' and count(parameter)=1 and parameter[1][@type='android.graphics.SurfaceTexture']]"
        [global::Android.Runtime.Register ("updateCameraSurfaceTexture", "(Landroid/graphics/SurfaceTexture;)V", "")]
        public static unsafe void UpdateCameraSurfaceTexture (global::Android.Graphics.SurfaceTexture surfaceTexture)
        {
            // The parameter type is android.graphics.SurfaceTexture, bound as
            // Android.Graphics.SurfaceTexture.
            const string __id = "updateCameraSurfaceTexture.(Landroid/graphics/SurfaceTexture;)V";
            try {
            	JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            	// A null texture is sent to Java as a null reference; otherwise the wrapper's
            	// handle is passed.
            	__args [0] = new JniArgumentValue ((surfaceTexture == null) ? IntPtr.Zero : ((global::Java.Lang.Object) surfaceTexture).Handle);
            	_members.StaticMethods.InvokeVoidMethod (__id, __args);
            } finally {
            	// Keeps the texture wrapper reachable until Java has returned, so its reference is
            	// not released while the call still uses it.
            	global::System.GC.KeepAlive (surfaceTexture);
            }
        }
    }
}

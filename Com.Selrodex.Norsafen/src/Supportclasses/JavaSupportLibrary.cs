/*
 * Lets managed code call the methods of a Java device-profile object, DefaultProfile (nested in
 * Device and implementing Device.IProfile), and lets Java call back into managed overrides of
 * those methods. Each Java method is bound by a pair. The public virtual C# method packs its
 * arguments into JniArgumentValue slots and invokes the Java method through _members, using an id
 * made of the Java name plus its JNI descriptor. The static n_ callback is reached through a
 * delegate that a Get…Handler method creates lazily and caches, and Java uses it to call into the
 * managed instance. The Register attribute on each public method ties the Java name and descriptor
 * to its handler. Strings, lists, arrays and Resolution objects are converted at the boundary, and
 * local JNI references created for arguments are freed in finally blocks.
 */
#pragma warning disable 1591

using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Supportclasses
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']"
	public partial class Device : global::Java.Lang.Object
	{

		// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']"
		public partial class DefaultProfile : global::Java.Lang.Object, global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile
		{

#pragma warning disable 0169
			/// <summary>
			/// Connector named by the Register attribute on FlushEncoderOnStop; it builds the
			/// delegate Java calls for flushEncoderOnStop the first time it is asked, and stores it
			/// in a static field so the same delegate is reused and stays reachable for native
			/// code.
			/// </summary>
			static Delegate GetFlushEncoderOnStopHandler ()
			{
				// Check-then-assign: two threads arriving together could each create a delegate
				// and the last write wins, but both wrap the same n_ method.
				if (cb_flushEncoderOnStop == null)
					cb_flushEncoderOnStop = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_FlushEncoderOnStop);
				// The cast above fixes the native shape: _JniMarshal_PP_Z means the env and this
				// pointers in, a boolean out.
				return cb_flushEncoderOnStop;
			}

			/// <summary>
			/// Java enters here; jnienv is the JNI environment for the calling thread and
			/// native__this the reference to the Java object the call was made on.
			/// </summary>
			static bool n_FlushEncoderOnStop (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because the incoming reference belongs to the JNI call frame and
				// must not be deleted by the wrapper; GetObject finds or creates the managed peer
				// of that Java object.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A virtual call, so an override in a managed subclass runs; the base version
				// below goes back out to Java.
				return __this.FlushEncoderOnStop ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='flashModeOnTorch' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("flashModeOnTorch", "(I)Ljava/lang/String;", "GetFlashModeOnTorch_IHandler")]
			public virtual unsafe string? FlashModeOnTorch (int cameraId)
			{
				// The id joins the Java name and descriptor: "(I)" is one int parameter and
				// "Ljava/lang/String;" a String result; _members resolves the Java method from it.
				const string __id = "flashModeOnTorch.(I)Ljava/lang/String;";
				// One stack slot per Java parameter; stackalloc is why the method is marked
				// unsafe, and the memory is gone when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (cameraId);
				// The call yields a JniObjectReference holding a local reference to the returned
				// Java String.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetString read the Java string into a .NET string and then
				// release the local reference, so repeated calls do not pile up references.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='flushEncoderOnStop' and count(parameter)=0]"
			[global::Android.Runtime.Register ("flushEncoderOnStop", "()Z", "GetFlushEncoderOnStopHandler")]
			public virtual unsafe bool FlushEncoderOnStop ()
			{
				// "()Z" means no parameters and a boolean result.
				const string __id = "flushEncoderOnStop.()Z";
				// No argument buffer is passed because the descriptor lists no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for focusAfterPreviewStart; _JniMarshal_PPII_Z is env and this pointers,
			/// two ints, and a boolean result.
			/// </summary>
			static Delegate GetFocusAfterPreviewStart_IIHandler ()
			{
				// Cached in a static field as with the other connectors, so the delegate is
				// created once.
				if (cb_focusAfterPreviewStart_II == null)
					cb_focusAfterPreviewStart_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_FocusAfterPreviewStart_II);
				return cb_focusAfterPreviewStart_II;
			}

			/// <summary>
			/// Java passes cameraId and facing in the order of the descriptor "(II)Z".
			/// </summary>
			static bool n_FocusAfterPreviewStart_II (IntPtr jnienv, IntPtr native__this, int cameraId, int facing)
			{
				// Resolves the managed peer without taking ownership of the frame's reference.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Forwards both ints unchanged to the possibly overridden managed method.
				return __this.FocusAfterPreviewStart (cameraId, facing);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='focusAfterPreviewStart' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("focusAfterPreviewStart", "(II)Z", "GetFocusAfterPreviewStart_IIHandler")]
			public virtual unsafe bool FocusAfterPreviewStart (int cameraId, int facing)
			{
				// "(II)Z": two int parameters and a boolean result.
				const string __id = "focusAfterPreviewStart.(II)Z";
				// Two slots filled in descriptor order; since both are int, swapping the two
				// assignments would pass facing as cameraId with no error at either end.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (cameraId);
				__args [1] = new JniArgumentValue (facing);
				// Boolean result comes back directly with no conversion.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for focusBeforePicture, with shape _JniMarshal_PPI_Z: one int argument,
			/// boolean result.
			/// </summary>
			static Delegate GetFocusBeforePicture_IHandler ()
			{
				// Created only on first request; later calls return the stored delegate.
				if (cb_focusBeforePicture_I == null)
					cb_focusBeforePicture_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_FocusBeforePicture_I);
				return cb_focusBeforePicture_I;
			}

			/// <summary>
			/// Receives the camera id from Java alongside the env and this pointers.
			/// </summary>
			static bool n_FocusBeforePicture_I (IntPtr jnienv, IntPtr native__this, int cameraId)
			{
				// Peer lookup with DoNotTransfer, as in every n_ callback here.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The result is handed straight back to Java as a JNI boolean.
				return __this.FocusBeforePicture (cameraId);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='focusBeforePicture' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("focusBeforePicture", "(I)Z", "GetFocusBeforePicture_IHandler")]
			public virtual unsafe bool FocusBeforePicture (int cameraId)
			{
				// "(I)Z": one int in, boolean out.
				const string __id = "focusBeforePicture.(I)Z";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single slot carries cameraId.
				__args [0] = new JniArgumentValue (cameraId);
				// Invokes the Java method on this object with that one argument.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for glOffScreenUseFBO, a no-argument boolean method like
			/// flushEncoderOnStop.
			/// </summary>
			static Delegate GetGlOffScreenUseFBOHandler ()
			{
				// Lazy creation keeps the delegate out of memory until Java actually needs this
				// callback.
				if (cb_glOffScreenUseFBO == null)
					cb_glOffScreenUseFBO = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GlOffScreenUseFBO);
				return cb_glOffScreenUseFBO;
			}

			/// <summary>
			/// Java entry point for glOffScreenUseFBO.
			/// </summary>
			static bool n_GlOffScreenUseFBO (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Runs the managed implementation, which may be an override.
				return __this.GlOffScreenUseFBO ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='glOffScreenUseFBO' and count(parameter)=0]"
			[global::Android.Runtime.Register ("glOffScreenUseFBO", "()Z", "GetGlOffScreenUseFBOHandler")]
			public virtual unsafe bool GlOffScreenUseFBO ()
			{
				// "()Z": no parameters, boolean result.
				const string __id = "glOffScreenUseFBO.()Z";
				// Null argument pointer, matching the empty parameter list.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for glOffscreenType; _JniMarshal_PP_I returns a JNI int.
			/// </summary>
			static Delegate GetGlOffscreenTypeHandler ()
			{
				// Stored once in a static field, then reused.
				if (cb_glOffscreenType == null)
					cb_glOffscreenType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GlOffscreenType);
				return cb_glOffscreenType;
			}

			/// <summary>
			/// Returns an int straight to Java; no reference handling is needed for primitives.
			/// </summary>
			static int n_GlOffscreenType (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The managed override decides the value returned to Java.
				return __this.GlOffscreenType ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='glOffscreenType' and count(parameter)=0]"
			[global::Android.Runtime.Register ("glOffscreenType", "()I", "GetGlOffscreenTypeHandler")]
			public virtual unsafe int GlOffscreenType ()
			{
				// "()I": no parameters, int result.
				const string __id = "glOffscreenType.()I";
				// InvokeVirtualInt32Method maps the Java int to a C# int, both 32-bit, so the
				// value passes unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for glUseMipMaps, another no-argument boolean method.
			/// </summary>
			static Delegate GetGlUseMipMapsHandler ()
			{
				// Lazily builds the delegate on first use.
				if (cb_glUseMipMaps == null)
					cb_glUseMipMaps = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GlUseMipMaps);
				return cb_glUseMipMaps;
			}

			/// <summary>
			/// Java entry point for glUseMipMaps.
			/// </summary>
			static bool n_GlUseMipMaps (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Dispatches to the managed method.
				return __this.GlUseMipMaps ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='glUseMipMaps' and count(parameter)=0]"
			[global::Android.Runtime.Register ("glUseMipMaps", "()Z", "GetGlUseMipMapsHandler")]
			public virtual unsafe bool GlUseMipMaps ()
			{
				// "()Z": no parameters, boolean result.
				const string __id = "glUseMipMaps.()Z";
				// No arguments, hence null.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for invalidEncodingResolutions; the L in _JniMarshal_PP_L means an object
			/// reference is returned.
			/// </summary>
			static Delegate GetInvalidEncodingResolutionsHandler ()
			{
				// Cached after the first call.
				if (cb_invalidEncodingResolutions == null)
					cb_invalidEncodingResolutions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_InvalidEncodingResolutions);
				return cb_invalidEncodingResolutions;
			}

			/// <summary>
			/// Returns an IntPtr because the result is a JNI reference to a Java array rather than
			/// a primitive.
			/// </summary>
			static IntPtr n_InvalidEncodingResolutions (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// NewArray builds a Java array from the managed Resolution[] and returns a local
				// reference, which becomes the value Java receives.
				return JNIEnv.NewArray (__this.InvalidEncodingResolutions ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='invalidEncodingResolutions' and count(parameter)=0]"
			[global::Android.Runtime.Register ("invalidEncodingResolutions", "()[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetInvalidEncodingResolutionsHandler")]
			public virtual unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[] InvalidEncodingResolutions ()
			{
				// A leading "[" marks an array result, and "$" shows that Resolution is nested
				// inside AndroidCaptureManager.
				const string __id = "invalidEncodingResolutions.()[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
				// The object result holds a local reference to the Java array.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java array into a managed array of Resolution and releases
				// the local reference; the cast is needed because GetArray returns a plain Array.
				return (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution));
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for invalidPictureAspectRatios; _JniMarshal_PPI_L takes one int and
			/// returns an object reference.
			/// </summary>
			static Delegate GetInvalidPictureAspectRatios_IHandler ()
			{
				// Same lazy caching as the other connectors.
				if (cb_invalidPictureAspectRatios_I == null)
					cb_invalidPictureAspectRatios_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_InvalidPictureAspectRatios_I);
				return cb_invalidPictureAspectRatios_I;
			}

			/// <summary>
			/// Receives cameraId from Java and must return a reference to a Java array.
			/// </summary>
			static IntPtr n_InvalidPictureAspectRatios_I (IntPtr jnienv, IntPtr native__this, int cameraId)
			{
				// Peer lookup for the Java object the call targets.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The managed Resolution[] is turned into a Java array before it is returned.
				return JNIEnv.NewArray (__this.InvalidPictureAspectRatios (cameraId));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='invalidPictureAspectRatios' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("invalidPictureAspectRatios", "(I)[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetInvalidPictureAspectRatios_IHandler")]
			public virtual unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[] InvalidPictureAspectRatios (int cameraId)
			{
				// "(I)" then an array-of-Resolution result.
				const string __id = "invalidPictureAspectRatios.(I)[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// cameraId fills the single slot.
				__args [0] = new JniArgumentValue (cameraId);
				// Calls the Java method, which returns a local array reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converted to Resolution[] and the local reference handed over for release.
				return (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution));
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for invalidPictureResolutions, same shape as invalidPictureAspectRatios.
			/// </summary>
			static Delegate GetInvalidPictureResolutions_IHandler ()
			{
				// Created once and then reused.
				if (cb_invalidPictureResolutions_I == null)
					cb_invalidPictureResolutions_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_InvalidPictureResolutions_I);
				return cb_invalidPictureResolutions_I;
			}

			/// <summary>
			/// Java entry point; cameraId selects which camera the list is for.
			/// </summary>
			static IntPtr n_InvalidPictureResolutions_I (IntPtr jnienv, IntPtr native__this, int cameraId)
			{
				// Finds the managed object behind native__this.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the managed array as a Java array for the return.
				return JNIEnv.NewArray (__this.InvalidPictureResolutions (cameraId));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='invalidPictureResolutions' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("invalidPictureResolutions", "(I)[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetInvalidPictureResolutions_IHandler")]
			public virtual unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[] InvalidPictureResolutions (int cameraId)
			{
				// Descriptor: one int, array of Resolution returned.
				const string __id = "invalidPictureResolutions.(I)[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Single int argument.
				__args [0] = new JniArgumentValue (cameraId);
				// Invokes the Java implementation.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Copies the Java array into a managed Resolution[].
				return (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution));
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for invalidPreviewAspectRatios.
			/// </summary>
			static Delegate GetInvalidPreviewAspectRatios_IHandler ()
			{
				// Lazy, cached creation.
				if (cb_invalidPreviewAspectRatios_I == null)
					cb_invalidPreviewAspectRatios_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_InvalidPreviewAspectRatios_I);
				return cb_invalidPreviewAspectRatios_I;
			}

			/// <summary>
			/// Takes cameraId and returns a Java array reference.
			/// </summary>
			static IntPtr n_InvalidPreviewAspectRatios_I (IntPtr jnienv, IntPtr native__this, int cameraId)
			{
				// Resolves the managed peer.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Converts the managed result to a Java array.
				return JNIEnv.NewArray (__this.InvalidPreviewAspectRatios (cameraId));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='invalidPreviewAspectRatios' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("invalidPreviewAspectRatios", "(I)[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetInvalidPreviewAspectRatios_IHandler")]
			public virtual unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[] InvalidPreviewAspectRatios (int cameraId)
			{
				// One int in, Resolution array out.
				const string __id = "invalidPreviewAspectRatios.(I)[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// cameraId goes in the only slot.
				__args [0] = new JniArgumentValue (cameraId);
				// Calls the Java method on this object.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The Java array becomes a managed array and its local reference is released.
				return (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution));
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for invalidPreviewResolutions.
			/// </summary>
			static Delegate GetInvalidPreviewResolutions_IHandler ()
			{
				// Built on first use, then reused.
				if (cb_invalidPreviewResolutions_I == null)
					cb_invalidPreviewResolutions_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_InvalidPreviewResolutions_I);
				return cb_invalidPreviewResolutions_I;
			}

			/// <summary>
			/// Java entry point carrying cameraId.
			/// </summary>
			static IntPtr n_InvalidPreviewResolutions_I (IntPtr jnienv, IntPtr native__this, int cameraId)
			{
				// Peer lookup without taking the frame's reference.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the managed array to Java as a new Java array.
				return JNIEnv.NewArray (__this.InvalidPreviewResolutions (cameraId));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='invalidPreviewResolutions' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("invalidPreviewResolutions", "(I)[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetInvalidPreviewResolutions_IHandler")]
			public virtual unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[] InvalidPreviewResolutions (int cameraId)
			{
				// Descriptor: one int, Resolution array result.
				const string __id = "invalidPreviewResolutions.(I)[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Fills the single argument slot.
				__args [0] = new JniArgumentValue (cameraId);
				// Invokes the Java method.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the result into a managed Resolution[].
				return (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution));
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for isDevice; the name spells out the parameter list: a String, a List, an
			/// int and a boolean.
			/// </summary>
			static Delegate GetIsDevice_Ljava_lang_String_Ljava_util_List_IZHandler ()
			{
				// Lazy creation of the four-argument callback delegate.
				if (cb_isDevice_Ljava_lang_String_Ljava_util_List_IZ == null)
					cb_isDevice_Ljava_lang_String_Ljava_util_List_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIZ_Z) n_IsDevice_Ljava_lang_String_Ljava_util_List_IZ);
				// The same delegate serves every later lookup.
				return cb_isDevice_Ljava_lang_String_Ljava_util_List_IZ;
			}

			/// <summary>
			/// _JniMarshal_PPLLIZ_Z gives two object references (manufacturer, modelIds), then an
			/// int and a boolean, with a boolean result.
			/// </summary>
			static bool n_IsDevice_Ljava_lang_String_Ljava_util_List_IZ (IntPtr jnienv, IntPtr native__this, IntPtr native_manufacturer, IntPtr native_modelIds, int androidSdk, bool directCompare)
			{
				// Finds the managed peer that owns this call.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Reads the Java string into a .NET string; DoNotTransfer leaves the argument
				// reference with the JNI frame.
				string? manufacturer = JNIEnv.GetString (native_manufacturer, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the Java List as an IList<string> for the managed method, again without
				// taking over the reference.
				global::System.Collections.Generic.IList<string>? modelIds = global::Android.Runtime.JavaList<string>.FromJniHandle (native_modelIds, JniHandleOwnership.DoNotTransfer)!;
				// Passes all four arguments in descriptor order to the possibly overridden managed
				// method.
				return __this.IsDevice (manufacturer, modelIds, androidSdk, directCompare);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='isDevice' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
			[global::Android.Runtime.Register ("isDevice", "(Ljava/lang/String;Ljava/util/List;IZ)Z", "GetIsDevice_Ljava_lang_String_Ljava_util_List_IZHandler")]
			public virtual unsafe bool IsDevice (string? manufacturer, global::System.Collections.Generic.IList<string>? modelIds, int androidSdk, bool directCompare)
			{
				// "(Ljava/lang/String;Ljava/util/List;IZ)Z": String, List, int, boolean in,
				// boolean out.
				const string __id = "isDevice.(Ljava/lang/String;Ljava/util/List;IZ)Z";
				// Creates a Java string whose local reference this method owns and must delete.
				IntPtr native_manufacturer = JNIEnv.NewString (manufacturer);
				// Gets a local reference to a Java List standing for modelIds, also owned here.
				IntPtr native_modelIds = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (modelIds);
				// try/finally makes sure both local references are freed even if the Java call
				// throws.
				try {
					// Four slots in the exact order of the descriptor; the Java side reads them by
					// position.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_manufacturer);
					__args [1] = new JniArgumentValue (native_modelIds);
					__args [2] = new JniArgumentValue (androidSdk);
					__args [3] = new JniArgumentValue (directCompare);
					// Invokes isDevice on the Java object with the packed arguments.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Freeing local references matters when IsDevice is called repeatedly in one
					// native frame, since each unreleased reference stays in the thread's limited
					// local reference table.
					JNIEnv.DeleteLocalRef (native_manufacturer);
					JNIEnv.DeleteLocalRef (native_modelIds);
					// KeepAlive keeps modelIds reachable until the Java call has returned, so the
					// managed list cannot be collected while its Java counterpart is in use.
					global::System.GC.KeepAlive (modelIds);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for load, which takes a file path string and returns a boolean.
			/// </summary>
			static Delegate GetLoad_Ljava_lang_String_Handler ()
			{
				// Creates the _JniMarshal_PPL_Z delegate once.
				if (cb_load_Ljava_lang_String_ == null)
					cb_load_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Load_Ljava_lang_String_);
				return cb_load_Ljava_lang_String_;
			}

			/// <summary>
			/// native_filePath is a reference to the Java string argument.
			/// </summary>
			static bool n_Load_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_filePath)
			{
				// Peer lookup for the target object.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Converts the Java path to a .NET string without taking ownership.
				string? filePath = JNIEnv.GetString (native_filePath, JniHandleOwnership.DoNotTransfer)!;
				// The managed Load decides the boolean returned to Java.
				return __this.Load (filePath);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='load' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("load", "(Ljava/lang/String;)Z", "GetLoad_Ljava_lang_String_Handler")]
			public virtual unsafe bool Load (string? filePath)
			{
				// "(Ljava/lang/String;)Z": one String in, boolean out.
				const string __id = "load.(Ljava/lang/String;)Z";
				// New Java string for the path; its local reference is this method's to free.
				IntPtr native_filePath = JNIEnv.NewString (filePath);
				// The finally block below runs whether the call returns or throws.
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The string reference fills the only slot.
					__args [0] = new JniArgumentValue (native_filePath);
					// Invokes load on the Java object.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Releases the path string's local reference.
					JNIEnv.DeleteLocalRef (native_filePath);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for lockAeWbOnFocus, shaped like focusAfterPreviewStart: two ints in,
			/// boolean out.
			/// </summary>
			static Delegate GetLockAeWbOnFocus_IIHandler ()
			{
				// Delegate created on first request.
				if (cb_lockAeWbOnFocus_II == null)
					cb_lockAeWbOnFocus_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_Z) n_LockAeWbOnFocus_II);
				return cb_lockAeWbOnFocus_II;
			}

			/// <summary>
			/// cameraId and facing arrive in descriptor order.
			/// </summary>
			static bool n_LockAeWbOnFocus_II (IntPtr jnienv, IntPtr native__this, int cameraId, int facing)
			{
				// Finds the managed peer.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Both ints are forwarded unchanged.
				return __this.LockAeWbOnFocus (cameraId, facing);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='lockAeWbOnFocus' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("lockAeWbOnFocus", "(II)Z", "GetLockAeWbOnFocus_IIHandler")]
			public virtual unsafe bool LockAeWbOnFocus (int cameraId, int facing)
			{
				// "(II)Z": two ints, boolean result.
				const string __id = "lockAeWbOnFocus.(II)Z";
				// Two slots, cameraId first then facing.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (cameraId);
				__args [1] = new JniArgumentValue (facing);
				// Invokes the Java method with both arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for manufacturer, a no-argument method returning a String reference.
			/// </summary>
			static Delegate GetManufacturerHandler ()
			{
				// Lazily creates the _JniMarshal_PP_L delegate.
				if (cb_manufacturer == null)
					cb_manufacturer = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Manufacturer);
				return cb_manufacturer;
			}

			/// <summary>
			/// Returns a reference rather than a string because Java expects a JNI object.
			/// </summary>
			static IntPtr n_Manufacturer (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// NewString makes a Java string from the managed result; the returned local
				// reference becomes Java's return value.
				return JNIEnv.NewString (__this.Manufacturer ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='manufacturer' and count(parameter)=0]"
			[global::Android.Runtime.Register ("manufacturer", "()Ljava/lang/String;", "GetManufacturerHandler")]
			public virtual unsafe string? Manufacturer ()
			{
				// "()Ljava/lang/String;": no parameters, String result.
				const string __id = "manufacturer.()Ljava/lang/String;";
				// No arguments are passed.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads the returned Java string and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for maxPictureOutputResolution, which returns one Resolution object.
			/// </summary>
			static Delegate GetMaxPictureOutputResolutionHandler ()
			{
				// Created once and cached.
				if (cb_maxPictureOutputResolution == null)
					cb_maxPictureOutputResolution = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_MaxPictureOutputResolution);
				return cb_maxPictureOutputResolution;
			}

			/// <summary>
			/// Java entry point; the result is a reference to a Java Resolution.
			/// </summary>
			static IntPtr n_MaxPictureOutputResolution (IntPtr jnienv, IntPtr native__this)
			{
				// Peer lookup for this call.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle gives Java a local reference to the Java object behind the
				// managed Resolution returned.
				return JNIEnv.ToLocalJniHandle (__this.MaxPictureOutputResolution ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='maxPictureOutputResolution' and count(parameter)=0]"
			[global::Android.Runtime.Register ("maxPictureOutputResolution", "()Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetMaxPictureOutputResolutionHandler")]
			public virtual unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution? MaxPictureOutputResolution ()
			{
				// No parameters; the result is a single nested Resolution, not an array.
				const string __id = "maxPictureOutputResolution.()Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
				// The call returns a local reference to the Java Resolution.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject returns the managed wrapper for that object and takes over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for maxPicturePixels; the J in _JniMarshal_PPI_J is a Java long result.
			/// </summary>
			static Delegate GetMaxPicturePixels_IHandler ()
			{
				// Lazily creates the delegate.
				if (cb_maxPicturePixels_I == null)
					cb_maxPicturePixels_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_MaxPicturePixels_I);
				return cb_maxPicturePixels_I;
			}

			/// <summary>
			/// Returns a C# long, which matches the 64-bit Java long.
			/// </summary>
			static long n_MaxPicturePixels_I (IntPtr jnienv, IntPtr native__this, int cameraId)
			{
				// Finds the managed peer.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Forwards cameraId and returns the 64-bit result unchanged.
				return __this.MaxPicturePixels (cameraId);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='maxPicturePixels' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("maxPicturePixels", "(I)J", "GetMaxPicturePixels_IHandler")]
			public virtual unsafe long MaxPicturePixels (int cameraId)
			{
				// "(I)J": one int in, long out.
				const string __id = "maxPicturePixels.(I)J";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// cameraId fills the single slot.
				__args [0] = new JniArgumentValue (cameraId);
				// InvokeVirtualInt64Method reads the full 64-bit value, so large pixel counts are
				// not truncated.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for maxPreviewFps: one int in, int out.
			/// </summary>
			static Delegate GetMaxPreviewFps_IHandler ()
			{
				// Built on first use.
				if (cb_maxPreviewFps_I == null)
					cb_maxPreviewFps_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_MaxPreviewFps_I);
				return cb_maxPreviewFps_I;
			}

			/// <summary>
			/// Primitive in and out, so no reference conversion is needed.
			/// </summary>
			static int n_MaxPreviewFps_I (IntPtr jnienv, IntPtr native__this, int cameraId)
			{
				// Peer lookup.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the managed method's int to Java.
				return __this.MaxPreviewFps (cameraId);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='maxPreviewFps' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("maxPreviewFps", "(I)I", "GetMaxPreviewFps_IHandler")]
			public virtual unsafe int MaxPreviewFps (int cameraId)
			{
				// "(I)I": one int parameter, int result.
				const string __id = "maxPreviewFps.(I)I";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Single argument, cameraId.
				__args [0] = new JniArgumentValue (cameraId);
				// Reads the Java int result.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for maxPreviewPixels, shaped like maxPicturePixels.
			/// </summary>
			static Delegate GetMaxPreviewPixels_IHandler ()
			{
				// Created once and cached.
				if (cb_maxPreviewPixels_I == null)
					cb_maxPreviewPixels_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_J) n_MaxPreviewPixels_I);
				return cb_maxPreviewPixels_I;
			}

			/// <summary>
			/// Returns a 64-bit value to Java.
			/// </summary>
			static long n_MaxPreviewPixels_I (IntPtr jnienv, IntPtr native__this, int cameraId)
			{
				// Finds the managed peer.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Forwards cameraId to the managed method.
				return __this.MaxPreviewPixels (cameraId);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='maxPreviewPixels' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("maxPreviewPixels", "(I)J", "GetMaxPreviewPixels_IHandler")]
			public virtual unsafe long MaxPreviewPixels (int cameraId)
			{
				// "(I)J": one int in, long out.
				const string __id = "maxPreviewPixels.(I)J";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// cameraId is the only argument.
				__args [0] = new JniArgumentValue (cameraId);
				// 64-bit call, matching the Java long return.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, __args);
				return __rm;
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for minAndroidSdk, a no-argument int method.
			/// </summary>
			static Delegate GetMinAndroidSdkHandler ()
			{
				// Lazily creates the _JniMarshal_PP_I delegate.
				if (cb_minAndroidSdk == null)
					cb_minAndroidSdk = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_MinAndroidSdk);
				return cb_minAndroidSdk;
			}

			/// <summary>
			/// Java entry point with no extra arguments.
			/// </summary>
			static int n_MinAndroidSdk (IntPtr jnienv, IntPtr native__this)
			{
				// Peer lookup.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Returns the managed int to Java.
				return __this.MinAndroidSdk ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='minAndroidSdk' and count(parameter)=0]"
			[global::Android.Runtime.Register ("minAndroidSdk", "()I", "GetMinAndroidSdkHandler")]
			public virtual unsafe int MinAndroidSdk ()
			{
				// "()I": no parameters, int result.
				const string __id = "minAndroidSdk.()I";
				// No arguments, so null.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for minBuildVersion, a no-argument String method.
			/// </summary>
			static Delegate GetMinBuildVersionHandler ()
			{
				// Created once.
				if (cb_minBuildVersion == null)
					cb_minBuildVersion = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_MinBuildVersion);
				return cb_minBuildVersion;
			}

			/// <summary>
			/// Returns a reference because the Java result is a String.
			/// </summary>
			static IntPtr n_MinBuildVersion (IntPtr jnienv, IntPtr native__this)
			{
				// Finds the managed peer.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Converts the managed string into a new Java string for the return.
				return JNIEnv.NewString (__this.MinBuildVersion ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='minBuildVersion' and count(parameter)=0]"
			[global::Android.Runtime.Register ("minBuildVersion", "()Ljava/lang/String;", "GetMinBuildVersionHandler")]
			public virtual unsafe string? MinBuildVersion ()
			{
				// "()Ljava/lang/String;": no parameters, String result.
				const string __id = "minBuildVersion.()Ljava/lang/String;";
				// Invokes minBuildVersion with no arguments.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Reads the Java string and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Connector for minPreviewOutputResolution; _JniMarshal_PPI_L takes one int and
			/// returns an object reference.
			/// </summary>
			static Delegate GetMinPreviewOutputResolution_IHandler ()
			{
				// Lazily created, then cached.
				if (cb_minPreviewOutputResolution_I == null)
					cb_minPreviewOutputResolution_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_MinPreviewOutputResolution_I);
				return cb_minPreviewOutputResolution_I;
			}

			/// <summary>
			/// Receives cameraId and returns a reference to a Java Resolution.
			/// </summary>
			static IntPtr n_MinPreviewOutputResolution_I (IntPtr jnienv, IntPtr native__this, int cameraId)
			{
				// Resolves the managed peer behind native__this.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Hands Java a local reference to the Java object behind the managed Resolution
				// returned for that camera.
				return JNIEnv.ToLocalJniHandle (__this.MinPreviewOutputResolution (cameraId));
			}
#pragma warning restore 0169
		}
	}
}

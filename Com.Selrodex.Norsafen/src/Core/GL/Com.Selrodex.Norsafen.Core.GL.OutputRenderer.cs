/*
 * Exposes a Java renderer object to C#: each rendering member forwards over JNI to the Java method
 * named in its Register attribute, looked up in the shared _members table by a "name.signature"
 * key. Calls also run the other way. Each static n_ method is the entry Java uses to reach a C#
 * override, supplied through its paired Get...Handler and cached in a static cb_ field. Input
 * source, zoom, pan, flips, frame and output size all live on the Java object, and the wrapper
 * holds only the JNI handle. Local references made here are either deleted or handed to a wrapper
 * that owns them, and Java-object arguments are kept alive until their call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Core.GL {
	/// <summary>
	/// <para>This class handles management of the graphics rendering for the video from the configured input source (CameraSource or FileSource) and onto the connected display output (OutputSource).</para>
	/// </summary>
	/// <java-name>
	/// com/selrodex/norsafen/core/gl/OutputRenderer
	/// </java-name>
	[global::Android.Runtime.Register ("com/selrodex/norsafen/core/gl/OutputRenderer", DoNotGenerateAcw=true)]
	public class OutputRenderer : global::Java.Lang.Object {

		/// <summary>
		/// Cached delegate for the getOutputResolution callback. It stays null until the handler
		/// named in the property's Register attribute is first requested.
		/// </summary>
		static Delegate? cb_getOutputResolution;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate once and returns the same instance afterwards.
		/// JNINativeWrapper.CreateDelegate wraps n_GetOutputResolution with the runtime's exception
		/// handling for the JNI boundary.
		/// </summary>
		static Delegate GetGetOutputResolutionHandler ()
		{
			if (cb_getOutputResolution is null)
				cb_getOutputResolution = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOutputResolution);
			return cb_getOutputResolution;
		}

		static IntPtr n_GetOutputResolution (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the JNI call frame. The lookup
			// yields the managed peer, so the virtual property below dispatches to any C#
			// override.
			var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.OutputRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a fresh local reference to the result, and a null
			// Resolution reaches Java as null.
			return JNIEnv.ToLocalJniHandle (__this.OutputResolution);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution OutputResolution {
			[global::Android.Runtime.Register ("getOutputResolution", "()Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", "GetGetOutputResolutionHandler")]
			get {
				const string __id = "getOutputResolution.()Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;";
				// _members resolves and caches the method ID for __id. When a C# subclass calls
				// base, the call runs this class's Java implementation instead of looping back
				// into the override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to the new wrapper, which
				// then owns it. The ! only silences the nullable warning, so a Java null still
				// comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getOutputSource;
#pragma warning disable 0169
		static Delegate GetGetOutputSourceHandler ()
		{
			if (cb_getOutputSource is null)
				cb_getOutputSource = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOutputSource);
			return cb_getOutputSource;
		}

		/// <summary>
		/// Java's entry point into OutputSource for a C# override. The returned interface wrapper
		/// is turned into a new local reference for Java.
		/// </summary>
		static IntPtr n_GetOutputSource (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.OutputRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.OutputSource);
		}

		/// <summary>
		/// Cached delegate for setOutputSource, created lazily by the handler below like the
		/// getter's.
		/// </summary>
		static Delegate? cb_setOutputSource_Lcom_selrodex_norsafen_core_gl_ISourceInputTexture_;
		static Delegate GetSetOutputSource_Lcom_selrodex_norsafen_core_gl_ISourceInputTexture_Handler ()
		{
			if (cb_setOutputSource_Lcom_selrodex_norsafen_core_gl_ISourceInputTexture_ is null)
				cb_setOutputSource_Lcom_selrodex_norsafen_core_gl_ISourceInputTexture_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetOutputSource_Lcom_selrodex_norsafen_core_gl_ISourceInputTexture_);
			return cb_setOutputSource_Lcom_selrodex_norsafen_core_gl_ISourceInputTexture_;
		}

		static void n_SetOutputSource_Lcom_selrodex_norsafen_core_gl_ISourceInputTexture_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sourceInputTexture)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.OutputRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is wrapped with DoNotTransfer because Java owns it. A Java null still
			// yields null despite the !, and that null reaches the setter unchanged.
			var sourceInputTexture = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture> (native_sourceInputTexture, JniHandleOwnership.DoNotTransfer)!;
			__this.OutputSource = sourceInputTexture;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Get the configured input source that generates the input textures (CameraSource or FileSource).</para>
		/// </summary>
		/// <returns>
		/// <para>ISourceInputTexture. The configured input texture.</para>
		/// </returns>
		/// <java-name>
		/// getOutputSource
		/// </java-name>
		public virtual unsafe global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture OutputSource {
			[global::Android.Runtime.Register ("getOutputSource", "()Lcom/selrodex/norsafen/core/gl/ISourceInputTexture;", "GetGetOutputSourceHandler")]
			get {
				const string __id = "getOutputSource.()Lcom/selrodex/norsafen/core/gl/ISourceInputTexture;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.ISourceInputTexture> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			[global::Android.Runtime.Register ("setOutputSource", "(Lcom/selrodex/norsafen/core/gl/ISourceInputTexture;)V", "GetSetOutputSource_Lcom_selrodex_norsafen_core_gl_ISourceInputTexture_Handler")]
			set {
				const string __id = "setOutputSource.(Lcom/selrodex/norsafen/core/gl/ISourceInputTexture;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// The interface value is cast to Java.Lang.Object to reach its handle, so an
					// implementation that is not a Java.Lang.Object throws InvalidCastException
					// here. A null value is sent as a Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive holds the wrapper until the JNI call returns, so it cannot be
					// finalized and its handle released while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same lazy caching for getSurfaceZoom. Floats cross JNI as plain values, so no references
		/// need managing.
		/// </summary>
		static Delegate? cb_getSurfaceZoom;
#pragma warning disable 0169
		static Delegate GetGetSurfaceZoomHandler ()
		{
			if (cb_getSurfaceZoom is null)
				cb_getSurfaceZoom = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetSurfaceZoom);
			return cb_getSurfaceZoom;
		}

		static float n_GetSurfaceZoom (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.OutputRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SurfaceZoom;
		}

		static Delegate? cb_setSurfaceZoom_F;
		static Delegate GetSetSurfaceZoom_FHandler ()
		{
			if (cb_setSurfaceZoom_F is null)
				cb_setSurfaceZoom_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetSurfaceZoom_F);
			return cb_setSurfaceZoom_F;
		}

		static void n_SetSurfaceZoom_F (IntPtr jnienv, IntPtr native__this, float zoom)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.OutputRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SurfaceZoom = zoom;
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Get the display zoom set on the OutputRenderer.</para>
		/// </summary>
		/// <returns>
		/// <para>float. Zoom value.</para>
		/// </returns>
		/// <java-name>
		/// getSurfaceZoom
		/// </java-name>
		public virtual unsafe float SurfaceZoom {
			[global::Android.Runtime.Register ("getSurfaceZoom", "()F", "GetGetSurfaceZoomHandler")]
			get {
				const string __id = "getSurfaceZoom.()F";
				// InvokeVirtualSingleMethod maps the Java float return (signature F) directly to a
				// C# float.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setSurfaceZoom", "(F)V", "GetSetSurfaceZoom_FHandler")]
			set {
				const string __id = "setSurfaceZoom.(F)V";
				// One stack slot per parameter of the (F)V signature. A float value needs no
				// keep-alive or cleanup afterwards.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Cached delegate for draw. Its marshal type takes only the JNI environment and the
		/// instance.
		/// </summary>
		static Delegate? cb_draw;
#pragma warning disable 0169
		static Delegate GetDrawHandler ()
		{
			if (cb_draw is null)
				cb_draw = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Draw);
			return cb_draw;
		}

		/// <summary>
		/// Runs a C# override of Draw on whichever thread Java called draw from.
		/// </summary>
		static void n_Draw (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.OutputRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Draw ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Display the output on the connected display. Rendering may or may not occur depending on the state of the surface.</para>
		/// </summary>
		/// <java-name>
		/// draw
		/// </java-name>
		[global::Android.Runtime.Register ("draw", "()V", "GetDrawHandler")]
		public virtual unsafe void Draw ()
		{
			const string __id = "draw.()V";
			try {
				// The method has no parameters, so null is passed in place of an argument buffer.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		static Delegate? cb_enableDrawing_Z;
#pragma warning disable 0169
		static Delegate GetEnableDrawing_ZHandler ()
		{
			if (cb_enableDrawing_Z is null)
				cb_enableDrawing_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableDrawing_Z);
			return cb_enableDrawing_Z;
		}

		/// <summary>
		/// The marshal delegate type delivers the JNI boolean as a C# bool.
		/// </summary>
		static void n_EnableDrawing_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.OutputRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableDrawing (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Enable or disable drawing to the connected display output.</para>
		/// </summary>
		/// <java-name>
		/// enableDrawing
		/// </java-name>
		[global::Android.Runtime.Register ("enableDrawing", "(Z)V", "GetEnableDrawing_ZHandler")]
		public virtual unsafe void EnableDrawing (bool enabled)
		{
			const string __id = "enableDrawing.(Z)V";
			try {
				// enabled is sent as a JNI boolean, matching the Z in the signature.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for enableFlipHorizontal. The vertical flip below uses its own cache
		/// field and handler.
		/// </summary>
		static Delegate? cb_enableFlipHorizontal_Z;
#pragma warning disable 0169
		static Delegate GetEnableFlipHorizontal_ZHandler ()
		{
			if (cb_enableFlipHorizontal_Z is null)
				cb_enableFlipHorizontal_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableFlipHorizontal_Z);
			return cb_enableFlipHorizontal_Z;
		}

		static void n_EnableFlipHorizontal_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.OutputRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableFlipHorizontal (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Enable or disable horizontal flipping of the output.</para>
		/// </summary>
		/// <java-name>
		/// enableFlipHorizontal
		/// </java-name>
		[global::Android.Runtime.Register ("enableFlipHorizontal", "(Z)V", "GetEnableFlipHorizontal_ZHandler")]
		public virtual unsafe void EnableFlipHorizontal (bool enabled)
		{
			const string __id = "enableFlipHorizontal.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for enableFlipVertical.
		/// </summary>
		static Delegate? cb_enableFlipVertical_Z;
#pragma warning disable 0169
		static Delegate GetEnableFlipVertical_ZHandler ()
		{
			if (cb_enableFlipVertical_Z is null)
				cb_enableFlipVertical_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableFlipVertical_Z);
			return cb_enableFlipVertical_Z;
		}

		static void n_EnableFlipVertical_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.OutputRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableFlipVertical (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Enable or disable vertical flipping of the output.</para>
		/// </summary>
		/// <java-name>
		/// enableFlipVertical
		/// </java-name>
		[global::Android.Runtime.Register ("enableFlipVertical", "(Z)V", "GetEnableFlipVertical_ZHandler")]
		public virtual unsafe void EnableFlipVertical (bool enabled)
		{
			const string __id = "enableFlipVertical.(Z)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (enabled);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for fit, handed out when a C# subclass overrides Fit.
		/// </summary>
		static Delegate? cb_fit;
#pragma warning disable 0169
		static Delegate GetFitHandler ()
		{
			if (cb_fit is null)
				cb_fit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Fit);
			return cb_fit;
		}

		static void n_Fit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.OutputRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Fit ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Set the surface pan and zoom automatically scaling the output (and aspect ratio) to fit in the surface bounds.</para>
		/// </summary>
		/// <java-name>
		/// fit
		/// </java-name>
		[global::Android.Runtime.Register ("fit", "()V", "GetFitHandler")]
		public virtual unsafe void Fit ()
		{
			const string __id = "fit.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getNormalizedPointLocation. Its marshal type takes two ints and
		/// returns a reference.
		/// </summary>
		static Delegate? cb_getNormalizedPointLocation_II;
#pragma warning disable 0169
		static Delegate GetGetNormalizedPointLocation_IIHandler ()
		{
			if (cb_getNormalizedPointLocation_II is null)
				cb_getNormalizedPointLocation_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetNormalizedPointLocation_II);
			return cb_getNormalizedPointLocation_II;
		}

		static IntPtr n_GetNormalizedPointLocation_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.OutputRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Calls the C# method, then converts its PointF result into a new local reference for
			// Java. A null result becomes a Java null.
			return JNIEnv.ToLocalJniHandle (__this.GetNormalizedPointLocation (x, y));
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Get the normalized point location [0-1].</para>
		/// </summary>
		/// <returns>
		/// <para>PointF. The normalized location.</para>
		/// </returns>
		/// <java-name>
		/// getNormalizedPointLocation
		/// </java-name>
		[global::Android.Runtime.Register ("getNormalizedPointLocation", "(II)Landroid/graphics/PointF;", "GetGetNormalizedPointLocation_IIHandler")]
		public virtual unsafe global::Android.Graphics.PointF GetNormalizedPointLocation (int x, int y)
		{
			const string __id = "getNormalizedPointLocation.(II)Landroid/graphics/PointF;";
			// Two slots filled in the order of the (II) signature: x first, then y.
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The PointF wrapper takes ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.PointF> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Cached delegate for recreateGlResources.
		/// </summary>
		static Delegate? cb_recreateGlResources;
#pragma warning disable 0169
		static Delegate GetRecreateGlResourcesHandler ()
		{
			if (cb_recreateGlResources is null)
				cb_recreateGlResources = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RecreateGlResources);
			return cb_recreateGlResources;
		}

		static void n_RecreateGlResources (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.OutputRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RecreateGlResources ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Called from the main GL thread to recreate the OpenGL resources when the EGL context is invalidated.</para>
		/// </summary>
		/// <java-name>
		/// recreateGlResources
		/// </java-name>
		[global::Android.Runtime.Register ("recreateGlResources", "()V", "GetRecreateGlResourcesHandler")]
		public virtual unsafe void RecreateGlResources ()
		{
			const string __id = "recreateGlResources.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for releaseGlResources.
		/// </summary>
		static Delegate? cb_releaseGlResources;
#pragma warning disable 0169
		static Delegate GetReleaseGlResourcesHandler ()
		{
			if (cb_releaseGlResources is null)
				cb_releaseGlResources = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReleaseGlResources);
			return cb_releaseGlResources;
		}

		static void n_ReleaseGlResources (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.OutputRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReleaseGlResources ();
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Called from the main GL thread to release the OpenGL resources before releasing the EGL context.</para>
		/// </summary>
		/// <java-name>
		/// releaseGlResources
		/// </java-name>
		[global::Android.Runtime.Register ("releaseGlResources", "()V", "GetReleaseGlResourcesHandler")]
		public virtual unsafe void ReleaseGlResources ()
		{
			const string __id = "releaseGlResources.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setFakeDigitalZoom. The float arrives by value, as with
		/// setSurfaceZoom.
		/// </summary>
		static Delegate? cb_setFakeDigitalZoom_F;
#pragma warning disable 0169
		static Delegate GetSetFakeDigitalZoom_FHandler ()
		{
			if (cb_setFakeDigitalZoom_F is null)
				cb_setFakeDigitalZoom_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetFakeDigitalZoom_F);
			return cb_setFakeDigitalZoom_F;
		}

		static void n_SetFakeDigitalZoom_F (IntPtr jnienv, IntPtr native__this, float zoom)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.OutputRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFakeDigitalZoom (zoom);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Set a zoom value in the shaders to simulate Digital Zoom (DZOOM) when input frames are already zoomed by the camera. Should not need to set this if input is only coming from a user defined source.</para>
		/// </summary>
		/// <java-name>
		/// setFakeDigitalZoom
		/// </java-name>
		[global::Android.Runtime.Register ("setFakeDigitalZoom", "(F)V", "GetSetFakeDigitalZoom_FHandler")]
		public virtual unsafe void SetFakeDigitalZoom (float zoom)
		{
			const string __id = "setFakeDigitalZoom.(F)V";
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (zoom);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setFrame. Its marshal type carries four ints.
		/// </summary>
		static Delegate? cb_setFrame_IIII;
#pragma warning disable 0169
		static Delegate GetSetFrame_IIIIHandler ()
		{
			if (cb_setFrame_IIII is null)
				cb_setFrame_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_SetFrame_IIII);
			return cb_setFrame_IIII;
		}

		/// <summary>
		/// Arguments are passed on in left, right, bottom, top order, so overrides receive them in
		/// that order and not as left, top, right, bottom.
		/// </summary>
		static void n_SetFrame_IIII (IntPtr jnienv, IntPtr native__this, int left, int right, int bottom, int top)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.OutputRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFrame (left, right, bottom, top);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Set the surface frame (view inside the total surface that is available for rendering).</para>
		/// </summary>
		/// <java-name>
		/// setFrame
		/// </java-name>
		[global::Android.Runtime.Register ("setFrame", "(IIII)V", "GetSetFrame_IIIIHandler")]
		public virtual unsafe void SetFrame (int left, int right, int bottom, int top)
		{
			const string __id = "setFrame.(IIII)V";
			try {
				// The four slots follow (IIII) as left, right, bottom, top. For example,
				// SetFrame(0, 1920, 0, 1080) sends left 0, right 1920, bottom 0, top 1080. Because
				// all four are ints, swapping two slots would go unnoticed by JNI.
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (left);
				__args [1] = new JniArgumentValue (right);
				__args [2] = new JniArgumentValue (bottom);
				__args [3] = new JniArgumentValue (top);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setOutputResolution.
		/// </summary>
		static Delegate? cb_setOutputResolution_II;
#pragma warning disable 0169
		static Delegate GetSetOutputResolution_IIHandler ()
		{
			if (cb_setOutputResolution_II is null)
				cb_setOutputResolution_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetOutputResolution_II);
			return cb_setOutputResolution_II;
		}

		static void n_SetOutputResolution_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.OutputRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetOutputResolution (width, height);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Set the output resolution when rendering to an offscreen texture.</para>
		/// </summary>
		/// <java-name>
		/// setOutputResolution
		/// </java-name>
		[global::Android.Runtime.Register ("setOutputResolution", "(II)V", "GetSetOutputResolution_IIHandler")]
		public virtual unsafe void SetOutputResolution (int width, int height)
		{
			const string __id = "setOutputResolution.(II)V";
			try {
				// width goes in slot 0 and height in slot 1. Zero or negative sizes are not
				// checked on this side and reach Java unchanged.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (width);
				__args [1] = new JniArgumentValue (height);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for setSurfacePan.
		/// </summary>
		static Delegate? cb_setSurfacePan_II;
#pragma warning disable 0169
		static Delegate GetSetSurfacePan_IIHandler ()
		{
			if (cb_setSurfacePan_II is null)
				cb_setSurfacePan_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetSurfacePan_II);
			return cb_setSurfacePan_II;
		}

		static void n_SetSurfacePan_II (IntPtr jnienv, IntPtr native__this, int x, int y)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.GL.OutputRenderer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetSurfacePan (x, y);
		}
#pragma warning restore 0169

		/// <summary>
		/// <para>Set the surface pan in x and y.</para>
		/// </summary>
		/// <java-name>
		/// setSurfacePan
		/// </java-name>
		[global::Android.Runtime.Register ("setSurfacePan", "(II)V", "GetSetSurfacePan_IIHandler")]
		public virtual unsafe void SetSurfacePan (int x, int y)
		{
			const string __id = "setSurfacePan.(II)V";
			try {
				// x, then y, as in the (II) signature. The values are forwarded as given, with no
				// clamping here.
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Binds the Java field mDrawTimer instead of a method, so reads and writes go straight to
		/// the field over JNI. No override handler exists for it.
		/// </summary>
		[global::Android.Runtime.Register ("mDrawTimer")]
		protected global::Com.Selrodex.Norsafen.Supportclasses.PerfTimer? MDrawTimer {
			get {
				const string __id = "mDrawTimer.Lcom/selrodex/norsafen/supportclasses/PerfTimer;";
				// The key is the field name plus its type descriptor. The local reference returned
				// is owned by the wrapper made on the next line.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Unlike the method getters there is no ! here, so an unset field comes back as
				// null.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.PerfTimer> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mDrawTimer.Lcom/selrodex/norsafen/supportclasses/PerfTimer;";
				// Makes a temporary local reference, zero for null, just for the SetValue call.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The Java field keeps its own reference to the object, so the temporary one
					// can be released afterwards.
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleted in finally so the local reference is freed even if SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Shared lookup table for this Java class. Every method, field and constructor call in
		/// this class goes through it, keyed by its __id string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/gl/OutputRenderer", typeof (OutputRenderer));

		/// <summary>
		/// Raw JNI handle of the Java class, for internal callers that need the class reference
		/// itself.
		/// </summary>
		internal static nint class_ref {
			get => _members.JniPeerType.PeerReference.Handle;
		}

		/// <summary>
		/// Gives base-class code this class's member table, so its JNI calls on this instance
		/// resolve against OutputRenderer.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get => _members;
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding is
		/// registered for. The base class uses them to tell a direct instance from a C# subclass.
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
		/// Used by the runtime to wrap an existing Java object. transfer says whether the wrapper
		/// takes over the given reference.
		/// </summary>
		protected OutputRenderer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// base is given a zero handle, so no Java object exists until the steps below create one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/selrodex/norsafen/core/gl/Overlay;)V", "")]
		public unsafe OutputRenderer (string name, global::Com.Selrodex.Norsafen.Core.GL.Overlay overlay) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Lcom/selrodex/norsafen/core/gl/Overlay;)V";

			// A handle is already set when Java constructed the object and activated this C# peer.
			// Returning here avoids creating a second Java object for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Copies name into a new Java string held by a local reference, which the finally
			// block deletes.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_name);
				// A null overlay is passed as a Java null.
				__args [1] = new JniArgumentValue ((overlay == null) ? IntPtr.Zero : overlay.Handle);
				// StartCreateInstance uses GetType() so a C# subclass gets an instance of its own
				// Java type, and it returns a local reference to the new object.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// Taking ownership of the handle before FinishCreateInstance means any callback
				// into C# during construction finds this wrapper as the object's peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same signature, so the argument buffer must
				// still hold the name and overlay handles at this point.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only the local reference is deleted, and only after the constructor has run. If
				// Java stored the string, it holds its own reference.
				JNIEnv.DeleteLocalRef (native_name);
				// Keeps the overlay wrapper alive until construction has finished using its
				// handle.
				global::System.GC.KeepAlive (overlay);
			}
		}


	}
}

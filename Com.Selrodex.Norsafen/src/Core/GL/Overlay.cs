/*
 * Wraps a Java overlay class so managed code can call it through JNI, and lets Java call back into
 * managed subclasses. Most calls pack their arguments into a stack-allocated JniArgumentValue
 * array and invoke the Java member by a "name.signature" key through the shared _members table.
 * Returned local references are then turned into managed wrappers or strings. Each virtual
 * instance method is paired with a static n_ callback and a lazily built delegate, so a managed
 * override runs when Java calls the method. The nested CurrentSettings reads and writes Java
 * fields through cached field IDs. The nested LabelPosition exposes Java enum constants read from
 * static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

#nullable restore

namespace Com.Selrodex.Norsafen.Core.GL {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='Overlay']"
	[global::Android.Runtime.Register ("com/selrodex/norsafen/core/gl/Overlay", DoNotGenerateAcw=true)]
	public class Overlay : global::Java.Lang.Object {
		/// <summary>
		/// Peer table for the Java class, keyed by its JNI name. It holds the class reference and
		/// caches method IDs, so each "name.signature" lookup below is resolved once and then
		/// reused.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/gl/Overlay", typeof (Overlay));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the peer table. The nested classes declare
		/// their own class_ref with new, so code inside them resolves to their own class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands this class's peer table to Java.Lang.Object, so inherited plumbing resolves
		/// members against this Java class and not the base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this wrapper is bound to, taken from the same peer table as
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered with the peer table, which is Overlay as passed to
		/// the XAPeerMembers constructor.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a Java object that already exists. transfer says whether
		/// this wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected Overlay (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Builds a new Java overlay from two label textures. Either label may be null, and it then
		/// reaches Java as a null reference.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/selrodex/norsafen/core/gl/GLLabelTexture;Lcom/selrodex/norsafen/core/gl/GLLabelTexture;)V", "")]
		public unsafe Overlay (global::Com.Selrodex.Norsafen.Core.GL.GLLabelTexture? gpsGlLabel, global::Com.Selrodex.Norsafen.Core.GL.GLLabelTexture? dateGlLabel) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI constructor signature: two GLLabelTexture objects and a void return. It is the
			// key under which the constructor ID is cached, and it must match the Java constructor
			// exactly.
			const string __id = "(Lcom/selrodex/norsafen/core/gl/GLLabelTexture;Lcom/selrodex/norsafen/core/gl/GLLabelTexture;)V";

			// A non-zero Handle means a Java object is already attached to this wrapper, so
			// creating another one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Two slots, in Java parameter order: the GPS label first, then the date label.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((gpsGlLabel == null) ? IntPtr.Zero : gpsGlLabel.Handle);
				__args [1] = new JniArgumentValue ((dateGlLabel == null) ? IntPtr.Zero : dateGlLabel.Handle);
				// The Java object is created for GetType(), which can be a managed subclass. The
				// handle is set before FinishCreateInstance, so the finishing step works on this
				// instance, which now owns the local reference.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only raw handles sit in the argument array, so both label wrappers are kept
				// reachable until the Java call has returned. This stops them from being collected
				// mid-call.
				global::System.GC.KeepAlive (gpsGlLabel);
				global::System.GC.KeepAlive (dateGlLabel);
			}
		}

		/// <summary>
		/// Static read-only value from the Java getDateString method. The returned local reference
		/// is converted to a .NET string and released by TransferLocalRef, and a null Java string
		/// becomes null here.
		/// </summary>
		public static unsafe string? DateString {
			[global::Android.Runtime.Register ("getDateString", "()Ljava/lang/String;", "")]
			get {
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getDateString.()Ljava/lang/String;", null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static call that passes frame size, label size, corner, level and font spacing in that
		/// order, and returns a float RectF. The rectangle is computed on the Java side; this
		/// wrapper only takes ownership of the returned reference.
		/// </summary>
		[global::Android.Runtime.Register ("calculateBitmapPositionRect", "(Landroid/graphics/Point;Landroid/graphics/Point;Lcom/selrodex/norsafen/core/gl/Overlay$LabelPosition;IF)Landroid/graphics/RectF;", "")]
		public static unsafe global::Android.Graphics.RectF? CalculateBitmapPositionRect (global::Android.Graphics.Point? frameSize, global::Android.Graphics.Point? labelSize, global::Com.Selrodex.Norsafen.Core.GL.Overlay.LabelPosition? position, int level, float fontSpacing)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Each object argument becomes its handle, and null becomes a null reference. The
				// cast reads Handle through Java.Lang.Object for the Point and LabelPosition
				// arguments.
				__args [0] = new JniArgumentValue ((frameSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameSize).Handle);
				__args [1] = new JniArgumentValue ((labelSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelSize).Handle);
				__args [2] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				// Primitives go by value. For example, level 2 and fontSpacing 1.5f fill slots 3
				// and 4 directly, with no reference to release.
				__args [3] = new JniArgumentValue (level);
				__args [4] = new JniArgumentValue (fontSpacing);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("calculateBitmapPositionRect.(Landroid/graphics/Point;Landroid/graphics/Point;Lcom/selrodex/norsafen/core/gl/Overlay$LabelPosition;IF)Landroid/graphics/RectF;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.RectF> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the three wrappers alive until Java has finished with their handles. The
				// int and float arguments need no such care.
				global::System.GC.KeepAlive (frameSize);
				global::System.GC.KeepAlive (labelSize);
				global::System.GC.KeepAlive (position);
			}
		}

		/// <summary>
		/// Takes the same five arguments as CalculateBitmapPositionRect but returns an integer
		/// Android Rect. Callers that need float coordinates use the other method.
		/// </summary>
		[global::Android.Runtime.Register ("calculateOpenglPositionRect", "(Landroid/graphics/Point;Landroid/graphics/Point;Lcom/selrodex/norsafen/core/gl/Overlay$LabelPosition;IF)Landroid/graphics/Rect;", "")]
		public static unsafe global::Android.Graphics.Rect? CalculateOpenglPositionRect (global::Android.Graphics.Point? frameSize, global::Android.Graphics.Point? labelSize, global::Com.Selrodex.Norsafen.Core.GL.Overlay.LabelPosition? position, int level, float fontSpacing)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((frameSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) frameSize).Handle);
				__args [1] = new JniArgumentValue ((labelSize == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelSize).Handle);
				__args [2] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				__args [3] = new JniArgumentValue (level);
				__args [4] = new JniArgumentValue (fontSpacing);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("calculateOpenglPositionRect.(Landroid/graphics/Point;Landroid/graphics/Point;Lcom/selrodex/norsafen/core/gl/Overlay$LabelPosition;IF)Landroid/graphics/Rect;", __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Rect> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (frameSize);
				global::System.GC.KeepAlive (labelSize);
				global::System.GC.KeepAlive (position);
			}
		}

		/// <summary>
		/// Cached marshaling delegate for Draw. It stays in a static field, so the function pointer
		/// handed to Java keeps pointing at a live delegate.
		/// </summary>
		static Delegate? cb_draw_Lcom_selrodex_norsafen_core_gl_BasicGLProgram_II;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on Draw. It is looked up when Java methods are bound to
		/// a managed subclass, and builds the delegate only on first use.
		/// </summary>
		static Delegate GetDraw_Lcom_selrodex_norsafen_core_gl_BasicGLProgram_IIHandler ()
		{
			if (cb_draw_Lcom_selrodex_norsafen_core_gl_BasicGLProgram_II == null)
				cb_draw_Lcom_selrodex_norsafen_core_gl_BasicGLProgram_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_V) n_Draw_Lcom_selrodex_norsafen_core_gl_BasicGLProgram_II);
			return cb_draw_Lcom_selrodex_norsafen_core_gl_BasicGLProgram_II;
		}

		/// <summary>
		/// Entry point when Java calls draw on an object backed by a managed subclass. Both
		/// references belong to the Java caller's frame, so they are wrapped with DoNotTransfer.
		/// </summary>
		static void n_Draw_Lcom_selrodex_norsafen_core_gl_BasicGLProgram_II (IntPtr jnienv, IntPtr native__this, IntPtr native_glProgram, int frameWidth, int frameHeight)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.Overlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var glProgram = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram> (native_glProgram, JniHandleOwnership.DoNotTransfer);
			// Dispatches through the virtual Draw, so a managed override receives the call.
			__this.Draw (glProgram, frameWidth, frameHeight);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java draw with a GL program and frame size. InvokeVirtualVoidMethod chooses
		/// virtual or non-virtual dispatch from the runtime type, so base.Draw from a managed
		/// override reaches the Java code instead of looping back.
		/// </summary>
		[global::Android.Runtime.Register ("draw", "(Lcom/selrodex/norsafen/core/gl/BasicGLProgram;II)V", "GetDraw_Lcom_selrodex_norsafen_core_gl_BasicGLProgram_IIHandler")]
		public virtual unsafe void Draw (global::Com.Selrodex.Norsafen.Core.GL.BasicGLProgram? glProgram, int frameWidth, int frameHeight)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((glProgram == null) ? IntPtr.Zero : glProgram.Handle);
				__args [1] = new JniArgumentValue (frameWidth);
				__args [2] = new JniArgumentValue (frameHeight);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("draw.(Lcom/selrodex/norsafen/core/gl/BasicGLProgram;II)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (glProgram);
			}
		}

		/// <summary>
		/// Cached marshaling delegate for EnableDrawing, created once by the handler below.
		/// </summary>
		static Delegate? cb_enableDrawing_Z;
#pragma warning disable 0169
		static Delegate GetEnableDrawing_ZHandler ()
		{
			if (cb_enableDrawing_Z == null)
				cb_enableDrawing_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_EnableDrawing_Z);
			return cb_enableDrawing_Z;
		}

		/// <summary>
		/// Java-to-managed entry for enableDrawing. The JNI boolean arrives already marshaled as a
		/// bool.
		/// </summary>
		static void n_EnableDrawing_Z (IntPtr jnienv, IntPtr native__this, bool enabled)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.Overlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.EnableDrawing (enabled);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes one flag to Java enableDrawing. There is no try/finally because no managed object
		/// handle has to be kept alive.
		/// </summary>
		[global::Android.Runtime.Register ("enableDrawing", "(Z)V", "GetEnableDrawing_ZHandler")]
		public virtual unsafe void EnableDrawing (bool enabled)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("enableDrawing.(Z)V", this, __args);
		}

		/// <summary>
		/// Static call that turns the two enable flags, the isGps choice and a corner into an int
		/// from Java. A null position is passed as a null reference.
		/// </summary>
		[global::Android.Runtime.Register ("getLevel", "(ZZZLcom/selrodex/norsafen/core/gl/Overlay$LabelPosition;)I", "")]
		public static unsafe int GetLevel (bool gpsEnabled, bool dateEnabled, bool isGps, global::Com.Selrodex.Norsafen.Core.GL.Overlay.LabelPosition? position)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (gpsEnabled);
				__args [1] = new JniArgumentValue (dateEnabled);
				__args [2] = new JniArgumentValue (isGps);
				// Only the position is an object, so it alone is converted to a handle and kept
				// alive in the finally block.
				__args [3] = new JniArgumentValue ((position == null) ? IntPtr.Zero : ((global::Java.Lang.Object) position).Handle);
				return _members.StaticMethods.InvokeInt32Method ("getLevel.(ZZZLcom/selrodex/norsafen/core/gl/Overlay$LabelPosition;)I", __args);
			} finally {
				global::System.GC.KeepAlive (position);
			}
		}

		/// <summary>
		/// Cached marshaling delegate for RecreateGlResources.
		/// </summary>
		static Delegate? cb_recreateGlResources;
#pragma warning disable 0169
		static Delegate GetRecreateGlResourcesHandler ()
		{
			if (cb_recreateGlResources == null)
				cb_recreateGlResources = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_RecreateGlResources);
			return cb_recreateGlResources;
		}

		/// <summary>
		/// Java-to-managed entry with no arguments beyond the receiver.
		/// </summary>
		static void n_RecreateGlResources (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.Overlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.RecreateGlResources ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java recreateGlResources with a null argument array, since the method takes no
		/// parameters.
		/// </summary>
		[global::Android.Runtime.Register ("recreateGlResources", "()V", "GetRecreateGlResourcesHandler")]
		public virtual unsafe void RecreateGlResources ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("recreateGlResources.()V", this, null);
		}

		/// <summary>
		/// Cached marshaling delegate for ReleaseGlResources.
		/// </summary>
		static Delegate? cb_releaseGlResources;
#pragma warning disable 0169
		static Delegate GetReleaseGlResourcesHandler ()
		{
			if (cb_releaseGlResources == null)
				cb_releaseGlResources = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ReleaseGlResources);
			return cb_releaseGlResources;
		}

		/// <summary>
		/// Java-to-managed entry that forwards to the virtual ReleaseGlResources.
		/// </summary>
		static void n_ReleaseGlResources (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.Overlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReleaseGlResources ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java releaseGlResources, which takes no parameters.
		/// </summary>
		[global::Android.Runtime.Register ("releaseGlResources", "()V", "GetReleaseGlResourcesHandler")]
		public virtual unsafe void ReleaseGlResources ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("releaseGlResources.()V", this, null);
		}

		/// <summary>
		/// Cached marshaling delegate for SetFreeze.
		/// </summary>
		static Delegate? cb_setFreeze_Z;
#pragma warning disable 0169
		static Delegate GetSetFreeze_ZHandler ()
		{
			if (cb_setFreeze_Z == null)
				cb_setFreeze_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetFreeze_Z);
			return cb_setFreeze_Z;
		}

		/// <summary>
		/// Java-to-managed entry for setFreeze that forwards the flag to the virtual method.
		/// </summary>
		static void n_SetFreeze_Z (IntPtr jnienv, IntPtr native__this, bool freeze)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.Overlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetFreeze (freeze);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes one boolean to Java setFreeze.
		/// </summary>
		[global::Android.Runtime.Register ("setFreeze", "(Z)V", "GetSetFreeze_ZHandler")]
		public virtual unsafe void SetFreeze (bool freeze)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (freeze);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setFreeze.(Z)V", this, __args);
		}

		/// <summary>
		/// Cached marshaling delegate for UpdateSettings. Its marshal type _JniMarshal_PPZILIZ_V
		/// follows the Java parameters: boolean, int, object, int, boolean.
		/// </summary>
		static Delegate? cb_updateSettings_ZILjava_lang_String_IZ;
#pragma warning disable 0169
		static Delegate GetUpdateSettings_ZILjava_lang_String_IZHandler ()
		{
			if (cb_updateSettings_ZILjava_lang_String_IZ == null)
				cb_updateSettings_ZILjava_lang_String_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZILIZ_V) n_UpdateSettings_ZILjava_lang_String_IZ);
			return cb_updateSettings_ZILjava_lang_String_IZ;
		}

		/// <summary>
		/// The incoming string reference belongs to the Java caller, so it is copied into a .NET
		/// string without being deleted here.
		/// </summary>
		static void n_UpdateSettings_ZILjava_lang_String_IZ (IntPtr jnienv, IntPtr native__this, bool enableGps, int position, IntPtr native_gpsText, int textSize, bool enableDate)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.Overlay> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? gpsText = JNIEnv.GetString (native_gpsText, JniHandleOwnership.DoNotTransfer);
			__this.UpdateSettings (enableGps, position, gpsText, textSize, enableDate);
		}
#pragma warning restore 0169

		/// <summary>
		/// Pushes five overlay settings to Java in one call. position here is a plain int, not a
		/// LabelPosition.
		/// </summary>
		[global::Android.Runtime.Register ("updateSettings", "(ZILjava/lang/String;IZ)V", "GetUpdateSettings_ZILjava_lang_String_IZHandler")]
		public virtual unsafe void UpdateSettings (bool enableGps, int position, string? gpsText, int textSize, bool enableDate)
		{
			// Creates a Java string local reference for the text. The finally block deletes it, so
			// repeated calls do not fill the JNI local reference table.
			IntPtr native_gpsText = JNIEnv.NewString (gpsText);
			try {
				// Slot order must match the signature (ZILjava/lang/String;IZ)V. For example,
				// UpdateSettings(true, 2, "x", 14, false) fills slots 0 to 4 with true, 2, the new
				// string handle, 14 and false.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (enableGps);
				__args [1] = new JniArgumentValue (position);
				__args [2] = new JniArgumentValue (native_gpsText);
				__args [3] = new JniArgumentValue (textSize);
				__args [4] = new JniArgumentValue (enableDate);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateSettings.(ZILjava/lang/String;IZ)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_gpsText);
			}
		}

		/// <summary>
		/// <para>Instance of a class used to hold the state that the Overlay class is supposed to display: on or off, GPS or date, which position, font size, etc.</para>
		/// </summary>
		/// <java-name>
		/// com/selrodex/norsafen/core/gl/Overlay$CurrentSettings
		/// </java-name>
		[global::Android.Runtime.Register ("com/selrodex/norsafen/core/gl/Overlay$CurrentSettings", DoNotGenerateAcw=true)]
		public class CurrentSettings : global::Java.Lang.Object {
			/// <summary>
			/// Separate peer table for the nested Java class Overlay$CurrentSettings. All field and
			/// method lookups in this class resolve through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/gl/Overlay$CurrentSettings", typeof (CurrentSettings));

			/// <summary>
			/// Field ID for enableDate. It stays zero until the first get or set, then is reused by
			/// every instance, since field IDs belong to the class and not to an object.
			/// </summary>
			static IntPtr enableDate_Z_jfieldId;

			/// <java-name>
			/// enableDate
			/// </java-name>
			[global::Android.Runtime.Register ("enableDate")]
			public bool EnableDate {
				// The first access looks up the ID through this nested class's class_ref. Later
				// accesses skip the lookup and read the boolean straight from the Java object.
				get {
					if (enableDate_Z_jfieldId == IntPtr.Zero)
						enableDate_Z_jfieldId = JNIEnv.GetFieldID (class_ref, "enableDate", "Z");
					try {
						return JNIEnv.GetBooleanField (Handle, enableDate_Z_jfieldId);
					} finally {
					}
				}
				// Shares the cached ID with the getter, so whichever runs first does the one
				// lookup.
				set {
					if (enableDate_Z_jfieldId == IntPtr.Zero)
						enableDate_Z_jfieldId = JNIEnv.GetFieldID (class_ref, "enableDate", "Z");
					try {
						JNIEnv.SetField (Handle, enableDate_Z_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for enableGps, filled in lazily like the one above.
			/// </summary>
			static IntPtr enableGps_Z_jfieldId;

			/// <java-name>
			/// enableGps
			/// </java-name>
			[global::Android.Runtime.Register ("enableGps")]
			public bool EnableGps {
				// Reads the Java boolean field enableGps from this object.
				get {
					if (enableGps_Z_jfieldId == IntPtr.Zero)
						enableGps_Z_jfieldId = JNIEnv.GetFieldID (class_ref, "enableGps", "Z");
					try {
						return JNIEnv.GetBooleanField (Handle, enableGps_Z_jfieldId);
					} finally {
					}
				}
				// Writes the Java boolean field enableGps on this object.
				set {
					if (enableGps_Z_jfieldId == IntPtr.Zero)
						enableGps_Z_jfieldId = JNIEnv.GetFieldID (class_ref, "enableGps", "Z");
					try {
						JNIEnv.SetField (Handle, enableGps_Z_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for gpsText. Its signature is Ljava/lang/String;, so reads and writes go
			/// through object references.
			/// </summary>
			static IntPtr gpsText_Ljava_lang_String_jfieldId;

			/// <java-name>
			/// gpsText
			/// </java-name>
			[global::Android.Runtime.Register ("gpsText")]
			public string GpsText {
				// GetObjectField returns a new local reference. GetString with TransferLocalRef
				// converts it to .NET text and releases it in the same step.
				get {
					if (gpsText_Ljava_lang_String_jfieldId == IntPtr.Zero)
						gpsText_Ljava_lang_String_jfieldId = JNIEnv.GetFieldID (class_ref, "gpsText", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (((global::Java.Lang.Object) this).Handle, gpsText_Ljava_lang_String_jfieldId);
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				// Stores a fresh Java string in the field, then deletes the local reference. The
				// field keeps its own reference to the string object.
				set {
					if (gpsText_Ljava_lang_String_jfieldId == IntPtr.Zero)
						gpsText_Ljava_lang_String_jfieldId = JNIEnv.GetFieldID (class_ref, "gpsText", "Ljava/lang/String;");
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						JNIEnv.SetField (((global::Java.Lang.Object) this).Handle, gpsText_Ljava_lang_String_jfieldId, native_value);
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Field ID for the int field position.
			/// </summary>
			static IntPtr position_I_jfieldId;

			/// <java-name>
			/// position
			/// </java-name>
			[global::Android.Runtime.Register ("position")]
			public int Position {
				// Reads position as a raw int. Converting it to a corner is left to the caller,
				// for example through LabelPosition.FromInteger.
				get {
					if (position_I_jfieldId == IntPtr.Zero)
						position_I_jfieldId = JNIEnv.GetFieldID (class_ref, "position", "I");
					try {
						return JNIEnv.GetIntField (Handle, position_I_jfieldId);
					} finally {
					}
				}
				// Writes the int field position on this object.
				set {
					if (position_I_jfieldId == IntPtr.Zero)
						position_I_jfieldId = JNIEnv.GetFieldID (class_ref, "position", "I");
					try {
						JNIEnv.SetField (Handle, position_I_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Field ID for the int field textSize.
			/// </summary>
			static IntPtr textSize_I_jfieldId;

			/// <java-name>
			/// textSize
			/// </java-name>
			[global::Android.Runtime.Register ("textSize")]
			public int TextSize {
				// Reads textSize as a raw int from the Java object.
				get {
					if (textSize_I_jfieldId == IntPtr.Zero)
						textSize_I_jfieldId = JNIEnv.GetFieldID (class_ref, "textSize", "I");
					try {
						return JNIEnv.GetIntField (Handle, textSize_I_jfieldId);
					} finally {
					}
				}
				// Writes textSize as a raw int on the Java object.
				set {
					if (textSize_I_jfieldId == IntPtr.Zero)
						textSize_I_jfieldId = JNIEnv.GetFieldID (class_ref, "textSize", "I");
					try {
						JNIEnv.SetField (Handle, textSize_I_jfieldId, value);
					} finally {
					}
				}
			}

			/// <summary>
			/// Hides Overlay.class_ref, so the field ID lookups above ask the CurrentSettings class
			/// and not the outer Overlay class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Conditional JNI type caching")]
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

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Conditional JNI type caching")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when the runtime wraps an existing Java CurrentSettings reference.
			/// </summary>
			protected CurrentSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Cached marshaling delegate for Set, built on first request from Java.
			/// </summary>
			static Delegate? cb_set_ZILjava_lang_String_IZ;
#pragma warning disable 0169
			static Delegate GetSet_ZILjava_lang_String_IZHandler ()
			{
				if (cb_set_ZILjava_lang_String_IZ == null)
					cb_set_ZILjava_lang_String_IZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZILIZ_V) n_Set_ZILjava_lang_String_IZ);
				return cb_set_ZILjava_lang_String_IZ;
			}

			/// <summary>
			/// Java-to-managed entry for set. The string reference stays owned by the Java caller.
			/// </summary>
			static void n_Set_ZILjava_lang_String_IZ (IntPtr jnienv, IntPtr native__this, bool enableGps, int position, IntPtr native_gpsText, int textSize, bool enableDate)
			{
				global::Com.Selrodex.Norsafen.Core.GL.Overlay.CurrentSettings __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.Overlay.CurrentSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string? gpsText = JNIEnv.GetString (native_gpsText, JniHandleOwnership.DoNotTransfer)!;
				__this.Set (enableGps, position, gpsText, textSize, enableDate);
			}
#pragma warning restore 0169

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='Overlay.CurrentSettings']/constructor[@name='Overlay.CurrentSettings' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe CurrentSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				try {
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='Overlay.CurrentSettings']/method[@name='set' and count(parameter)=5 and parameter[1][@type='boolean'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='int'] and parameter[5][@type='boolean']]"
			[global::Android.Runtime.Register ("set", "(ZILjava/lang/String;IZ)V", "GetSet_ZILjava_lang_String_IZHandler")]
			public virtual unsafe void Set (bool enableGps, int position, string? gpsText, int textSize, bool enableDate)
			{
				IntPtr native_gpsText = JNIEnv.NewString (gpsText);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (enableGps);
					__args [1] = new JniArgumentValue (position);
					__args [2] = new JniArgumentValue (native_gpsText);
					__args [3] = new JniArgumentValue (textSize);
					__args [4] = new JniArgumentValue (enableDate);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("set.(ZILjava/lang/String;IZ)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_gpsText);
				}
			}

		}

		/// <java-name>
		/// com/selrodex/norsafen/core/gl/Overlay$LabelPosition
		/// </java-name>
		[global::Android.Runtime.Register ("com/selrodex/norsafen/core/gl/Overlay$LabelPosition", DoNotGenerateAcw=true)]
		public sealed class LabelPosition : global::Java.Lang.Enum {
			/// <summary>
			/// Peer table for the Java enum Overlay$LabelPosition.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/gl/Overlay$LabelPosition", typeof (LabelPosition));

			/// <summary>
			/// Static field ID for the BOTTOM_LEFT constant, looked up with GetStaticFieldID on
			/// first read.
			/// </summary>
			static IntPtr BOTTOM_LEFT_jfieldId;

			/// <java-name>
			/// BOTTOM_LEFT
			/// </java-name>
			[global::Android.Runtime.Register ("BOTTOM_LEFT")]
			public static global::Com.Selrodex.Norsafen.Core.GL.Overlay.LabelPosition BottomLeft {
				// Reads the static enum field on each access and wraps the returned local
				// reference. The null-forgiving operator marks the result as non-null.
				get {
					if (BOTTOM_LEFT_jfieldId == IntPtr.Zero)
						BOTTOM_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTTOM_LEFT", "Lcom/selrodex/norsafen/core/gl/Overlay$LabelPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BOTTOM_LEFT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.Overlay.LabelPosition> (__ret, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Static field ID for BOTTOM_RIGHT.
			/// </summary>
			static IntPtr BOTTOM_RIGHT_jfieldId;

			/// <java-name>
			/// BOTTOM_RIGHT
			/// </java-name>
			[global::Android.Runtime.Register ("BOTTOM_RIGHT")]
			public static global::Com.Selrodex.Norsafen.Core.GL.Overlay.LabelPosition BottomRight {
				// Reads the BOTTOM_RIGHT constant from the Java enum class.
				get {
					if (BOTTOM_RIGHT_jfieldId == IntPtr.Zero)
						BOTTOM_RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTTOM_RIGHT", "Lcom/selrodex/norsafen/core/gl/Overlay$LabelPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BOTTOM_RIGHT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.Overlay.LabelPosition> (__ret, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Static field ID for TOP_LEFT.
			/// </summary>
			static IntPtr TOP_LEFT_jfieldId;

			/// <java-name>
			/// TOP_LEFT
			/// </java-name>
			[global::Android.Runtime.Register ("TOP_LEFT")]
			public static global::Com.Selrodex.Norsafen.Core.GL.Overlay.LabelPosition TopLeft {
				// Reads the TOP_LEFT constant from the Java enum class.
				get {
					if (TOP_LEFT_jfieldId == IntPtr.Zero)
						TOP_LEFT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOP_LEFT", "Lcom/selrodex/norsafen/core/gl/Overlay$LabelPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TOP_LEFT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.Overlay.LabelPosition> (__ret, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Static field ID for TOP_RIGHT.
			/// </summary>
			static IntPtr TOP_RIGHT_jfieldId;

			/// <java-name>
			/// TOP_RIGHT
			/// </java-name>
			[global::Android.Runtime.Register ("TOP_RIGHT")]
			public static global::Com.Selrodex.Norsafen.Core.GL.Overlay.LabelPosition TopRight {
				// Reads the TOP_RIGHT constant, the last of the four constants exposed here.
				get {
					if (TOP_RIGHT_jfieldId == IntPtr.Zero)
						TOP_RIGHT_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "TOP_RIGHT", "Lcom/selrodex/norsafen/core/gl/Overlay$LabelPosition;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, TOP_RIGHT_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.Overlay.LabelPosition> (__ret, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Hides the outer class_ref, so the static field lookups above target the enum class.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Conditional JNI type caching")]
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

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1811:AvoidUncalledPrivateCode", Justification = "Conditional JNI type caching")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so managed callers get constants only from the properties and static
			/// methods, and never construct an enum value themselves.
			/// </summary>
			internal LabelPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='Overlay.LabelPosition']/method[@name='fromInteger' and count(parameter)=1 and parameter[1][@type='int']]"
			[global::Android.Runtime.Register ("fromInteger", "(I)Lcom/selrodex/norsafen/core/gl/Overlay$LabelPosition;", "")]
			public static unsafe global::Com.Selrodex.Norsafen.Core.GL.Overlay.LabelPosition? FromInteger (int position)
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (position);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("fromInteger.(I)Lcom/selrodex/norsafen/core/gl/Overlay$LabelPosition;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.Overlay.LabelPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='Overlay.LabelPosition']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/selrodex/norsafen/core/gl/Overlay$LabelPosition;", "")]
			public static unsafe global::Com.Selrodex.Norsafen.Core.GL.Overlay.LabelPosition? ValueOf (string? name)
			{
				// The name becomes a Java string local reference, which is deleted in finally once
				// the lookup has returned.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/selrodex/norsafen/core/gl/Overlay$LabelPosition;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.GL.Overlay.LabelPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.core.gl']/class[@name='Overlay.LabelPosition']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/selrodex/norsafen/core/gl/Overlay$LabelPosition;", "")]
			public static unsafe global::Com.Selrodex.Norsafen.Core.GL.Overlay.LabelPosition?[]? Values ()
			{
				try {
					return (global::Com.Selrodex.Norsafen.Core.GL.Overlay.LabelPosition?[]?) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/selrodex/norsafen/core/gl/Overlay$LabelPosition;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Core.GL.Overlay.LabelPosition));
				} finally {
				}
			}

		}
	}
}

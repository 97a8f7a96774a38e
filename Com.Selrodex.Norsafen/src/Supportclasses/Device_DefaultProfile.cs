/*
 * Exposes the Java class Device.DefaultProfile to C# as a managed peer whose members forward calls
 * across JNI, and lets Java call back into C# overrides of those members. Each Java method is
 * served by three parts. A public or protected virtual member packs its arguments into a JNI
 * argument array and invokes the Java method through _members, using an id made of the method's
 * name and signature. A static n_ callback is the entry point Java reaches as a native method. A
 * static Get...Handler builds that callback's delegate once and caches it in a static cb_ field.
 * The Register attribute on each member links the Java name and signature to its handler by name,
 * so handlers are found through the attribute rather than called from C#.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Selrodex.Norsafen.Supportclasses
{
	public partial class Device
	{
		public partial class DefaultProfile
		{
#pragma warning disable 0169
			/// <summary>
			/// Supplies the delegate registered for the Java method getEncoderProfileLevel. The
			/// delegate is built on first request and kept in cb_getEncoderProfileLevel, so later
			/// lookups return the same instance.
			/// </summary>
			static Delegate GetGetEncoderProfileLevelHandler ()
			{
				if (cb_getEncoderProfileLevel is null)
					cb_getEncoderProfileLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetEncoderProfileLevel);
				return cb_getEncoderProfileLevel;
			}

			/// <summary>
			/// Entry point from Java. It resolves the managed peer for native__this and reads the
			/// virtual property, so an override in a C# subclass supplies the value Java receives.
			/// </summary>
			static int n_GetEncoderProfileLevel (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer is used because the handle belongs to the Java caller for the
				// length of the call. The peer neither takes ownership of that reference nor
				// releases it.
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.EncoderProfileLevel;
			}
#pragma warning restore 0169

			/// <summary>
			/// Reads the int returned by the Java method getEncoderProfileLevel. The handler named
			/// in Register lets Java reach an override of this property.
			/// </summary>
			public virtual unsafe int EncoderProfileLevel {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='getEncoderProfileLevel' and count(parameter)=0]"
				[Register ("getEncoderProfileLevel", "()I", "GetGetEncoderProfileLevelHandler")]
				get {
					const string __id = "getEncoderProfileLevel.()I";
					// The argument pointer is null because the Java method takes no parameters.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Same lazy caching as the other handlers, kept in cb_hasPlatformAec and typed for a
			/// boolean result.
			/// </summary>
			static Delegate GetHasPlatformAecHandler ()
			{
				if (cb_hasPlatformAec is null)
					cb_hasPlatformAec = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPlatformAec);
				return cb_hasPlatformAec;
			}

			/// <summary>
			/// Called from Java for hasPlatformAec. It forwards to the virtual HasPlatformAec
			/// property on the managed peer.
			/// </summary>
			static bool n_HasPlatformAec (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.HasPlatformAec;
			}
#pragma warning restore 0169

			/// <summary>
			/// Boolean read from the Java method hasPlatformAec. The property has no setter, so the
			/// value can only change on the Java side or through an override.
			/// </summary>
			public virtual unsafe bool HasPlatformAec {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='hasPlatformAec' and count(parameter)=0]"
				[Register ("hasPlatformAec", "()Z", "GetHasPlatformAecHandler")]
				get {
					// ()Z is the JNI code for a boolean result, which is why
					// InvokeVirtualBooleanMethod is used on the next line.
					const string __id = "hasPlatformAec.()Z";
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the native delegate for hasPlatformAgc in cb_hasPlatformAgc on first use.
			/// </summary>
			static Delegate GetHasPlatformAgcHandler ()
			{
				if (cb_hasPlatformAgc is null)
					cb_hasPlatformAgc = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPlatformAgc);
				return cb_hasPlatformAgc;
			}

			/// <summary>
			/// Forwards Java's call to the HasPlatformAgc property of the peer found for
			/// native__this.
			/// </summary>
			static bool n_HasPlatformAgc (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.HasPlatformAgc;
			}
#pragma warning restore 0169

			/// <summary>
			/// Boolean from the Java method hasPlatformAgc, fetched again on every read with no
			/// managed caching.
			/// </summary>
			public virtual unsafe bool HasPlatformAgc {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='hasPlatformAgc' and count(parameter)=0]"
				[Register ("hasPlatformAgc", "()Z", "GetHasPlatformAgcHandler")]
				get {
					// The name and signature have to stay identical to the Register attribute
					// above.
					const string __id = "hasPlatformAgc.()Z";
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Builds and caches the delegate for hasPlatformNs, matching the (IntPtr, IntPtr) →
			/// bool callback shape.
			/// </summary>
			static Delegate GetHasPlatformNsHandler ()
			{
				if (cb_hasPlatformNs is null)
					cb_hasPlatformNs = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_HasPlatformNs);
				return cb_hasPlatformNs;
			}

			/// <summary>
			/// Java-to-managed bridge for hasPlatformNs. It returns whatever the peer's
			/// HasPlatformNs property yields.
			/// </summary>
			static bool n_HasPlatformNs (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.HasPlatformNs;
			}
#pragma warning restore 0169

			/// <summary>
			/// Boolean from the Java method hasPlatformNs, retrieved through a virtual JNI call on
			/// this object.
			/// </summary>
			public virtual unsafe bool HasPlatformNs {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='hasPlatformNs' and count(parameter)=0]"
				[Register ("hasPlatformNs", "()Z", "GetHasPlatformNsHandler")]
				get {
					const string __id = "hasPlatformNs.()Z";
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate cache for the Java getter getP2pAvoid24Ghz, which surfaces in C# as the
			/// property P2pAvoid24Ghz.
			/// </summary>
			static Delegate GetGetP2pAvoid24GhzHandler ()
			{
				if (cb_getP2pAvoid24Ghz is null)
					cb_getP2pAvoid24Ghz = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetP2pAvoid24Ghz);
				return cb_getP2pAvoid24Ghz;
			}

			/// <summary>
			/// Reads P2pAvoid24Ghz on the managed peer so that a C# override answers the Java call.
			/// </summary>
			static bool n_GetP2pAvoid24Ghz (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.P2pAvoid24Ghz;
			}
#pragma warning restore 0169

			/// <summary>
			/// Maps the Java getter getP2pAvoid24Ghz to a read-only C# property. The "get" prefix
			/// is dropped from the C# name but kept in the id.
			/// </summary>
			public virtual unsafe bool P2pAvoid24Ghz {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='getP2pAvoid24Ghz' and count(parameter)=0]"
				[Register ("getP2pAvoid24Ghz", "()Z", "GetGetP2pAvoid24GhzHandler")]
				get {
					const string __id = "getP2pAvoid24Ghz.()Z";
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the handler delegate for getP2pGoSupported in cb_getP2pGoSupported.
			/// </summary>
			static Delegate GetGetP2pGoSupportedHandler ()
			{
				if (cb_getP2pGoSupported is null)
					cb_getP2pGoSupported = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetP2pGoSupported);
				return cb_getP2pGoSupported;
			}

			/// <summary>
			/// Forwards to P2pGoSupported on the peer resolved from native__this.
			/// </summary>
			static bool n_GetP2pGoSupported (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.P2pGoSupported;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only boolean backed by the Java method getP2pGoSupported.
			/// </summary>
			public virtual unsafe bool P2pGoSupported {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='getP2pGoSupported' and count(parameter)=0]"
				[Register ("getP2pGoSupported", "()Z", "GetGetP2pGoSupportedHandler")]
				get {
					const string __id = "getP2pGoSupported.()Z";
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler cache for getSetAudioMode; the property it serves is named SetAudioMode.
			/// </summary>
			static Delegate GetGetSetAudioModeHandler ()
			{
				if (cb_getSetAudioMode is null)
					cb_getSetAudioMode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetSetAudioMode);
				return cb_getSetAudioMode;
			}

			/// <summary>
			/// Returns the peer's SetAudioMode value to Java.
			/// </summary>
			static bool n_GetSetAudioMode (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SetAudioMode;
			}
#pragma warning restore 0169

			/// <summary>
			/// Despite its name, SetAudioMode only reads a boolean from the Java getter
			/// getSetAudioMode; it has no setter.
			/// </summary>
			public virtual unsafe bool SetAudioMode {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='getSetAudioMode' and count(parameter)=0]"
				[Register ("getSetAudioMode", "()Z", "GetGetSetAudioModeHandler")]
				get {
					const string __id = "getSetAudioMode.()Z";
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler cache for getSetAudioRecordSource, built once and reused.
			/// </summary>
			static Delegate GetGetSetAudioRecordSourceHandler ()
			{
				if (cb_getSetAudioRecordSource is null)
					cb_getSetAudioRecordSource = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetSetAudioRecordSource);
				return cb_getSetAudioRecordSource;
			}

			/// <summary>
			/// Forwards Java's call to the peer's SetAudioRecordSource property.
			/// </summary>
			static bool n_GetSetAudioRecordSource (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SetAudioRecordSource;
			}
#pragma warning restore 0169

			/// <summary>
			/// Read-only boolean from the Java getter getSetAudioRecordSource.
			/// </summary>
			public virtual unsafe bool SetAudioRecordSource {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='getSetAudioRecordSource' and count(parameter)=0]"
				[Register ("getSetAudioRecordSource", "()Z", "GetGetSetAudioRecordSourceHandler")]
				get {
					const string __id = "getSetAudioRecordSource.()Z";
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for getSupportedCameraApiVersion, typed for an int result.
			/// </summary>
			static Delegate GetGetSupportedCameraApiVersionHandler ()
			{
				if (cb_getSupportedCameraApiVersion is null)
					cb_getSupportedCameraApiVersion = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetSupportedCameraApiVersion);
				return cb_getSupportedCameraApiVersion;
			}

			/// <summary>
			/// Returns the int from the peer's SupportedCameraApiVersion property back to Java.
			/// </summary>
			static int n_GetSupportedCameraApiVersion (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.SupportedCameraApiVersion;
			}
#pragma warning restore 0169

			/// <summary>
			/// Int read from the Java method getSupportedCameraApiVersion. The number is passed
			/// through unchanged, with no range checks on the C# side.
			/// </summary>
			public virtual unsafe int SupportedCameraApiVersion {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='getSupportedCameraApiVersion' and count(parameter)=0]"
				[Register ("getSupportedCameraApiVersion", "()I", "GetGetSupportedCameraApiVersionHandler")]
				get {
					const string __id = "getSupportedCameraApiVersion.()I";
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler cache for getWebRtcAecRoute with an int-returning callback shape.
			/// </summary>
			static Delegate GetGetWebRtcAecRouteHandler ()
			{
				if (cb_getWebRtcAecRoute is null)
					cb_getWebRtcAecRoute = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWebRtcAecRoute);
				return cb_getWebRtcAecRoute;
			}

			/// <summary>
			/// Gives Java the value of WebRtcAecRoute from the managed peer.
			/// </summary>
			static int n_GetWebRtcAecRoute (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.WebRtcAecRoute;
			}
#pragma warning restore 0169

			/// <summary>
			/// Int from the Java method getWebRtcAecRoute, returned as is.
			/// </summary>
			public virtual unsafe int WebRtcAecRoute {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='getWebRtcAecRoute' and count(parameter)=0]"
				[Register ("getWebRtcAecRoute", "()I", "GetGetWebRtcAecRouteHandler")]
				get {
					const string __id = "getWebRtcAecRoute.()I";
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler cache for getWebRtcAgcCompressionGain.
			/// </summary>
			static Delegate GetGetWebRtcAgcCompressionGainHandler ()
			{
				if (cb_getWebRtcAgcCompressionGain is null)
					cb_getWebRtcAgcCompressionGain = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWebRtcAgcCompressionGain);
				return cb_getWebRtcAgcCompressionGain;
			}

			/// <summary>
			/// Returns the peer's WebRtcAgcCompressionGain to Java.
			/// </summary>
			static int n_GetWebRtcAgcCompressionGain (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.WebRtcAgcCompressionGain;
			}
#pragma warning restore 0169

			/// <summary>
			/// Int from the Java method getWebRtcAgcCompressionGain, read on every access.
			/// </summary>
			public virtual unsafe int WebRtcAgcCompressionGain {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='getWebRtcAgcCompressionGain' and count(parameter)=0]"
				[Register ("getWebRtcAgcCompressionGain", "()I", "GetGetWebRtcAgcCompressionGainHandler")]
				get {
					const string __id = "getWebRtcAgcCompressionGain.()I";
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler cache for getWebRtcAgcDBFS.
			/// </summary>
			static Delegate GetGetWebRtcAgcDBFSHandler ()
			{
				if (cb_getWebRtcAgcDBFS is null)
					cb_getWebRtcAgcDBFS = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWebRtcAgcDBFS);
				return cb_getWebRtcAgcDBFS;
			}

			/// <summary>
			/// Forwards Java's call to the peer's WebRtcAgcDBFS property.
			/// </summary>
			static int n_GetWebRtcAgcDBFS (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.WebRtcAgcDBFS;
			}
#pragma warning restore 0169

			/// <summary>
			/// Int from the Java method getWebRtcAgcDBFS. The value can be any int, since nothing
			/// here clamps it.
			/// </summary>
			public virtual unsafe int WebRtcAgcDBFS {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='getWebRtcAgcDBFS' and count(parameter)=0]"
				[Register ("getWebRtcAgcDBFS", "()I", "GetGetWebRtcAgcDBFSHandler")]
				get {
					const string __id = "getWebRtcAgcDBFS.()I";
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler cache for getWebRtcAgcLimiterEnable, typed for a boolean result.
			/// </summary>
			static Delegate GetGetWebRtcAgcLimiterEnableHandler ()
			{
				if (cb_getWebRtcAgcLimiterEnable is null)
					cb_getWebRtcAgcLimiterEnable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_GetWebRtcAgcLimiterEnable);
				return cb_getWebRtcAgcLimiterEnable;
			}

			/// <summary>
			/// Returns the peer's WebRtcAgcLimiterEnable value to Java.
			/// </summary>
			static bool n_GetWebRtcAgcLimiterEnable (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.WebRtcAgcLimiterEnable;
			}
#pragma warning restore 0169

			/// <summary>
			/// Boolean from the Java getter getWebRtcAgcLimiterEnable.
			/// </summary>
			public virtual unsafe bool WebRtcAgcLimiterEnable {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='getWebRtcAgcLimiterEnable' and count(parameter)=0]"
				[Register ("getWebRtcAgcLimiterEnable", "()Z", "GetGetWebRtcAgcLimiterEnableHandler")]
				get {
					const string __id = "getWebRtcAgcLimiterEnable.()Z";
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler cache for getWebRtcNsLevel.
			/// </summary>
			static Delegate GetGetWebRtcNsLevelHandler ()
			{
				if (cb_getWebRtcNsLevel is null)
					cb_getWebRtcNsLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetWebRtcNsLevel);
				return cb_getWebRtcNsLevel;
			}

			/// <summary>
			/// Forwards to WebRtcNsLevel on the managed peer.
			/// </summary>
			static int n_GetWebRtcNsLevel (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.WebRtcNsLevel;
			}
#pragma warning restore 0169

			/// <summary>
			/// Int from the Java method getWebRtcNsLevel, passed through unchanged.
			/// </summary>
			public virtual unsafe int WebRtcNsLevel {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='getWebRtcNsLevel' and count(parameter)=0]"
				[Register ("getWebRtcNsLevel", "()I", "GetGetWebRtcNsLevelHandler")]
				get {
					const string __id = "getWebRtcNsLevel.()I";
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// The callback shape here is Func&lt;IntPtr, IntPtr, int, IntPtr, bool&gt;. After the
			/// environment and this-handle, the int carries cameraId and the IntPtr carries the
			/// Resolution object as a raw JNI handle.
			/// </summary>
			static Delegate GetCheckPictureResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_Handler ()
			{
				if (cb_checkPictureResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ is null)
					cb_checkPictureResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_CheckPictureResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_);
				return cb_checkPictureResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_;
			}

			/// <summary>
			/// Java passes the resolution as a handle, which has to be turned into a managed peer
			/// before the virtual CheckPictureResolution can be called.
			/// </summary>
			static bool n_CheckPictureResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ (IntPtr jnienv, IntPtr native__this, int cameraId, IntPtr native_desiredResolution)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// The argument handle is wrapped with DoNotTransfer, just like native__this,
				// because Java still owns that reference during the call.
				var desiredResolution = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (native_desiredResolution, JniHandleOwnership.DoNotTransfer);
				return __this.CheckPictureResolution (cameraId, desiredResolution);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='checkPictureResolution' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.selrodex.norsafen.core.AndroidCaptureManager.Resolution']]"
			[Register ("checkPictureResolution", "(ILcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)Z", "GetCheckPictureResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_Handler")]
			public virtual unsafe bool CheckPictureResolution (int cameraId, global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution? desiredResolution)
			{
				const string __id = "checkPictureResolution.(ILcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)Z";
				try {
					// Two stack slots hold the JNI arguments, in the same order as the Java
					// parameters. The buffer lasts only until this method returns.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (cameraId);
					// A null managed resolution becomes IntPtr.Zero, so Java receives null.
					// Otherwise the peer's underlying Java handle is passed.
					__args [1] = new JniArgumentValue ((desiredResolution == null) ? IntPtr.Zero : ((global::Java.Lang.Object) desiredResolution).Handle);
					// Passes the argument buffer and returns the boolean Java computes for this
					// camera and resolution.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Keeps desiredResolution reachable until the Java call has returned, so its
					// Java handle cannot be released by collection while Java is still using it.
					// Putting this in finally makes it hold even when the call throws.
					GC.KeepAlive (desiredResolution);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Same callback shape as the picture-resolution handler, cached separately in its own
			/// cb_ field for checkPreviewResolution.
			/// </summary>
			static Delegate GetCheckPreviewResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_Handler ()
			{
				if (cb_checkPreviewResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ is null)
					cb_checkPreviewResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr, bool>) n_CheckPreviewResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_);
				return cb_checkPreviewResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_;
			}

			/// <summary>
			/// Turns both Java handles into managed peers and calls the virtual
			/// CheckPreviewResolution, so an override decides the result.
			/// </summary>
			static bool n_CheckPreviewResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_ (IntPtr jnienv, IntPtr native__this, int cameraId, IntPtr native_desiredResolution)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// DoNotTransfer leaves the caller's reference to the resolution argument
				// untouched.
				var desiredResolution = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (native_desiredResolution, JniHandleOwnership.DoNotTransfer);
				return __this.CheckPreviewResolution (cameraId, desiredResolution);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='checkPreviewResolution' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.selrodex.norsafen.core.AndroidCaptureManager.Resolution']]"
			[Register ("checkPreviewResolution", "(ILcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)Z", "GetCheckPreviewResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_Handler")]
			public virtual unsafe bool CheckPreviewResolution (int cameraId, global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution? desiredResolution)
			{
				// Same signature as checkPictureResolution; only the Java method name differs.
				const string __id = "checkPreviewResolution.(ILcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)Z";
				try {
					// One stack slot per Java parameter: index 0 holds cameraId and index 1 the
					// resolution handle.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (cameraId);
					// Null becomes a zero handle, which Java sees as null. A non-null resolution
					// contributes its existing Java handle.
					__args [1] = new JniArgumentValue ((desiredResolution == null) ? IntPtr.Zero : ((global::Java.Lang.Object) desiredResolution).Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
					return __rm;
				} finally {
					// Keeps the managed wrapper alive until the JNI call has finished with its
					// handle, even if the call throws.
					GC.KeepAlive (desiredResolution);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Caches the delegate for deviceName. Its callback returns an IntPtr because the Java
			/// result is a String object.
			/// </summary>
			static Delegate GetDeviceNameHandler ()
			{
				if (cb_deviceName is null)
					cb_deviceName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_DeviceName);
				return cb_deviceName;
			}

			/// <summary>
			/// Java receives a string handle rather than a managed string, so the managed result
			/// has to be converted before it is returned.
			/// </summary>
			static IntPtr n_DeviceName (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString builds a Java string from the managed DeviceName result and returns
				// its handle to the Java caller.
				return JNIEnv.NewString (__this.DeviceName ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='deviceName' and count(parameter)=0]"
			[Register ("deviceName", "()Ljava/lang/String;", "GetDeviceNameHandler")]
			public virtual unsafe string? DeviceName ()
			{
				// ()Ljava/lang/String; means no parameters and a java.lang.String result.
				const string __id = "deviceName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands ownership of the returned local reference to GetString,
				// which reads it into a managed string and releases it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate cache for encodedOutputTransform. The three ints are passed straight
			/// through and the float array comes back as an IntPtr handle.
			/// </summary>
			static Delegate GetEncodedOutputTransform_IIIHandler ()
			{
				if (cb_encodedOutputTransform_III is null)
					cb_encodedOutputTransform_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, IntPtr>) n_EncodedOutputTransform_III);
				return cb_encodedOutputTransform_III;
			}

			/// <summary>
			/// Forwards cameraId, facing and orientation unchanged to the virtual
			/// EncodedOutputTransform, then converts its result for Java.
			/// </summary>
			static IntPtr n_EncodedOutputTransform_III (IntPtr jnienv, IntPtr native__this, int cameraId, int facing, int orientation)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewArray creates a Java float array from the managed result so it can be
				// returned as a handle.
				return JNIEnv.NewArray (__this.EncodedOutputTransform (cameraId, facing, orientation));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='encodedOutputTransform' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
			[Register ("encodedOutputTransform", "(III)[F", "GetEncodedOutputTransform_IIIHandler")]
			public virtual unsafe float[]? EncodedOutputTransform (int cameraId, int facing, int orientation)
			{
				// (III)[F is the JNI form of three int parameters and a float[] result.
				const string __id = "encodedOutputTransform.(III)[F";
				// Three stack slots hold the arguments in parameter order. For example, cameraId
				// 1, facing 0 and orientation 90 fill slots 0, 1 and 2 with 1, 0 and 90.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (cameraId);
				__args [1] = new JniArgumentValue (facing);
				__args [2] = new JniArgumentValue (orientation);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetArray reads the returned Java float array into a managed float[] and takes
				// ownership of the local reference.
				return (float[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler cache for encodingInputColorFormat, an int-returning method with no
			/// parameters.
			/// </summary>
			static Delegate GetEncodingInputColorFormatHandler ()
			{
				if (cb_encodingInputColorFormat is null)
					cb_encodingInputColorFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_EncodingInputColorFormat);
				return cb_encodingInputColorFormat;
			}

			/// <summary>
			/// Returns the peer's EncodingInputColorFormat() result to Java.
			/// </summary>
			static int n_EncodingInputColorFormat (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.EncodingInputColorFormat ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='encodingInputColorFormat' and count(parameter)=0]"
			[Register ("encodingInputColorFormat", "()I", "GetEncodingInputColorFormatHandler")]
			public virtual unsafe int EncodingInputColorFormat ()
			{
				// Plain int call into the Java method encodingInputColorFormat. The number is
				// returned without interpretation.
				const string __id = "encodingInputColorFormat.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler cache for encodingMethod.
			/// </summary>
			static Delegate GetEncodingMethodHandler ()
			{
				if (cb_encodingMethod is null)
					cb_encodingMethod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_EncodingMethod);
				return cb_encodingMethod;
			}

			/// <summary>
			/// Forwards Java's call to the managed EncodingMethod().
			/// </summary>
			static int n_EncodingMethod (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.EncodingMethod ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='encodingMethod' and count(parameter)=0]"
			[Register ("encodingMethod", "()I", "GetEncodingMethodHandler")]
			public virtual unsafe int EncodingMethod ()
			{
				// Int from the Java method encodingMethod, returned as is.
				const string __id = "encodingMethod.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler cache for encodingUseYuvOffsets, typed for a boolean result.
			/// </summary>
			static Delegate GetEncodingUseYuvOffsetsHandler ()
			{
				if (cb_encodingUseYuvOffsets is null)
					cb_encodingUseYuvOffsets = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_EncodingUseYuvOffsets);
				return cb_encodingUseYuvOffsets;
			}

			/// <summary>
			/// Returns the peer's EncodingUseYuvOffsets() answer to Java.
			/// </summary>
			static bool n_EncodingUseYuvOffsets (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.EncodingUseYuvOffsets ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='encodingUseYuvOffsets' and count(parameter)=0]"
			[Register ("encodingUseYuvOffsets", "()Z", "GetEncodingUseYuvOffsetsHandler")]
			public virtual unsafe bool EncodingUseYuvOffsets ()
			{
				// Boolean from the Java method encodingUseYuvOffsets.
				const string __id = "encodingUseYuvOffsets.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler cache for encodingYuvHeightAlign.
			/// </summary>
			static Delegate GetEncodingYuvHeightAlignHandler ()
			{
				if (cb_encodingYuvHeightAlign is null)
					cb_encodingYuvHeightAlign = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_EncodingYuvHeightAlign);
				return cb_encodingYuvHeightAlign;
			}

			/// <summary>
			/// Forwards to EncodingYuvHeightAlign() on the managed peer.
			/// </summary>
			static int n_EncodingYuvHeightAlign (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.EncodingYuvHeightAlign ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='encodingYuvHeightAlign' and count(parameter)=0]"
			[Register ("encodingYuvHeightAlign", "()I", "GetEncodingYuvHeightAlignHandler")]
			public virtual unsafe int EncodingYuvHeightAlign ()
			{
				// Int from the Java method encodingYuvHeightAlign, passed back unchanged.
				const string __id = "encodingYuvHeightAlign.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler cache for encodingYuvWidthAlign.
			/// </summary>
			static Delegate GetEncodingYuvWidthAlignHandler ()
			{
				if (cb_encodingYuvWidthAlign is null)
					cb_encodingYuvWidthAlign = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_EncodingYuvWidthAlign);
				return cb_encodingYuvWidthAlign;
			}

			/// <summary>
			/// Forwards to EncodingYuvWidthAlign() on the managed peer.
			/// </summary>
			static int n_EncodingYuvWidthAlign (IntPtr jnienv, IntPtr native__this)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				return __this.EncodingYuvWidthAlign ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='encodingYuvWidthAlign' and count(parameter)=0]"
			[Register ("encodingYuvWidthAlign", "()I", "GetEncodingYuvWidthAlignHandler")]
			public virtual unsafe int EncodingYuvWidthAlign ()
			{
				// Int from the Java method encodingYuvWidthAlign, passed back unchanged.
				const string __id = "encodingYuvWidthAlign.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for the two-argument findCameraProfile overload. The _II suffix on the
			/// method and the cache field keeps it apart from the (IIZ) overload, so each Java
			/// signature gets its own delegate.
			/// </summary>
			static Delegate GetFindCameraProfile_IIHandler ()
			{
				if (cb_findCameraProfile_II is null)
					cb_findCameraProfile_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_FindCameraProfile_II);
				return cb_findCameraProfile_II;
			}

			/// <summary>
			/// Calls the protected virtual overload and converts the returned CameraProfile peer
			/// into a local JNI handle for Java.
			/// </summary>
			static IntPtr n_FindCameraProfile_II (IntPtr jnienv, IntPtr native__this, int cameraId, int facing)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// ToLocalJniHandle hands Java a local reference to the result's Java object, which
				// Java then owns.
				return JNIEnv.ToLocalJniHandle (__this.FindCameraProfile (cameraId, facing));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='findCameraProfile' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
			[Register ("findCameraProfile", "(II)Lcom/selrodex/norsafen/supportclasses/Device$CameraProfile;", "GetFindCameraProfile_IIHandler")]
			protected virtual unsafe global::Com.Selrodex.Norsafen.Supportclasses.Device.CameraProfile? FindCameraProfile (int cameraId, int facing)
			{
				// The return type in the signature is the nested Java class Device$CameraProfile;
				// the dollar sign marks nesting.
				const string __id = "findCameraProfile.(II)Lcom/selrodex/norsafen/supportclasses/Device$CameraProfile;";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (cameraId);
				__args [1] = new JniArgumentValue (facing);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef makes the returned peer own the local reference Java gave back.
				// When that reference is null, the peer is null as well.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.CameraProfile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler for the three-argument findCameraProfile overload, cached in
			/// cb_findCameraProfile_IIZ.
			/// </summary>
			static Delegate GetFindCameraProfile_IIZHandler ()
			{
				if (cb_findCameraProfile_IIZ is null)
					cb_findCameraProfile_IIZ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool, IntPtr>) n_FindCameraProfile_IIZ);
				return cb_findCameraProfile_IIZ;
			}

			/// <summary>
			/// The extra bool absolute argument arrives already marshalled as a C# bool and is
			/// forwarded with the other two ints.
			/// </summary>
			static IntPtr n_FindCameraProfile_IIZ (IntPtr jnienv, IntPtr native__this, int cameraId, int facing, bool absolute)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// Like the two-argument version, it returns a local handle to the found
				// CameraProfile.
				return JNIEnv.ToLocalJniHandle (__this.FindCameraProfile (cameraId, facing, absolute));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/method[@name='findCameraProfile' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='boolean']]"
			[Register ("findCameraProfile", "(IIZ)Lcom/selrodex/norsafen/supportclasses/Device$CameraProfile;", "GetFindCameraProfile_IIZHandler")]
			protected virtual unsafe global::Com.Selrodex.Norsafen.Supportclasses.Device.CameraProfile? FindCameraProfile (int cameraId, int facing, bool absolute)
			{
				// (IIZ) adds a boolean third parameter. This signature is the only thing that
				// distinguishes this Java overload from the (II) one.
				const string __id = "findCameraProfile.(IIZ)Lcom/selrodex/norsafen/supportclasses/Device$CameraProfile;";
				// Three slots: cameraId, facing and absolute, in that order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (cameraId);
				__args [1] = new JniArgumentValue (facing);
				__args [2] = new JniArgumentValue (absolute);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The returned reference is wrapped as a CameraProfile peer that takes ownership
				// of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.CameraProfile> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

#pragma warning disable 0169
			/// <summary>
			/// Delegate cache for flashModeOnTorch. Its callback takes a camera id and returns a
			/// string handle.
			/// </summary>
			static Delegate GetFlashModeOnTorch_IHandler ()
			{
				if (cb_flashModeOnTorch_I is null)
					cb_flashModeOnTorch_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_FlashModeOnTorch_I);
				return cb_flashModeOnTorch_I;
			}

			/// <summary>
			/// Resolves the peer and calls its FlashModeOnTorch with the given camera id.
			/// </summary>
			static IntPtr n_FlashModeOnTorch_I (IntPtr jnienv, IntPtr native__this, int cameraId)
			{
				var __this = global::Java.Lang.Object.GetObject<Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				// NewString converts the managed string result into a Java string handle to return
				// to the caller.
				return JNIEnv.NewString (__this.FlashModeOnTorch (cameraId));
			}
#pragma warning restore 0169
		}
	}
}

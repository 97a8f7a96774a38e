/*
 * Exposes a Java device-support class and two of its nested classes to managed code, and forwards
 * every member to the Java side over JNI. Each type finds Java methods and fields through a static
 * JniPeerMembers table keyed on its Java class name, so every property read, property write and
 * method call makes a fresh JNI call and keeps no cached value. Device's static members pass
 * strings and lists to Java methods for profile loading, lookup, saving, resetting and
 * build-version comparison, then wrap the Java results as managed objects. Any argument turned
 * into a Java object is created as a local reference before a try block and released in its
 * finally. CameraProfile mirrors Java instance fields as read/write properties, and its
 * CheckResolution copies Java array contents back into the caller's arrays.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Runtime;
using Com.Selrodex.Norsafen.Core;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Supportclasses
{
	/// <java-name>
	/// com/selrodex/norsafen/supportclasses/Device
	/// </java-name>
	[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/Device", DoNotGenerateAcw=true)]
	public partial class Device : global::Java.Lang.Object {

		/// <summary>
		/// Every Java method and field Device uses is looked up through this table, by a key that
		/// joins the member name and its JNI signature. If a key no longer matches the Java
		/// declaration, the lookup fails at the call, not at build time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device", typeof (Device));

		/// <summary>
		/// Raw JNI handle of the Java class, taken from the same table. The new modifier hides the
		/// base member of the same name, so this type reports its own class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's member table, so inherited instance calls
		/// resolve against the Java Device class rather than java.lang.Object.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base which Java class and managed type this
		/// wrapper was declared for. The base uses them when it decides how to dispatch calls made
		/// on instances of managed subclasses.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Creating a Device from managed code also builds its Java counterpart. The base call
		/// starts with no handle; if a handle is already set by the time this body runs, the Java
		/// object already exists and the method returns so a second one is not made.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Device () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// StartCreateInstance is given the runtime type, so a managed subclass gets a Java
			// object of its own registered class rather than a plain Device.
			global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is attached before FinishCreateInstance runs the Java no-argument
			// constructor, so a callback from Java during construction finds this managed object.
			// TransferLocalRef makes the wrapper take over the local reference.
			SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Each read calls the static Java getter again. GetString copies the Java string into a
		/// managed one and, because of TransferLocalRef, frees the returned local reference.
		/// </summary>
		public static unsafe string DeviceInfoXml {
			[global::Android.Runtime.Register ("getDeviceInfoXml", "()Ljava/lang/String;", "")]
			get {
				return JNIEnv.GetString (_members.StaticMethods.InvokeObjectMethod ("getDeviceInfoXml.()Ljava/lang/String;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static boolean query; the null argument pointer matches the Java method's empty
		/// parameter list.
		/// </summary>
		public static unsafe bool IsDeviceEmulator {
			[global::Android.Runtime.Register ("isDeviceEmulator", "()Z", "")]
			get {
				return _members.StaticMethods.InvokeBooleanMethod ("isDeviceEmulator.()Z", null);
			}
		}

		/// <summary>
		/// GetObject wraps the Java object returned by the static getter. It reuses the managed
		/// wrapper already registered for that Java instance if there is one, and frees the call's
		/// local reference.
		/// </summary>
		public static unsafe global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile Profile {
			[global::Android.Runtime.Register ("getProfile", "()Lcom/selrodex/norsafen/supportclasses/Device$Profile;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile>(_members.StaticMethods.InvokeObjectMethod ("getProfile.()Lcom/selrodex/norsafen/supportclasses/Device$Profile;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// All four managed strings become new Java strings before the try. The finally deletes all
		/// four local references whether the call returns or throws, so repeated calls on a
		/// long-lived thread do not fill the JNI local-reference table.
		/// </summary>
		[global::Android.Runtime.Register ("compareBuildVersion", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/selrodex/norsafen/supportclasses/Device$CompareBuildVersionResult;", "")]
		public static unsafe global::Com.Selrodex.Norsafen.Supportclasses.Device.CompareBuildVersionResult? CompareBuildVersion (string? deviceName, string? deviceLowerModel, string? buildVersionX, string? buildVersionY)
		{
			IntPtr native_deviceName = JNIEnv.NewString (deviceName);
			IntPtr native_deviceLowerModel = JNIEnv.NewString (deviceLowerModel);
			IntPtr native_buildVersionX = JNIEnv.NewString (buildVersionX);
			IntPtr native_buildVersionY = JNIEnv.NewString (buildVersionY);
			try {
				// The argument block lives only in this stack frame. Its slot order must match the
				// parameter order in the signature: for example, slot 2 holds buildVersionX as the
				// third String.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_deviceName);
				__args [1] = new JniArgumentValue (native_deviceLowerModel);
				__args [2] = new JniArgumentValue (native_buildVersionX);
				__args [3] = new JniArgumentValue (native_buildVersionY);
				// The signature names Device$CompareBuildVersionResult as the return type.
				// GetObject then wraps that result as the managed nested type and takes ownership
				// of the returned local reference.
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("compareBuildVersion.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/selrodex/norsafen/supportclasses/Device$CompareBuildVersionResult;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.CompareBuildVersionResult> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_deviceName);
				JNIEnv.DeleteLocalRef (native_deviceLowerModel);
				JNIEnv.DeleteLocalRef (native_buildVersionX);
				JNIEnv.DeleteLocalRef (native_buildVersionY);
			}
		}

		[global::Android.Runtime.Register ("findProfile", "(Ljava/util/List;Ljava/lang/String;)Lcom/selrodex/norsafen/supportclasses/Device$Profile;", "")]
		public static unsafe global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile FindProfile (global::System.Collections.Generic.IList<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile>? profiles, string? profileName)
		{
			// ToLocalJniHandle turns the managed list into a Java list reference the Java method
			// can read. That reference is a local one owned by this method and is released in the
			// finally.
			IntPtr native_profiles = global::Android.Runtime.JavaList<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile>.ToLocalJniHandle (profiles);
			IntPtr native_profileName = JNIEnv.NewString (profileName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_profiles);
				__args [1] = new JniArgumentValue (native_profileName);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("findProfile.(Ljava/util/List;Ljava/lang/String;)Lcom/selrodex/norsafen/supportclasses/Device$Profile;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_profiles);
				JNIEnv.DeleteLocalRef (native_profileName);
				// Keeps the managed list reachable until the Java call and cleanup have finished,
				// so a garbage collection during the call cannot reclaim it while Java still works
				// with it.
				GC.KeepAlive (profiles);
			}
		}

		[global::Android.Runtime.Register ("loadProfiles", "()Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile> LoadProfiles ()
		{
			// FromJniHandle wraps the returned java.util.List as a managed IList. Reads through
			// that list go to the Java list and yield IProfile wrappers for its elements.
			return global::Android.Runtime.JavaList<global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod ("loadProfiles.()Ljava/util/List;", null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("resetProfile", "()V", "")]
		public static unsafe void ResetProfile ()
		{
			// Takes no arguments, so a null argument pointer is passed. Any state it changes lives
			// on the Java side.
			_members.StaticMethods.InvokeVoidMethod ("resetProfile.()V", null);
		}

		[global::Android.Runtime.Register ("saveProfiles", "(Ljava/lang/String;)V", "")]
		public static unsafe void SaveProfiles (string? path)
		{
			// The path becomes a Java string local reference, which the finally releases even if
			// the Java method throws. No checking of the path is done in managed code.
			IntPtr native_path = JNIEnv.NewString (path);
			try {
				const string __id = "saveProfiles.(Ljava/lang/String;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_path);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_path);
			}
		}
		/// <summary>
		/// These names are C# constants, so callers embed the values at build time. If the Java
		/// fields change, managed code keeps the old values until it is rebuilt. Each Register name
		/// maps a constant to its Java static field.
		/// </summary>
		[global::Android.Runtime.Register ("XML_ROOT")]
		public const string XmlRoot = (string) "device_profile";
		[global::Android.Runtime.Register ("XML_COUNT")]
		public const string XmlCount = (string) "count";
		[global::Android.Runtime.Register ("XML_CAMERA")]
		public const string XmlCamera = (string) "camera";
		[global::Android.Runtime.Register ("XML_RESOLUTION")]
		public const string XmlResolution = (string) "resolution";
		[global::Android.Runtime.Register ("XML_TRANSFORM")]
		public const string XmlTransform = (string) "transform";
		[global::Android.Runtime.Register ("XML_CUBE_BLESCAN")]
		public const string XmlCubeBlescan = (string) "cube_ble_scan_settings";
		/// <summary>
		/// Because VerboseXml is a const false, the compiler treats any managed branch guarded by
		/// it as unreachable.
		/// </summary>
		[global::Android.Runtime.Register ("VERBOSE_XML")]
		public const bool VerboseXml = (bool) false;
		/// <summary>
		/// The two offscreen type codes are the distinct ints 0 and 1, for comparing against a
		/// stored or passed type value; nothing here gives them further meaning.
		/// </summary>
		[global::Android.Runtime.Register ("GL_OFFSCREEN_TYPE_SURFACE_TEXTURE")]
		public const int GlOffscreenTypeSurfaceTexture = (int) 0;
		[global::Android.Runtime.Register ("GL_OFFSCREEN_TYPE_PBUFFER")]
		public const int GlOffscreenTypePbuffer = (int) 1;

		/// <summary>
		/// The runtime calls this constructor to wrap a Java Device that already exists. transfer
		/// states how the wrapper treats the given reference: take it over, copy it or leave it
		/// alone.
		/// </summary>
		protected Device (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Managed wrapper for a nested Java profile class that inherits DefaultProfile. It has its
		/// own member table, so its lookups target the nested Java class and not Device.
		/// </summary>
		[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/Device$AsusMeMO7Profile", DoNotGenerateAcw=true)]
		public class AsusMeMO7Profile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile {

			/// <summary>
			/// Inside this class, this field hides the outer Device._members, so every _members
			/// below resolves against the nested Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$AsusMeMO7Profile", typeof (AsusMeMO7Profile));
			/// <summary>
			/// Reads the Java static String[] field on each access and wraps it as a managed list.
			/// The key's array-of-String signature has to match the Java field, or the lookup
			/// fails.
			/// </summary>
			[global::Android.Runtime.Register ("ASUS_MEMO_IDS")]
			public static unsafe global::System.Collections.Generic.IList<string?> AsusMemoIds {
				get {
					return global::Android.Runtime.JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue ("ASUS_MEMO_IDS.[Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// These four overrides follow Device's pattern but report the nested Java class and
			/// its managed type to the base.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Same creation order as Device: return if a handle already exists, start the Java
			/// instance for the runtime type, attach the handle, then run the Java no-argument
			/// constructor.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe AsusMeMO7Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
			/// <summary>
			/// A compile-time constant like Device's XML names; callers keep the embedded value
			/// until they are rebuilt.
			/// </summary>
			[global::Android.Runtime.Register ("ASUS_MEMO_DEVICE_NAME")]
			public const string AsusMemoDeviceName = (string) "asus memo";

			/// <summary>
			/// Wrapping constructor that passes the existing reference and its ownership mode up to
			/// DefaultProfile.
			/// </summary>
			protected AsusMeMO7Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		}

		[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/Device$CameraProfile", DoNotGenerateAcw=true)]
		public partial class CameraProfile : global::Java.Lang.Object {

			/// <summary>
			/// All three selectors use -1. Code must compare against the constant meant for the
			/// field in question, because the values alone cannot tell the three apart.
			/// </summary>
			[global::Android.Runtime.Register ("ANY_CAMERA")]
			public const int AnyCamera = (int) -1;
			[global::Android.Runtime.Register ("ANY_FACING")]
			public const int AnyFacing = (int) -1;
			[global::Android.Runtime.Register ("ANY_ORIENTATION")]
			public const int AnyOrientation = (int) -1;

			static Delegate? cb_fromXml_Lorg_xmlpull_v1_XmlPullParser_;
			static Delegate? cb_toXml_Lorg_xmlpull_v1_XmlSerializer_;

			/// <summary>
			/// Each get reads the Java array field anew and wraps it as a managed list. Each set
			/// builds a new Java array from the list, stores it in the field, then deletes the
			/// local reference. The field keeps its own reference once stored, so deleting the
			/// local one does not clear it.
			/// </summary>
			[global::Android.Runtime.Register ("encodedOutputTransforms")]
			public unsafe global::System.Collections.Generic.IList<global::Com.Selrodex.Norsafen.Supportclasses.Device.Transform?>? EncodedOutputTransforms {
				get {
					return global::Android.Runtime.JavaArray<global::Com.Selrodex.Norsafen.Supportclasses.Device.Transform>.FromJniHandle (_members.InstanceFields.GetObjectValue ("encodedOutputTransforms.[Lcom/selrodex/norsafen/supportclasses/Device$Transform;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Selrodex.Norsafen.Supportclasses.Device.Transform>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("encodedOutputTransforms.[Lcom/selrodex/norsafen/supportclasses/Device$Transform;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Int fields go straight through GetInt32Value and SetValue. The 'I' in the key is the
			/// Java int type code and must match the field's declared type.
			/// </summary>
			[global::Android.Runtime.Register ("facing")]
			public unsafe int Facing {
				get {
					return _members.InstanceFields.GetInt32Value ("facing.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("facing.I", this, value);
				}
			}

			/// <summary>
			/// The setter makes a Java string from the value and releases that local reference in
			/// the finally. The getter copies the Java string out and frees the returned reference.
			/// </summary>
			[global::Android.Runtime.Register ("flashModeOnTorch")]
			public unsafe string? FlashModeOnTorch {
				get {
					return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("flashModeOnTorch.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.NewString (value);
					try {
						_members.InstanceFields.SetValue ("flashModeOnTorch.Ljava/lang/String;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Boolean fields use the 'Z' type code. Every read goes to the Java instance, so a
			/// change made by Java code shows up at the next read.
			/// </summary>
			[global::Android.Runtime.Register ("focusAfterPreviewStart")]
			public unsafe bool FocusAfterPreviewStart {
				get {
					return _members.InstanceFields.GetBooleanValue ("focusAfterPreviewStart.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("focusAfterPreviewStart.Z", this, value);
				}
			}

			[global::Android.Runtime.Register ("focusBeforePicture")]
			public unsafe bool FocusBeforePicture {
				get {
					return _members.InstanceFields.GetBooleanValue ("focusBeforePicture.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("focusBeforePicture.Z", this, value);
				}
			}

			[global::Android.Runtime.Register ("id")]
			public unsafe int Id {
				get {
					return _members.InstanceFields.GetInt32Value ("id.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("id.I", this, value);
				}
			}

			/// <summary>
			/// Same array round trip as the transform properties, but with
			/// AndroidCaptureManager.Resolution elements. Assigning a list stores a freshly built
			/// Java array in place of the old one.
			/// </summary>
			[global::Android.Runtime.Register ("invalidPictureResolutions")]
			public unsafe global::System.Collections.Generic.IList<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution?>? InvalidPictureResolutions {
				get {
					return global::Android.Runtime.JavaArray<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution>.FromJniHandle (_members.InstanceFields.GetObjectValue ("invalidPictureResolutions.[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("invalidPictureResolutions.[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.Register ("invalidPreviewResolutions")]
			public unsafe global::System.Collections.Generic.IList<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution?>? InvalidPreviewResolutions {
				get {
					return global::Android.Runtime.JavaArray<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution>.FromJniHandle (_members.InstanceFields.GetObjectValue ("invalidPreviewResolutions.[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("invalidPreviewResolutions.[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.Register ("lockAeWbOnFocus")]
			public unsafe bool LockAeWbOnFocus {
				get {
					return _members.InstanceFields.GetBooleanValue ("lockAeWbOnFocus.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("lockAeWbOnFocus.Z", this, value);
				}
			}

			/// <summary>
			/// Java long fields use the 'J' code and the Int64 accessors. A count such as 4000 ×
			/// 3000 = 12,000,000 pixels fits either width, but the accessor width still has to
			/// match the Java field or the lookup fails.
			/// </summary>
			[global::Android.Runtime.Register ("maxPicturePixels")]
			public unsafe long MaxPicturePixels {
				get {
					return _members.InstanceFields.GetInt64Value ("maxPicturePixels.J", this);
				}
				set {
					_members.InstanceFields.SetValue ("maxPicturePixels.J", this, value);
				}
			}

			/// <summary>
			/// Int field using the 'I' code, read and written on each access like Facing.
			/// </summary>
			[global::Android.Runtime.Register ("maxPreviewFps")]
			public unsafe int MaxPreviewFps {
				get {
					return _members.InstanceFields.GetInt32Value ("maxPreviewFps.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("maxPreviewFps.I", this, value);
				}
			}

			[global::Android.Runtime.Register ("maxPreviewPixels")]
			public unsafe long MaxPreviewPixels {
				get {
					return _members.InstanceFields.GetInt64Value ("maxPreviewPixels.J", this);
				}
				set {
					_members.InstanceFields.SetValue ("maxPreviewPixels.J", this, value);
				}
			}

			/// <summary>
			/// Single object field. The getter wraps the Java Resolution and reuses any registered
			/// wrapper for it. The setter takes a new local reference to the value's Java object
			/// for the store and deletes it afterwards.
			/// </summary>
			[global::Android.Runtime.Register ("minPreviewOutputResolution")]
			public unsafe global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution? MinPreviewOutputResolution {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution>(_members.InstanceFields.GetObjectValue ("minPreviewOutputResolution.Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("minPreviewOutputResolution.Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.Register ("pictureOutputTransforms")]
			public unsafe global::System.Collections.Generic.IList<global::Com.Selrodex.Norsafen.Supportclasses.Device.Transform?>? PictureOutputTransforms {
				get {
					return global::Android.Runtime.JavaArray<global::Com.Selrodex.Norsafen.Supportclasses.Device.Transform>.FromJniHandle (_members.InstanceFields.GetObjectValue ("pictureOutputTransforms.[Lcom/selrodex/norsafen/supportclasses/Device$Transform;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Selrodex.Norsafen.Supportclasses.Device.Transform>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("pictureOutputTransforms.[Lcom/selrodex/norsafen/supportclasses/Device$Transform;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.Register ("previewNeedsMirror")]
			public unsafe bool PreviewNeedsMirror {
				get {
					return _members.InstanceFields.GetBooleanValue ("previewNeedsMirror.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("previewNeedsMirror.Z", this, value);
				}
			}

			[global::Android.Runtime.Register ("previewOutputTransforms")]
			public unsafe global::System.Collections.Generic.IList<global::Com.Selrodex.Norsafen.Supportclasses.Device.Transform?>? PreviewOutputTransforms {
				get {
					return global::Android.Runtime.JavaArray<global::Com.Selrodex.Norsafen.Supportclasses.Device.Transform>.FromJniHandle (_members.InstanceFields.GetObjectValue ("previewOutputTransforms.[Lcom/selrodex/norsafen/supportclasses/Device$Transform;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Selrodex.Norsafen.Supportclasses.Device.Transform>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("previewOutputTransforms.[Lcom/selrodex/norsafen/supportclasses/Device$Transform;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.Register ("restartOnFlashModeChange")]
			public unsafe bool RestartOnFlashModeChange {
				get {
					return _members.InstanceFields.GetBooleanValue ("restartOnFlashModeChange.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("restartOnFlashModeChange.Z", this, value);
				}
			}

			/// <summary>
			/// A boolean field property, not a method. Reads and writes go to the Java field of the
			/// same name with the 'Z' code.
			/// </summary>
			[global::Android.Runtime.Register ("setRecordingHint")]
			public unsafe bool SetRecordingHint {
				get {
					return _members.InstanceFields.GetBooleanValue ("setRecordingHint.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("setRecordingHint.Z", this, value);
				}
			}

			/// <summary>
			/// Holds Resolution elements, the same array type as the invalid-resolution lists, and
			/// uses the same build-new-array setter.
			/// </summary>
			[global::Android.Runtime.Register ("validPictureAspectRatios")]
			public unsafe global::System.Collections.Generic.IList<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution?>? ValidPictureAspectRatios {
				get {
					return global::Android.Runtime.JavaArray<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution>.FromJniHandle (_members.InstanceFields.GetObjectValue ("validPictureAspectRatios.[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("validPictureAspectRatios.[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			[global::Android.Runtime.Register ("validPreviewAspectRatios")]
			public unsafe global::System.Collections.Generic.IList<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution?>? ValidPreviewAspectRatios {
				get {
					return global::Android.Runtime.JavaArray<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution>.FromJniHandle (_members.InstanceFields.GetObjectValue ("validPreviewAspectRatios.[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = global::Android.Runtime.JavaArray<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution>.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("validPreviewAspectRatios.[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// These overrides report CameraProfile's Java class and managed type to the base, as
			/// Device's overrides do.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// The runtime calls this constructor to wrap a Java CameraProfile that already exists,
			/// with transfer giving the reference's ownership.
			/// </summary>
			protected CameraProfile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Same creation order as the other constructors: skip if a handle exists, start,
			/// attach the handle, then finish with the Java no-argument constructor.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe CameraProfile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				global::Java.Interop.JniObjectReference reference = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}

			/// <summary>
			/// Static call that passes a camera id, one desired Resolution and two Resolution
			/// arrays to Java and returns the Java boolean result.
			/// </summary>
			[global::Android.Runtime.Register ("checkResolution", "(ILcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)Z", "")]
			public static unsafe bool CheckResolution (int cameraId, global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution? desiredResolution, global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution? []? invalidResolutions, global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution? []? validAspectRatios)
			{
				// Both managed arrays are copied into new Java arrays before the call. The finally
				// copies back and deletes only when the managed array was non-null.
				IntPtr native_invalidResolutions = JNIEnv.NewArray (invalidResolutions);
				IntPtr native_validAspectRatios = JNIEnv.NewArray (validAspectRatios);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
					__args [0] = new JniArgumentValue (cameraId);
					// desiredResolution is passed by its existing handle, with null mapped to a
					// zero handle, which Java sees as null. No new reference is created for it, so
					// nothing is deleted for it later.
					__args [1] = new JniArgumentValue ((desiredResolution == null) ? IntPtr.Zero : ((global::Java.Lang.Object) desiredResolution).Handle);
					__args [2] = new JniArgumentValue (native_invalidResolutions);
					__args [3] = new JniArgumentValue (native_validAspectRatios);
					return _members.StaticMethods.InvokeBooleanMethod ("checkResolution.(ILcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;[Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;)Z", __args);
				} finally {
					// CopyArray writes the Java array's contents back into the caller's managed
					// array, so element changes made by the Java method reach the caller. It sits
					// in the finally, so it also runs when the Java call throws.
					if (invalidResolutions != null) {
						JNIEnv.CopyArray (native_invalidResolutions, invalidResolutions);
						JNIEnv.DeleteLocalRef (native_invalidResolutions);
					}
					if (validAspectRatios != null) {
						JNIEnv.CopyArray (native_validAspectRatios, validAspectRatios);
						JNIEnv.DeleteLocalRef (native_validAspectRatios);
					}
					// Keeps the three managed arguments reachable until after the call. This
					// matters most for desiredResolution, because only its raw handle was passed
					// and nothing else holds the managed object during the call.
					GC.KeepAlive (desiredResolution);
					GC.KeepAlive (invalidResolutions);
					GC.KeepAlive (validAspectRatios);
				}
			}
		}
	}
}

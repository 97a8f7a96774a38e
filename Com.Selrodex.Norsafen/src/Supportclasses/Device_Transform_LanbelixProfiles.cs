/*
 * Exposes three Java nested classes of Device to C#: Transform, which reads and writes itself as
 * XML, and two profile classes derived from DefaultProfile that carry a device-name constant, a
 * model-id array and, for the M400 profile, a build-version comparison. Every member follows the
 * same path: it converts arguments to JNI values, calls the Java member by name and signature
 * through the class's static JniPeerMembers, wraps the returned reference as a managed object,
 * then releases its temporary local references. The virtual FromXml and ToXml also have native
 * callback handlers, so Java calls on a managed subclass reach the C# override.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Supportclasses {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']"
	public partial class Device : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.Transform']"
		[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/Device$Transform", DoNotGenerateAcw=true)]
		public partial class Transform : global::Java.Lang.Object
		{
			/// <summary>
			/// Caches the Java class lookup and method IDs for Device$Transform, and every call in
			/// this class goes through it; the string must match the Java class name exactly or
			/// lookups fail at run time.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$Transform", typeof (Transform));

			/// <summary>
			/// Raw JNI handle of the Java class, read from the shared peer members rather than
			/// looked up again.
			/// </summary>
			internal static IntPtr class_ref {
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

			/// <summary>
			/// Lets the peer machinery tell an instance of exactly this type from a managed
			/// subclass when it dispatches virtual calls.
			/// </summary>
			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by the runtime to wrap an existing Java object; transfer says whether this
			/// wrapper now owns the incoming reference.
			/// </summary>
			protected Transform (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Holds the callback delegate for fromXml; it stays null until Java first needs the
			/// handler.
			/// </summary>
			static Delegate? cb_fromXml_Lorg_xmlpull_v1_XmlPullParser_;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute of the instance FromXml; creates the delegate once
			/// and returns the same instance on every later call.
			/// </summary>
			static Delegate GetFromXml_Lorg_xmlpull_v1_XmlPullParser_Handler ()
			{
				if (cb_fromXml_Lorg_xmlpull_v1_XmlPullParser_ == null)
					cb_fromXml_Lorg_xmlpull_v1_XmlPullParser_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromXml_Lorg_xmlpull_v1_XmlPullParser_);
				return cb_fromXml_Lorg_xmlpull_v1_XmlPullParser_;
			}

			/// <summary>
			/// Entry point when Java invokes fromXml on a managed subclass: it turns the raw
			/// handles into managed objects and forwards to the virtual FromXml.
			/// </summary>
			static IntPtr n_FromXml_Lorg_xmlpull_v1_XmlPullParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xpp)
			{
				// DoNotTransfer because the JNI caller still owns both incoming references.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.Transform __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.Transform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::System.Xml.XmlReader xpp = global::Android.Runtime.XmlPullParserReader.FromJniHandle (native_xpp, JniHandleOwnership.DoNotTransfer)!;
				// Converts the managed result back to a new local reference that Java receives as
				// its return value.
				return JNIEnv.ToLocalJniHandle (__this.FromXml (xpp));
			}

			/// <summary>
			/// Cache for the toXml callback delegate, filled lazily by its handler below.
			/// </summary>
			static Delegate? cb_toXml_Lorg_xmlpull_v1_XmlSerializer_;
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.Transform']/method[@name='fromXml' and count(parameter)=1 and parameter[1][@type='org.xmlpull.v1.XmlPullParser']]"
			[Register ("fromXml", "(Lorg/xmlpull/v1/XmlPullParser;)Lcom/selrodex/norsafen/supportclasses/Device$Transform;", "GetFromXml_Lorg_xmlpull_v1_XmlPullParser_Handler")]
			public unsafe virtual global::Com.Selrodex.Norsafen.Supportclasses.Device.Transform? FromXml (global::System.Xml.XmlReader xpp)
			{
				// Wraps the managed XmlReader as a Java XmlPullParser; this creates a local
				// reference that the finally block deletes.
				var native_xpp = global::Android.Runtime.XmlReaderPullParser.ToLocalJniHandle (xpp);
				try {
					// One-slot argument buffer on the stack, matching the single parameter in the
					// JNI signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_xpp);
					// Virtual call, so a Java subclass override of fromXml runs; the key string is
					// the method name plus its JNI signature.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fromXml.(Lorg/xmlpull/v1/XmlPullParser;)Lcom/selrodex/norsafen/supportclasses/Device$Transform;", this, __args);
					// TransferLocalRef hands the returned local reference to the wrapper, which
					// releases it.
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.Transform> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_xpp);
					// Keeps the managed reader reachable until the Java call has finished using
					// its wrapper.
					GC.KeepAlive (xpp);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.Transform']/method[@name='fromXml' and count(parameter)=2 and parameter[1][@type='org.xmlpull.v1.XmlPullParser'] and parameter[2][@type='int']]"
			[Register ("fromXml", "(Lorg/xmlpull/v1/XmlPullParser;I)[Lcom/selrodex/norsafen/supportclasses/Device$Transform;", "")]
			public unsafe static global::Com.Selrodex.Norsafen.Supportclasses.Device.Transform?[]? FromXml (global::System.Xml.XmlReader xpp, int count)
			{
				// The static overload wraps the reader the same way; the Java method receives
				// count together with the parser.
				var native_xpp = global::Android.Runtime.XmlReaderPullParser.ToLocalJniHandle (xpp);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_xpp);
					__args [1] = new JniArgumentValue (count);
					// Static call on the Java class; no instance is involved.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("fromXml.(Lorg/xmlpull/v1/XmlPullParser;I)[Lcom/selrodex/norsafen/supportclasses/Device$Transform;", __args);
					// Copies the returned Java array into a managed array of Transform wrappers
					// and takes over the returned local reference.
					return (global::Com.Selrodex.Norsafen.Supportclasses.Device.Transform?[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Supportclasses.Device.Transform));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_xpp);
					GC.KeepAlive (xpp);
				}
			}

			/// <summary>
			/// Named in the Register attribute of the instance ToXml; builds the toXml callback
			/// delegate once and caches it.
			/// </summary>
			static Delegate GetToXml_Lorg_xmlpull_v1_XmlSerializer_Handler ()
			{
				if (cb_toXml_Lorg_xmlpull_v1_XmlSerializer_ == null)
					cb_toXml_Lorg_xmlpull_v1_XmlSerializer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ToXml_Lorg_xmlpull_v1_XmlSerializer_);
				return cb_toXml_Lorg_xmlpull_v1_XmlSerializer_;
			}

			/// <summary>
			/// Runs when Java calls toXml on a managed subclass, forwarding the serializer to the
			/// managed override.
			/// </summary>
			static void n_ToXml_Lorg_xmlpull_v1_XmlSerializer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xmlSerializer)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.Transform __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.Transform> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The serializer handle is wrapped without taking ownership, since Java still
				// holds it.
				global::Org.XmlPull.V1.IXmlSerializer? xmlSerializer = global::Java.Lang.Object.GetObject<global::Org.XmlPull.V1.IXmlSerializer> (native_xmlSerializer, JniHandleOwnership.DoNotTransfer);
				__this.ToXml (xmlSerializer!);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.Transform']/method[@name='toXml' and count(parameter)=1 and parameter[1][@type='org.xmlpull.v1.XmlSerializer']]"
			[Register ("toXml", "(Lorg/xmlpull/v1/XmlSerializer;)V", "GetToXml_Lorg_xmlpull_v1_XmlSerializer_Handler")]
			public unsafe virtual void ToXml (global::Org.XmlPull.V1.IXmlSerializer xmlSerializer)
			{
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null serializer is passed to Java as a null reference; otherwise the
					// existing handle of the serializer is reused, so no new local reference needs
					// deleting here.
					__args [0] = new JniArgumentValue (xmlSerializer == null ? IntPtr.Zero : ((global::Java.Lang.Object) xmlSerializer).Handle);
					// Virtual dispatch lets a Java override of toXml run.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("toXml.(Lorg/xmlpull/v1/XmlSerializer;)V", this, __args);
				} finally {
					// Prevents the serializer from being collected while Java still uses its
					// handle.
					GC.KeepAlive (xmlSerializer);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.Transform']/method[@name='toXml' and count(parameter)=2 and parameter[1][@type='org.xmlpull.v1.XmlSerializer'] and parameter[2][@type='com.selrodex.norsafen.supportclasses.Device.Transform[]']]"
			[Register ("toXml", "(Lorg/xmlpull/v1/XmlSerializer;[Lcom/selrodex/norsafen/supportclasses/Device$Transform;)V", "")]
			public unsafe static void ToXml (global::Org.XmlPull.V1.IXmlSerializer xmlSerializer, global::Com.Selrodex.Norsafen.Supportclasses.Device.Transform?[]? transforms)
			{
				// Builds a Java array holding the handles of the managed transforms.
				IntPtr native_transforms = global::Android.Runtime.JNIEnv.NewArray (transforms);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (xmlSerializer == null ? IntPtr.Zero : ((global::Java.Lang.Object) xmlSerializer).Handle);
					__args [1] = new JniArgumentValue (native_transforms);
					_members.StaticMethods.InvokeVoidMethod ("toXml.(Lorg/xmlpull/v1/XmlSerializer;[Lcom/selrodex/norsafen/supportclasses/Device$Transform;)V", __args);
				} finally {
					// With a null managed array there is nothing to copy back.
					if (transforms != null) {
						// Copies the Java array's contents back into the managed array, so element
						// changes made on the Java side become visible to the caller.
						global::Android.Runtime.JNIEnv.CopyArray (native_transforms, transforms);
						// The array reference is deleted only after the copy-back, which still
						// reads from it.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_transforms);
					}
					// Both arguments stay reachable until the static Java call has returned.
					GC.KeepAlive (xmlSerializer);
					GC.KeepAlive (transforms);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.LanbelixM300Profile']"
		[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/Device$LanbelixM300Profile", DoNotGenerateAcw=true)]
		public partial class LanbelixM300Profile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile {
			/// <summary>
			/// Peer members for Device$LanbelixM300Profile; this class inherits behaviour from
			/// DefaultProfile and adds only constants and construction.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$LanbelixM300Profile", typeof (LanbelixM300Profile));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.LanbelixM300Profile']/field[@name='LANBELIX_M300_DEVICE_NAME']"
			[global::Android.Runtime.Register ("LANBELIX_M300_DEVICE_NAME")]
			public const string LanbelixM300DeviceName = "vm300";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.LanbelixM300Profile']/field[@name='LANBELIX_M300_MODEL_IDS']"
			[global::Android.Runtime.Register ("LANBELIX_M300_MODEL_IDS")]
			public static global::System.Collections.Generic.IList<string?>? LanbelixM300ModelIds {
				// Each read fetches the Java static field again; no value is kept on the managed
				// side.
				get {
					const string __id = "LANBELIX_M300_MODEL_IDS.[Ljava/lang/String;";
					// The static field value is a local reference that the returned list wrapper
					// takes over.
					return (global::System.Collections.Generic.IList<string?>?) JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// new hides DefaultProfile's class_ref, so code in this class gets the handle of its
			/// own Java class.
			/// </summary>
			internal static new IntPtr class_ref {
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
			/// Wraps an existing Java object of this class for the runtime.
			/// </summary>
			protected LanbelixM300Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.LanbelixM300Profile']/constructor[@name='Device.LanbelixM300Profile' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe LanbelixM300Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already set means a Java peer exists, so the constructor must not
				// create a second Java object.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				// Uses the runtime type of this, so a managed subclass gets its own Java peer
				// class instead of the base profile class.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// Binds the new Java object to this wrapper before the constructor runs, so
				// callbacks made during construction find the managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation by running the Java no-argument constructor on the object
				// just bound.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.LanbelixM400Profile']"
		[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/Device$LanbelixM400Profile", DoNotGenerateAcw=true)]
		public partial class LanbelixM400Profile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile {
			/// <summary>
			/// Peer members for Device$LanbelixM400Profile; this class also derives from
			/// DefaultProfile.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$LanbelixM400Profile", typeof (LanbelixM400Profile));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.LanbelixM400Profile']/field[@name='LANBELIX_M400_DEVICE_NAME']"
			[global::Android.Runtime.Register ("LANBELIX_M400_DEVICE_NAME")]
			public const string LanbelixM400DeviceName = "m400";

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.LanbelixM400Profile']/field[@name='LANBELIX_M400_MODEL_IDS']"
			[global::Android.Runtime.Register ("LANBELIX_M400_MODEL_IDS")]
			public static global::System.Collections.Generic.IList<string?>? LanbelixM400ModelIds {
				get {
					const string __id = "LANBELIX_M400_MODEL_IDS.[Ljava/lang/String;";
					// As with the M300 list, every access rereads the Java array and wraps the
					// returned local reference.
					return (global::System.Collections.Generic.IList<string?>?) JavaArray<string>.FromJniHandle (_members.StaticFields.GetObjectValue (__id).Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Hides the inherited class_ref with the handle of this Java class.
			/// </summary>
			internal static new IntPtr class_ref {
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

			protected LanbelixM400Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.LanbelixM400Profile']/constructor[@name='Device.LanbelixM400Profile' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe LanbelixM400Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The same guard against creating a second Java peer when a handle already exists.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.LanbelixM400Profile']/method[@name='compareBuildVersion' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[Register ("compareBuildVersion", "(Ljava/lang/String;Ljava/lang/String;)Lcom/selrodex/norsafen/supportclasses/Device$CompareBuildVersionResult;", "")]
			public unsafe static global::Com.Selrodex.Norsafen.Supportclasses.Device.CompareBuildVersionResult? CompareBuildVersion (string buildVersionX, string buildVersionY)
			{
				// Both version strings become Java strings; their local references are deleted in
				// the finally block whether the call succeeds or throws.
				IntPtr native_buildVersionX = JNIEnv.NewString (buildVersionX);
				IntPtr native_buildVersionY = JNIEnv.NewString (buildVersionY);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_buildVersionX);
					__args [1] = new JniArgumentValue (native_buildVersionY);
					// Static Java call taking the two versions in order; its result is a
					// Device$CompareBuildVersionResult object.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("compareBuildVersion.(Ljava/lang/String;Ljava/lang/String;)Lcom/selrodex/norsafen/supportclasses/Device$CompareBuildVersionResult;", __args);
					// Wraps the result and takes over its local reference; a null Java result
					// comes back as null.
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.CompareBuildVersionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_buildVersionX);
					JNIEnv.DeleteLocalRef (native_buildVersionY);
				}
			}

		}
	}
}

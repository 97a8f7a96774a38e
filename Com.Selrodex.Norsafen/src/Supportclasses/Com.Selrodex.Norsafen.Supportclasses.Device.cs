/*
 * Managed wrappers let C# code call a Java class and its nested types through JNI. Each member
 * builds a key from a Java member name and its JNI type signature, looks it up in the type's
 * shared JniPeerMembers table, marshals its arguments to JNI references, makes the call, and wraps
 * the returned reference as a managed object. Virtual methods that Java may call back, FromXml and
 * ToXml, are paired with a handler getter that builds and caches a delegate, and with a static n_
 * method that turns raw JNI handles back into managed objects and calls the managed override.
 * Local references made for arguments are released in finally blocks, and GC.KeepAlive keeps
 * argument objects reachable until the Java call returns. DefaultProfile keeps its camera profile
 * list in a Java field and declares static delegate caches named after its Java methods;
 * CatS60Profile derives from it.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Supportclasses {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device']"
	public partial class Device : global::Java.Lang.Object {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CameraProfile']"
		public partial class CameraProfile : global::Java.Lang.Object {
			/// <summary>
			/// Lookup table for the Java class named here. Every method call on CameraProfile
			/// resolves through it. It is static readonly, so all instances share one table, and
			/// each member ID found once is reused on later calls.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$CameraProfile", typeof (CameraProfile));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CameraProfile']/method[@name='findTransform' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='com.selrodex.norsafen.supportclasses.Device.Transform[]']]"
			[Register ("findTransform", "(I[Lcom/selrodex/norsafen/supportclasses/Device$Transform;)[F", "")]
			public static unsafe float[] FindTransform (int orientation, global::Com.Selrodex.Norsafen.Supportclasses.Device.Transform[] transforms)
			{
				// The key is the Java method name plus its JNI signature: an int and an array of
				// Device$Transform go in, and a float array ([F) comes out. If the signature does
				// not match the Java declaration, the lookup fails when the method is called.
				const string __id = "findTransform.(I[Lcom/selrodex/norsafen/supportclasses/Device$Transform;)[F";
				// Builds a Java array holding the elements of the managed transforms array. The
				// result is a local reference, and the finally block below deletes it.
				IntPtr native_transforms = JNIEnv.NewArray (transforms);
				try {
					// The two argument slots must follow the order of the Java parameters:
					// orientation first, then the array handle.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (orientation);
					__args [1] = new JniArgumentValue (native_transforms);
					// Static call, so no instance is passed; only the argument block goes to the
					// JNI call.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// TransferLocalRef gives the conversion ownership of the returned local
					// reference, so it is not deleted here. The Java float array is copied into a
					// new managed float[].
					return (float[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (float));
				} finally {
					// The copy-back and delete run only when a managed array was passed. Elements
					// the Java method changed in its copy are written back into the caller's
					// transforms, so in-place edits stay visible on the managed side.
					if (transforms != null) {
						JNIEnv.CopyArray (native_transforms, transforms);
						JNIEnv.DeleteLocalRef (native_transforms);
					}
					// Keeps the managed array reachable until the copy-back above has finished.
					GC.KeepAlive (transforms);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter named in FromXml's Register attribute. The runtime calls it when
			/// registering native methods, so a Java call to fromXml on an object with a managed
			/// override is routed to n_FromXml. It builds the delegate on first use and caches it
			/// in a static field.
			/// </summary>
			static Delegate GetFromXml_Lorg_xmlpull_v1_XmlPullParser_Handler ()
			{
				// The delegate is built only on the first request; later requests return the
				// cached one, so the wrapper is not rebuilt for each registration.
				if (cb_fromXml_Lorg_xmlpull_v1_XmlPullParser_ == null)
					cb_fromXml_Lorg_xmlpull_v1_XmlPullParser_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_FromXml_Lorg_xmlpull_v1_XmlPullParser_);
				return cb_fromXml_Lorg_xmlpull_v1_XmlPullParser_;
			}

			/// <summary>
			/// Entry point Java calls into. Every argument arrives as a raw JNI handle: the
			/// environment, the Java object being called on, and the parser.
			/// </summary>
			static IntPtr n_FromXml_Lorg_xmlpull_v1_XmlPullParser_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xpp)
			{
				// DoNotTransfer leaves both incoming references owned by the Java caller. Deleting
				// them here would invalidate them for the caller once the callback returns.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.CameraProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.CameraProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Presents the Java XmlPullParser to the managed override as an XmlReader, the
				// same parameter type the public FromXml accepts.
				global::System.Xml.XmlReader? xpp = XmlPullParserReader.FromJniHandle (native_xpp, JniHandleOwnership.DoNotTransfer)!;
				// Runs the managed override, possibly a subclass's, and hands Java a new local
				// reference to the returned profile as the callback's result.
				return JNIEnv.ToLocalJniHandle (__this.FromXml (xpp!));
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CameraProfile']/method[@name='fromXml' and count(parameter)=1 and parameter[1][@type='org.xmlpull.v1.XmlPullParser']]"
			[Register ("fromXml", "(Lorg/xmlpull/v1/XmlPullParser;)Lcom/selrodex/norsafen/supportclasses/Device$CameraProfile;", "GetFromXml_Lorg_xmlpull_v1_XmlPullParser_Handler")]
			public virtual unsafe global::Com.Selrodex.Norsafen.Supportclasses.Device.CameraProfile FromXml (global::System.Xml.XmlReader xpp)
			{
				// Key for the one-argument instance overload, which returns a
				// Device$CameraProfile. The two-argument overload is keyed separately below.
				const string __id = "fromXml.(Lorg/xmlpull/v1/XmlPullParser;)Lcom/selrodex/norsafen/supportclasses/Device$CameraProfile;";
				// Wraps the managed XmlReader as a Java XmlPullParser local reference. The finally
				// block must delete it, or each call would leak one local reference slot.
				IntPtr native_xpp = global::Android.Runtime.XmlReaderPullParser.ToLocalJniHandle (xpp);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_xpp);
					// Calls the Java fromXml on this object's Java peer with the parser as its
					// only argument.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
					// Wraps the returned Java object as a managed CameraProfile and takes over its
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.CameraProfile> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Runs on success and on a Java exception alike, so the parser reference never
					// outlives the call.
					JNIEnv.DeleteLocalRef (native_xpp);
					GC.KeepAlive (xpp);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CameraProfile']/method[@name='fromXml' and count(parameter)=2 and parameter[1][@type='org.xmlpull.v1.XmlPullParser'] and parameter[2][@type='int']]"
			[Register ("fromXml", "(Lorg/xmlpull/v1/XmlPullParser;I)Ljava/util/List;", "")]
			public static unsafe IList<global::Com.Selrodex.Norsafen.Supportclasses.Device.CameraProfile> FromXml (global::System.Xml.XmlReader xpp, int count)
			{
				// Static overload with an extra int count, returning a java.util.List instead of a
				// single profile.
				const string __id = "fromXml.(Lorg/xmlpull/v1/XmlPullParser;I)Ljava/util/List;";
				// Same parser wrapping as the instance overload, released in the finally block.
				IntPtr native_xpp = global::Android.Runtime.XmlReaderPullParser.ToLocalJniHandle (xpp);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_xpp);
					__args [1] = new JniArgumentValue (count);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// The returned IList is a JavaList over the Java list handle, so it reads the
					// Java list's elements rather than a managed copy.
					return JavaList<global::Com.Selrodex.Norsafen.Supportclasses.Device.CameraProfile>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_xpp);
					GC.KeepAlive (xpp);
				}
			}

#pragma warning disable 0169
			/// <summary>
			/// Handler getter named in ToXml's Register attribute. It lazily builds and caches the
			/// delegate that lets Java reach n_ToXml.
			/// </summary>
			static Delegate GetToXml_Lorg_xmlpull_v1_XmlSerializer_Handler ()
			{
				if (cb_toXml_Lorg_xmlpull_v1_XmlSerializer_ == null)
					cb_toXml_Lorg_xmlpull_v1_XmlSerializer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ToXml_Lorg_xmlpull_v1_XmlSerializer_);
				return cb_toXml_Lorg_xmlpull_v1_XmlSerializer_;
			}

			/// <summary>
			/// Java-to-managed entry for toXml. It returns nothing because the Java method is void.
			/// </summary>
			static void n_ToXml_Lorg_xmlpull_v1_XmlSerializer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xmlSerializer)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Device.CameraProfile __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.CameraProfile> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The serializer handle is borrowed from the caller (DoNotTransfer) and exposed as
				// the IXmlSerializer interface.
				global::Org.XmlPull.V1.IXmlSerializer? xmlSerializer = global::Java.Lang.Object.GetObject<global::Org.XmlPull.V1.IXmlSerializer> (native_xmlSerializer, JniHandleOwnership.DoNotTransfer)!;
				// Calls the managed virtual ToXml, so a subclass override writes the XML.
				__this.ToXml (xmlSerializer!);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CameraProfile']/method[@name='toXml' and count(parameter)=1 and parameter[1][@type='org.xmlpull.v1.XmlSerializer']]"
			[Register ("toXml", "(Lorg/xmlpull/v1/XmlSerializer;)V", "GetToXml_Lorg_xmlpull_v1_XmlSerializer_Handler")]
			public virtual unsafe void ToXml (global::Org.XmlPull.V1.IXmlSerializer xmlSerializer)
			{
				// V at the end of the signature marks a void Java method, so the call below
				// returns no value.
				const string __id = "toXml.(Lorg/xmlpull/v1/XmlSerializer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null serializer is passed to Java as a null reference (IntPtr.Zero).
					// Otherwise the object is cast to Java.Lang.Object to get its existing handle,
					// so no new reference is made and none needs deleting.
					__args [0] = new JniArgumentValue (xmlSerializer == null ? IntPtr.Zero : ((global::Java.Lang.Object) xmlSerializer).Handle);
					// Calls toXml on this object's Java peer.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the serializer alive while Java may still be using its handle.
					GC.KeepAlive (xmlSerializer);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CameraProfile']/method[@name='toXml' and count(parameter)=2 and parameter[1][@type='org.xmlpull.v1.XmlSerializer'] and parameter[2][@type='java.util.List&lt;com.selrodex.norsafen.supportclasses.Device.CameraProfile&gt;']]"
			[Register ("toXml", "(Lorg/xmlpull/v1/XmlSerializer;Ljava/util/List;)V", "")]
			public static unsafe void ToXml (global::Org.XmlPull.V1.IXmlSerializer xmlSerializer, global::System.Collections.Generic.IList<global::Com.Selrodex.Norsafen.Supportclasses.Device.CameraProfile> cameraProfiles)
			{
				// Static overload that writes a list of profiles. The list travels as a
				// java.util.List.
				const string __id = "toXml.(Lorg/xmlpull/v1/XmlSerializer;Ljava/util/List;)V";
				// Converts the managed list into a Java list and gets a local reference to it. The
				// reference is deleted in the finally block.
				IntPtr native_cameraProfiles = JavaList<global::Com.Selrodex.Norsafen.Supportclasses.Device.CameraProfile>.ToLocalJniHandle (cameraProfiles);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (xmlSerializer == null ? IntPtr.Zero : ((global::Java.Lang.Object) xmlSerializer).Handle);
					__args [1] = new JniArgumentValue (native_cameraProfiles);
					// Passes the serializer and the list in that order to the static Java method.
					_members.StaticMethods.InvokeVoidMethod (__id, __args);
				} finally {
					// Releases the list reference first; then the keep-alives hold both managed
					// arguments until this point.
					JNIEnv.DeleteLocalRef (native_cameraProfiles);
					GC.KeepAlive (xmlSerializer);
					GC.KeepAlive (cameraProfiles);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CatS60Profile']"
		[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/Device$CatS60Profile", DoNotGenerateAcw=true)]
		public partial class CatS60Profile : global::Com.Selrodex.Norsafen.Supportclasses.Device.DefaultProfile {
			/// <summary>
			/// Lookup table for CatS60Profile's own Java class. Members declared in this class
			/// resolve against it instead of DefaultProfile's table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$CatS60Profile", typeof (CatS60Profile));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CatS60Profile']/field[@name='S60_DEVICE_NAME']"
			[Register ("S60_DEVICE_NAME")]
			public const string S60DeviceName = (string) "CatS60";
			/// <summary>
			/// Returns this type's table so the base Java.Lang.Object code resolves members against
			/// CatS60Profile's Java class. It is hidden from the editor and the debugger.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle for this type. The runtime uses it as the boundary when it decides
			/// how member calls on a peer are dispatched.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed type paired with ThresholdClass, taken from the same peer table.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when an existing Java object is wrapped. transfer says whether the new wrapper
			/// takes ownership of javaReference.
			/// </summary>
			protected CatS60Profile (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CatS60Profile']/field[@name='S60_MODEL_IDS']"
			[Register ("S60_MODEL_IDS")]
			public static global::System.Collections.Generic.IList<string> S60ModelIds {
				// Reads the static Java String array field on every access. Nothing is cached, so
				// each read is a new JNI field fetch plus a new wrapper.
				get {
					// The key pairs the field name with its JNI type, [Ljava/lang/String;, an
					// array of Java strings.
					const string __id = "S60_MODEL_IDS.[Ljava/lang/String;";
			
					var __v = _members.StaticFields.GetObjectValue (__id);
					// Wraps the Java array as an IList<string> and takes over the local reference
					// returned by the field read.
					return global::Android.Runtime.JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CatS60Profile']/constructor[@name='Device.CatS60Profile' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe CatS60Profile () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// ()V is the Java no-argument constructor.
				const string __id = "()V";
				// A non-zero handle means a Java object is already bound to this instance.
				// Creating another would replace that binding, so the constructor returns early.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
			
				try {
					// Passes the runtime type rather than CatS60Profile, so a managed subclass is
					// created as its own Java type.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// Binds the new Java object to this instance and takes over the local
					// reference as the peer's handle.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction on the Java side. It runs after SetHandle, so the managed
				// peer is already bound when the Java constructor runs.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			/// <summary>
			/// Raw Java class handle for this type, for other managed code in the assembly.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CompareBuildVersionResult']"
		[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/Device$CompareBuildVersionResult", DoNotGenerateAcw=true)]
		public sealed partial class CompareBuildVersionResult : global::Java.Lang.Enum {
			/// <summary>
			/// Lookup table for the Java enum class. Every constant, valueOf and values resolves
			/// through it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$CompareBuildVersionResult", typeof (CompareBuildVersionResult));

			/// <summary>
			/// Points base-class code at the enum's own peer table.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle used as the dispatch boundary for this enum type.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed counterpart of ThresholdClass.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so outside code cannot create new constants from managed code. Instances
			/// come only from wrapping existing Java enum values.
			/// </summary>
			internal CompareBuildVersionResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CompareBuildVersionResult']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/selrodex/norsafen/supportclasses/Device$CompareBuildVersionResult;", "")]
			public static unsafe global::Com.Selrodex.Norsafen.Supportclasses.Device.CompareBuildVersionResult ValueOf (string? name)
			{
				// Java's enum valueOf looks up a constant by its exact declared name. A name that
				// matches no constant makes the Java side throw IllegalArgumentException.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/selrodex/norsafen/supportclasses/Device$CompareBuildVersionResult;";
				// Creates a Java string local reference for the name. It is deleted in finally
				// whether or not the lookup succeeds.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the matching Java constant and takes ownership of the returned local
					// reference.
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.CompareBuildVersionResult> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CompareBuildVersionResult']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/selrodex/norsafen/supportclasses/Device$CompareBuildVersionResult;", "")]
			public static unsafe global::Com.Selrodex.Norsafen.Supportclasses.Device.CompareBuildVersionResult[] Values ()
			{
				// Java's enum values() returns a new array of every constant in declaration order.
				const string __id = "values.()[Lcom/selrodex/norsafen/supportclasses/Device$CompareBuildVersionResult;";
				// Calls the static method with no arguments and copies the returned Java array
				// into a managed array of wrappers.
				return (global::Com.Selrodex.Norsafen.Supportclasses.Device.CompareBuildVersionResult[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Selrodex.Norsafen.Supportclasses.Device.CompareBuildVersionResult));
			}


			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CompareBuildVersionResult']/field[@name='EQUAL']"
			[Register ("EQUAL")]
			public static global::Com.Selrodex.Norsafen.Supportclasses.Device.CompareBuildVersionResult Equal {
				// Each read fetches the static EQUAL field from Java again, then wraps the
				// returned reference.
				get {
					const string __id = "EQUAL.Lcom/selrodex/norsafen/supportclasses/Device$CompareBuildVersionResult;";
			
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.CompareBuildVersionResult> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CompareBuildVersionResult']/field[@name='ERROR']"
			[Register ("ERROR")]
			public static global::Com.Selrodex.Norsafen.Supportclasses.Device.CompareBuildVersionResult Error {
				// Same fetch-and-wrap pattern for the ERROR constant.
				get {
					const string __id = "ERROR.Lcom/selrodex/norsafen/supportclasses/Device$CompareBuildVersionResult;";
			
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.CompareBuildVersionResult> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CompareBuildVersionResult']/field[@name='GREATER']"
			[Register ("GREATER")]
			public static global::Com.Selrodex.Norsafen.Supportclasses.Device.CompareBuildVersionResult Greater {
				// Same fetch-and-wrap pattern for the GREATER constant.
				get {
					const string __id = "GREATER.Lcom/selrodex/norsafen/supportclasses/Device$CompareBuildVersionResult;";
			
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.CompareBuildVersionResult> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CompareBuildVersionResult']/field[@name='LESS']"
			[Register ("LESS")]
			public static global::Com.Selrodex.Norsafen.Supportclasses.Device.CompareBuildVersionResult Less {
				// Same fetch-and-wrap pattern for the LESS constant.
				get {
					const string __id = "LESS.Lcom/selrodex/norsafen/supportclasses/Device$CompareBuildVersionResult;";
			
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.CompareBuildVersionResult> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Raw Java class handle of the enum, for other managed code in the assembly.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CubeBleScanSettings']"
		[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/Device$CubeBleScanSettings", DoNotGenerateAcw=true)]
		public partial class CubeBleScanSettings : global::Java.Lang.Object {
			/// <summary>
			/// Lookup table for the scan-settings Java class. The field properties below read and
			/// write through it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Device$CubeBleScanSettings", typeof (CubeBleScanSettings));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CubeBleScanSettings']/field[@name='XML_CALLBACK_TYPE']"
			[Register ("XML_CALLBACK_TYPE")]
			protected const string XmlCallbackType = (string) "callbackType";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CubeBleScanSettings']/field[@name='XML_CONNECTABLE_RSSI']"
			[Register ("XML_CONNECTABLE_RSSI")]
			protected const string XmlConnectableRssi = (string) "connectableRssiLevel";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CubeBleScanSettings']/field[@name='XML_MATCH_MODE']"
			[Register ("XML_MATCH_MODE")]
			protected const string XmlMatchMode = (string) "matchMode";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CubeBleScanSettings']/field[@name='XML_MIN_CONNECTABLE_CONSECUTIVE_RSSI']"
			[Register ("XML_MIN_CONNECTABLE_CONSECUTIVE_RSSI")]
			protected const string XmlMinConnectableConsecutiveRssi = (string) "minConnectableRssiMeasures";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CubeBleScanSettings']/field[@name='XML_NUM_MATCHES']"
			[Register ("XML_NUM_MATCHES")]
			protected const string XmlNumMatches = (string) "numMatches";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CubeBleScanSettings']/field[@name='XML_REENABLE_SCAN_TIMEOUT_SEC']"
			[Register ("XML_REENABLE_SCAN_TIMEOUT_SEC")]
			protected const string XmlReenableScanTimeoutSec = (string) "reenableScanTimeoutSec";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CubeBleScanSettings']/field[@name='XML_REPORT_DELAY']"
			[Register ("XML_REPORT_DELAY")]
			protected const string XmlReportDelay = (string) "reportDelayMs";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CubeBleScanSettings']/field[@name='XML_SCAN_MODE']"
			[Register ("XML_SCAN_MODE")]
			protected const string XmlScanMode = (string) "scanMode";
			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CubeBleScanSettings']/field[@name='callbackType']"
			[Register ("callbackType")]
			public int CallbackType {
				get {
					const string __id = "callbackType.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
				}
				// Writes straight into the Java object's field, so Java code reading callbackType
				// sees the new value at once.
				set {
					const string __id = "callbackType.I";
				_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CubeBleScanSettings']/field[@name='connectableRssiLevel']"
			[Register ("connectableRssiLevel")]
			public int ConnectableRssiLevel {
				// Reads the int field connectableRssiLevel directly from the Java object.
				get {
					const string __id = "connectableRssiLevel.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
				}
				// Writes the int field connectableRssiLevel into the Java object.
				set {
					const string __id = "connectableRssiLevel.I";
				_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CubeBleScanSettings']/field[@name='matchMode']"
			[Register ("matchMode")]
			public int MatchMode {
				// Reads the Java int field matchMode.
				get {
					const string __id = "matchMode.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
				}
				// Writes the Java int field matchMode.
				set {
					const string __id = "matchMode.I";
				_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CubeBleScanSettings']/field[@name='minimumConnectableConsecutiveRssiMeasures']"
			[Register ("minimumConnectableConsecutiveRssiMeasures")]
			public int MinimumConnectableConsecutiveRssiMeasures {
				// The property name matches the Java field
				// minimumConnectableConsecutiveRssiMeasures. The constant
				// XmlMinConnectableConsecutiveRssi names a different string,
				// minConnectableRssiMeasures, so the field name and that string are not
				// interchangeable.
				get {
					const string __id = "minimumConnectableConsecutiveRssiMeasures.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
				}
				// Writes the Java int field minimumConnectableConsecutiveRssiMeasures.
				set {
					const string __id = "minimumConnectableConsecutiveRssiMeasures.I";
				_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CubeBleScanSettings']/field[@name='numMatches']"
			[Register ("numMatches")]
			public int NumMatches {
				// Reads the Java int field numMatches.
				get {
					const string __id = "numMatches.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
				}
				// Writes the Java int field numMatches.
				set {
					const string __id = "numMatches.I";
				_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CubeBleScanSettings']/field[@name='reenableScanTimeoutSec']"
			[Register ("reenableScanTimeoutSec")]
			public int ReenableScanTimeoutSec {
				// Reads the Java int field reenableScanTimeoutSec.
				get {
					const string __id = "reenableScanTimeoutSec.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
				}
				// Writes the Java int field reenableScanTimeoutSec.
				set {
					const string __id = "reenableScanTimeoutSec.I";
				_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CubeBleScanSettings']/field[@name='reportDelayMs']"
			[Register ("reportDelayMs")]
			public int ReportDelayMs {
				// Reads the Java int field reportDelayMs.
				get {
					const string __id = "reportDelayMs.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
				}
				// Writes the Java int field reportDelayMs.
				set {
					const string __id = "reportDelayMs.I";
				_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CubeBleScanSettings']/field[@name='scanMode']"
			[Register ("scanMode")]
			public int ScanMode {
				// Reads the Java int field scanMode.
				get {
					const string __id = "scanMode.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
				}
				// Writes the Java int field scanMode.
				set {
					const string __id = "scanMode.I";
				_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>
			/// Raw Java class handle for the scan-settings type, for other managed code in the
			/// assembly.
			/// </summary>
			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Points base-class code at this type's peer table.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Java class handle used as the dispatch boundary for this type.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Managed counterpart of ThresholdClass.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java scan-settings object; transfer says who owns the reference.
			/// </summary>
			protected CubeBleScanSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CubeBleScanSettings']/constructor[@name='Device.CubeBleScanSettings' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe CubeBleScanSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Key of the Java no-argument constructor.
				const string __id = "()V";
				// Returns early when a Java object is already bound, so no second Java object is
				// created for this instance.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;
			
				try {
					// Starts creating the Java object for the actual runtime type of this
					// instance.
					var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
					// Binds the new Java object and takes its local reference.
					SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor after the binding is in place.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
				} finally {
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CubeBleScanSettings']/method[@name='fromXml' and count(parameter)=1 and parameter[1][@type='org.xmlpull.v1.XmlPullParser']]"
			[Register ("fromXml", "(Lorg/xmlpull/v1/XmlPullParser;)Lcom/selrodex/norsafen/supportclasses/Device$CubeBleScanSettings;", "")]
			public static unsafe global::Com.Selrodex.Norsafen.Supportclasses.Device.CubeBleScanSettings FromXml (global::System.Xml.XmlReader xpp)
			{
				// Unlike CameraProfile's instance FromXml, this overload is static. It has no
				// handler, so Java cannot route it to a managed override.
				const string __id = "fromXml.(Lorg/xmlpull/v1/XmlPullParser;)Lcom/selrodex/norsafen/supportclasses/Device$CubeBleScanSettings;";
				// Wraps the reader as a Java parser reference, released in the finally block.
				IntPtr native_xpp = global::Android.Runtime.XmlReaderPullParser.ToLocalJniHandle (xpp);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_xpp);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Wraps the returned Java scan-settings object and takes over its reference.
					return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.CubeBleScanSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_xpp);
					GC.KeepAlive (xpp);
				}
			}

			/// <summary>
			/// Cache for the toXml callback delegate. It is null until the handler getter first
			/// runs.
			/// </summary>
			static Delegate cb_toXml_Lorg_xmlpull_v1_XmlSerializer_;
#pragma warning disable 0169
			/// <summary>
			/// Handler getter named in ToXml's Register attribute. It builds the delegate once and
			/// returns the cached one afterwards.
			/// </summary>
			static Delegate GetToXml_Lorg_xmlpull_v1_XmlSerializer_Handler ()
			{
				if (cb_toXml_Lorg_xmlpull_v1_XmlSerializer_ == null)
					cb_toXml_Lorg_xmlpull_v1_XmlSerializer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ToXml_Lorg_xmlpull_v1_XmlSerializer_);
				return cb_toXml_Lorg_xmlpull_v1_XmlSerializer_;
			}

			/// <summary>
			/// Java-to-managed entry for toXml on scan settings.
			/// </summary>
			static void n_ToXml_Lorg_xmlpull_v1_XmlSerializer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_xmlSerializer)
			{
				// Gets the managed peer for the Java object being called on, borrowing the
				// reference.
				global::Com.Selrodex.Norsafen.Supportclasses.Device.CubeBleScanSettings __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Device.CubeBleScanSettings> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				global::Org.XmlPull.V1.IXmlSerializer? xmlSerializer = global::Java.Lang.Object.GetObject<global::Org.XmlPull.V1.IXmlSerializer> (native_xmlSerializer, JniHandleOwnership.DoNotTransfer)!;
				// Calls the managed virtual ToXml, so a subclass override writes the settings.
				__this.ToXml (xmlSerializer!);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.CubeBleScanSettings']/method[@name='toXml' and count(parameter)=1 and parameter[1][@type='org.xmlpull.v1.XmlSerializer']]"
			[Register ("toXml", "(Lorg/xmlpull/v1/XmlSerializer;)V", "GetToXml_Lorg_xmlpull_v1_XmlSerializer_Handler")]
			public virtual unsafe void ToXml (global::Org.XmlPull.V1.IXmlSerializer xmlSerializer)
			{
				// The V at the end of the signature marks a void Java method, so this call returns
				// no value.
				const string __id = "toXml.(Lorg/xmlpull/v1/XmlSerializer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null serializer becomes a null Java reference. Otherwise the serializer's
					// existing handle is used without making a new reference.
					__args [0] = new JniArgumentValue (xmlSerializer == null ? IntPtr.Zero : ((global::Java.Lang.Object) xmlSerializer).Handle);
					// Calls toXml on this object's Java peer.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the serializer reachable until the Java call has returned.
					GC.KeepAlive (xmlSerializer);
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']"
		[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/Device$DefaultProfile", DoNotGenerateAcw=true)]
		public partial class DefaultProfile : global::Java.Lang.Object, global::Com.Selrodex.Norsafen.Supportclasses.Device.IProfile {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Device.DefaultProfile']/field[@name='cameraProfiles']"
			[Register ("cameraProfiles")]
			protected global::System.Collections.IList CameraProfiles {
				// Reads the Java List field cameraProfiles on every access and wraps it as a
				// non-generic JavaList over that Java list.
				get {
					const string __id = "cameraProfiles.Ljava/util/List;";
			
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// Takes ownership of the local reference returned by the field read.
					return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				// Replaces the Java field with a Java list built from value.
				set {
					const string __id = "cameraProfiles.Ljava/util/List;";
					// Converts the managed list into a Java list local reference.
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						// The Java field keeps its own reference to the list, so the local
						// reference is no longer needed once the assignment returns.
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						// Deleted in finally, so a failed assignment does not leak the local
						// reference.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// One static cache per overridable Java method. Each stays null until first requested,
			/// then holds the callback delegate for reuse.
			/// </summary>
			static Delegate cb_getAudioMode;
			static Delegate cb_getSetAudioMode;
			static Delegate cb_getAudioRecordSource;
			static Delegate cb_getSetAudioRecordSource;
			static Delegate cb_getBluetoothHeadsetEnableDelayMs;
			static Delegate cb_getBluetoothLEMTU;
			static Delegate cb_getCacheCameraEnumeration;
			static Delegate cb_getCubeBleScanSettings;
			static Delegate cb_getEncoderProfile;
			static Delegate cb_getEncoderProfileLevel;
			static Delegate cb_hasPlatformAec;
			static Delegate cb_hasPlatformAgc;
			static Delegate cb_hasPlatformNs;
			static Delegate cb_getP2pAvoid24Ghz;
			static Delegate cb_getP2pGoSupported;
			static Delegate cb_getSupportedCameraApiVersion;
			static Delegate cb_getWebRtcAecRoute;
			static Delegate cb_getWebRtcAgcCompressionGain;
			static Delegate cb_getWebRtcAgcDBFS;
			static Delegate cb_getWebRtcAgcLimiterEnable;
			static Delegate cb_getWebRtcNsLevel;
			static Delegate cb_checkPictureResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_;
			static Delegate cb_checkPreviewResolution_ILcom_selrodex_norsafen_core_AndroidCaptureManager_Resolution_;
			static Delegate cb_deviceName;
			static Delegate cb_encodedOutputTransform_III;
			static Delegate cb_encodingInputColorFormat;
			static Delegate cb_encodingMethod;
			static Delegate cb_encodingUseYuvOffsets;
			static Delegate cb_encodingYuvHeightAlign;
			static Delegate cb_encodingYuvWidthAlign;
			/// <summary>
			/// findCameraProfile_II and findCameraProfile_IIZ are separate overloads; the second
			/// takes an extra boolean, so each has its own cache.
			/// </summary>
			static Delegate cb_findCameraProfile_II;
			static Delegate cb_findCameraProfile_IIZ;
			static Delegate cb_flashModeOnTorch_I;
			static Delegate cb_flushEncoderOnStop;
			static Delegate cb_focusAfterPreviewStart_II;
			static Delegate cb_focusBeforePicture_I;
			static Delegate cb_glOffScreenUseFBO;
			static Delegate cb_glOffscreenType;
			static Delegate cb_glUseMipMaps;
			static Delegate cb_invalidEncodingResolutions;
			static Delegate cb_invalidPictureAspectRatios_I;
			static Delegate cb_invalidPictureResolutions_I;
			static Delegate cb_invalidPreviewAspectRatios_I;
			static Delegate cb_invalidPreviewResolutions_I;
			/// <summary>
			/// The suffix reflects a String, a List, an int and a boolean parameter, in that order.
			/// </summary>
			static Delegate cb_isDevice_Ljava_lang_String_Ljava_util_List_IZ;
			static Delegate cb_load_Ljava_lang_String_;
			static Delegate cb_lockAeWbOnFocus_II;
			static Delegate cb_manufacturer;
			static Delegate cb_maxPictureOutputResolution;
			static Delegate cb_maxPicturePixels_I;
			static Delegate cb_maxPreviewFps_I;
			static Delegate cb_maxPreviewPixels_I;
			static Delegate cb_minAndroidSdk;
			static Delegate cb_minBuildVersion;
			static Delegate cb_minPreviewOutputResolution_I;
			static Delegate cb_modelIds;
			static Delegate cb_pictureOutputTransform_III;
			static Delegate cb_previewFormat;
			static Delegate cb_previewNeedsMirror_II;
			static Delegate cb_previewTransform_III;
			static Delegate cb_profileName;
			static Delegate cb_removeInvalidPictureResolutions_ILjava_util_List_;
			static Delegate cb_removeInvalidPreviewResolutions_ILjava_util_List_;
			static Delegate cb_restartOnFlashModeChange_I;
			static Delegate cb_save_Ljava_lang_String_;
			static Delegate cb_setRecordingHint_II;
			/// <summary>
			/// Instance-level counterpart of the toXml caches declared in the nested types. This
			/// one belongs to DefaultProfile.
			/// </summary>
			static Delegate cb_toXml_Lorg_xmlpull_v1_XmlSerializer_;
			static Delegate cb_useCamera2Api;
			static Delegate cb_useWebRtcAec;
			static Delegate cb_useWebRtcAgc;
			static Delegate cb_useWebRtcNs;
			static Delegate cb_version;
		}
	}
}

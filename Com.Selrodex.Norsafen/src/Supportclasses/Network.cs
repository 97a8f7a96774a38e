/*
 * Exposes the Java class com/selrodex/norsafen/supportclasses/Network and its nested classes
 * NetworkTester and ProxyServer to C# through JNI. Each managed type keeps a static JniPeerMembers
 * table bound to its Java class name, and each member calls into Java by a "name.signature" key
 * through that table. Static helpers call Java static methods directly. Instance members call
 * virtual Java methods on the object held in Handle. String arguments become Java local references
 * before a call and are deleted in a finally block afterwards. NetworkTester and ProxyServer also
 * provide handler methods, so Java code calling get, run, GetAddress or GetPort on an instance can
 * reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Selrodex.Norsafen.Supportclasses
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Network']"
	[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/Network", DoNotGenerateAcw=true)]
	public class Network : global::Java.Lang.Object {
		/// <summary>
		/// Returns the JNI class handle held by _members; `new` hides the base member of the same
		/// name so this type reports its own Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime resolves every InvokeXxx call on an instance through this table, so
		/// returning _members ties those calls to the Network Java class rather than to
		/// java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, this marks where virtual Java dispatch stops for this type;
		/// the runtime compares an instance's actual type against it when choosing between a
		/// virtual and a non-virtual Java call.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for JNI")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Compared with GetType() during virtual calls: when an instance is of a managed subclass,
		/// its type differs from this value.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for JNI")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a Java object; transfer decides
		/// whether this wrapper takes ownership of javaReference, and GetObject uses this path when
		/// Java hands back an instance.
		/// </summary>
		protected Network (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static, so all Network instances and all static helpers share one lookup table keyed by
		/// the Java class name and this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Network", typeof (Network));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Network']/constructor[@name='Network' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Network () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java side created the object and the runtime is
			// now building its managed peer; creating a second Java object here would leave one of
			// them unbound.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// StartCreateInstance is given GetType(), so for a managed subclass it targets the
				// Java class registered for that subclass rather than Network itself.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The new local reference is handed to SetHandle, which then owns it; the managed
				// object is bound to its Java object before construction finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Must follow SetHandle, using the same signature as StartCreateInstance, so the
				// Java constructor runs against the object already bound to this instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Network']/method[@name='isEthernetConnected' and count(parameter)=0]"
		public unsafe static bool IsEthernetConnected {
			// The "()Z" signature means no parameters and a boolean result, so the call passes
			// null for the argument list.
			[Register ("isEthernetConnected", "()Z", "")]
			get {
				// Each read of the property makes a new Java call; the managed side keeps no
				// earlier result.
				return _members.StaticMethods.InvokeBooleanMethod ("isEthernetConnected.()Z", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Network']/method[@name='isMobileConnected' and count(parameter)=0]"
		public unsafe static bool IsMobileConnected {
			[Register ("isMobileConnected", "()Z", "")]
			get {
				// Same pattern as IsEthernetConnected: a parameterless static Java call whose
				// boolean result is returned unchanged.
				return _members.StaticMethods.InvokeBooleanMethod ("isMobileConnected.()Z", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Network']/method[@name='isWifiConnected' and count(parameter)=0]"
		public unsafe static bool IsWifiConnected {
			[Register ("isWifiConnected", "()Z", "")]
			get {
				// Also calls a parameterless static Java boolean method; each of these three
				// properties is independent and the getters read no managed state.
				return _members.StaticMethods.InvokeBooleanMethod ("isWifiConnected.()Z", null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Network']/method[@name='GetDefaultWebProxy' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("GetDefaultWebProxy", "(Ljava/lang/String;)Lcom/selrodex/norsafen/supportclasses/Network$ProxyServer;", "")]
		public unsafe static global::Com.Selrodex.Norsafen.Supportclasses.Network.ProxyServer? GetDefaultWebProxy (string address)
		{
			// Converts the managed string into a Java string local reference that this method owns
			// until the finally block deletes it.
			var native_address = global::Android.Runtime.JNIEnv.NewString (address);
			try {
				// The argument buffer lives on the stack and is valid only for this call; it has
				// one slot per Java parameter, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_address);
				// The result is a local reference to a Java ProxyServer object, or a zero handle
				// when Java returns null.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("GetDefaultWebProxy.(Ljava/lang/String;)Lcom/selrodex/norsafen/supportclasses/Network$ProxyServer;", __args);
				// GetObject takes over the local reference and returns a managed ProxyServer
				// wrapper for it; a zero handle yields null, which is why the return type is
				// nullable.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Network.ProxyServer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even when the Java call throws; without it, repeated calls on a thread that
				// stays in managed code would keep filling the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_address);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Network']/method[@name='GetHostnameFromUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("GetHostnameFromUrl", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public unsafe static string? GetHostnameFromUrl (string sUrl)
		{
			// Same marshalling as GetDefaultWebProxy: the URL becomes a Java string local
			// reference for the length of the call.
			var native_sUrl = global::Android.Runtime.JNIEnv.NewString (sUrl);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sUrl);
				// The Java method returns a Java string, passed back as a local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("GetHostnameFromUrl.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// GetString copies the Java string into a .NET string and releases the local
				// reference, so the caller gets a plain string, or null when Java returned null.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees only the argument reference; the result reference was already released by
				// GetString.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_sUrl);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Network']/method[@name='TestNetwork' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("TestNetwork", "(Ljava/lang/String;I)Z", "")]
		public unsafe static bool TestNetwork (string address, int port)
		{
			// Only the address needs a Java reference; the port is a primitive int and needs no
			// cleanup.
			var native_address = global::Android.Runtime.JNIEnv.NewString (address);
			try {
				// Two slots, matching "(Ljava/lang/String;I)Z": slot 0 is the address, slot 1 is
				// the port.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_address);
				__args [1] = new JniArgumentValue (port);
				// The Java boolean comes back as a bool and is returned unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("TestNetwork.(Ljava/lang/String;I)Z", __args);
				return __rm;
			} finally {
				// Deletes the address reference whether the Java call returned or threw.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_address);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Network']/method[@name='addressToInteger' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addressToInteger", "(Ljava/lang/String;)I", "")]
		public unsafe static int AddressToInteger (string ipAddress)
		{
			// The input text is passed to Java as a string; parsing happens on the Java side.
			var native_ipAddress = global::Android.Runtime.JNIEnv.NewString (ipAddress);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_ipAddress);
				// Returns the Java int as-is; the managed side adds no range or sign handling, so
				// any value Java returns, negative ones included, reaches the caller unchanged.
				var __rm = _members.StaticMethods.InvokeInt32Method ("addressToInteger.(Ljava/lang/String;)I", __args);
				return __rm;
			} finally {
				// Same cleanup rule as the other helpers: one NewString, one DeleteLocalRef.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_ipAddress);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Network']/method[@name='setWebViewProxy' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("setWebViewProxy", "(Ljava/lang/String;I)V", "")]
		public unsafe static void SetWebViewProxy (string host, int port)
		{
			// Host and port follow "(Ljava/lang/String;I)V": a string reference plus a primitive
			// int.
			var native_host = global::Android.Runtime.JNIEnv.NewString (host);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_host);
				__args [1] = new JniArgumentValue (port);
				// A void call, so nothing comes back; any Java exception surfaces to the caller
				// after the finally block runs.
				_members.StaticMethods.InvokeVoidMethod ("setWebViewProxy.(Ljava/lang/String;I)V", __args);
			} finally {
				// Frees the host reference on both success and failure paths.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_host);
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Network$NetworkTester']"
		[Register ("com/selrodex/norsafen/supportclasses/Network$NetworkTester", DoNotGenerateAcw=true)]
		public class NetworkTester : global::Java.Lang.Object, global::Java.Lang.IRunnable {
			/// <summary>
			/// Same role as Network.class_ref, but resolved from NetworkTester's own table.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Binds instance calls on NetworkTester to the nested Java class through this type's
			/// own _members.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// NetworkTester keeps its own threshold so its virtual calls are judged against this
			/// nested class, not against Network.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for JNI")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Matches _members.ManagedPeerType, that is NetworkTester, for the same subclass check
			/// as in Network.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for JNI")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java NetworkTester reference; the runtime uses it when Java passes
			/// such an object to managed code.
			/// </summary>
			protected NetworkTester (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The "$" in the name is the JVM binary name for a nested class, so the table resolves
			/// Network$NetworkTester and not a top-level class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Network$NetworkTester", typeof (NetworkTester));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Network$NetworkTester']/constructor[@name='Network.NetworkTester' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
			[Register (".ctor", "(Ljava/lang/String;I)V", "")]
			public unsafe NetworkTester (string? address, int port) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips Java construction when this managed object is the peer of a Java object
				// that already exists.
				if (Handle != IntPtr.Zero)
					return;

				// The address parameter is nullable; NewString turns null into a zero handle,
				// which reaches the Java constructor as null.
				var native_address = global::Android.Runtime.JNIEnv.NewString (address);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_address);
					__args [1] = new JniArgumentValue (port);
					// The same argument buffer goes to both StartCreateInstance and
					// FinishCreateInstance, so both steps see identical address and port values.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
				} finally {
					// Safe to delete once FinishCreateInstance has returned, because by then the
					// Java constructor has received the address.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_address);
				}
			}

			/// <summary>
			/// Holds the callback delegate in a static field so it stays reachable for as long as
			/// Java may call through it.
			/// </summary>
			static Delegate? cb_get;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Get; the runtime calls it to obtain the native
			/// entry point when Java methods are bound to a managed subclass.
			/// </summary>
			static Delegate GetGetHandler ()
			{
				if (cb_get == null)
					cb_get = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Get);
				return cb_get;
			}

			/// <summary>
			/// Entry point when Java calls get on a managed-backed instance: it finds the managed
			/// peer for native__this and calls the virtual Get, so a subclass override runs.
			/// </summary>
			static bool n_Get (IntPtr jnienv, IntPtr native__this)
			{
				// DoNotTransfer because native__this belongs to the JNI caller; the wrapper must
				// not delete it.
				global::Com.Selrodex.Norsafen.Supportclasses.Network.NetworkTester __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Network.NetworkTester> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Get ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Network$NetworkTester']/method[@name='get' and count(parameter)=0]"
			[Register ("get", "()Z", "GetGetHandler")]
			public virtual unsafe bool Get ()
			{
				const string __id = "get.()Z";
				try {
					// For a plain NetworkTester this makes a virtual Java call; for a managed
					// subclass the threshold check makes it call Java's own get non-virtually, so
					// an override calling base.Get() does not loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}

			/// <summary>
			/// Keeps the run callback delegate reachable, as cb_get does for get.
			/// </summary>
			static Delegate? cb_run;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on Run and used when Java's run is bound to a
			/// managed override.
			/// </summary>
			static Delegate GetRunHandler ()
			{
				if (cb_run == null)
					cb_run = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Run);
				return cb_run;
			}

			/// <summary>
			/// Called by Java when run is invoked, for example through the Runnable interface; it
			/// forwards to the managed Run.
			/// </summary>
			static void n_Run (IntPtr jnienv, IntPtr native__this)
			{
				// Looks up the existing peer without taking ownership of the caller's reference.
				global::Com.Selrodex.Norsafen.Supportclasses.Network.NetworkTester __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Network.NetworkTester> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Run ();
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Network$NetworkTester']/method[@name='run' and count(parameter)=0]"
			[Register ("run", "()V", "GetRunHandler")]
			public virtual unsafe void Run ()
			{
				const string __id = "run.()V";
				try {
					// The void variant of the virtual call, with the same threshold rule as Get;
					// this is what a Java Runnable consumer reaches through IRunnable.
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Network$ProxyServer']"
		[Register ("com/selrodex/norsafen/supportclasses/Network$ProxyServer", DoNotGenerateAcw=true)]
		public class ProxyServer : global::Java.Lang.Object {
			/// <summary>
			/// Resolves the Java class handle from ProxyServer's own table.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Ties ProxyServer instance calls, such as Address and Port, to Network$ProxyServer.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Threshold class used when Address and Port decide between virtual and non-virtual
			/// Java calls.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for JNI")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Equals ProxyServer, so only instances of managed subclasses take the non-virtual
			/// path.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "required for JNI")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used by GetObject, for example when GetDefaultWebProxy wraps the object Java
			/// returned.
			/// </summary>
			protected ProxyServer (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// A separate table from Network's, keyed by the nested binary name
			/// Network$ProxyServer.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/Network$ProxyServer", typeof (ProxyServer));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Network$ProxyServer']/constructor[@name='Network.ProxyServer' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe ProxyServer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early return as the other constructors, for objects first created on the
				// Java side.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Uses the no-argument Java constructor, so no argument buffer or references
					// are needed.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Network$ProxyServer']/constructor[@name='Network.ProxyServer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe ProxyServer (string? address) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already bound to this instance.
				if (Handle != IntPtr.Zero)
					return;

				// A null address is passed to Java as null; the Java constructor decides what that
				// means.
				var native_address = global::Android.Runtime.JNIEnv.NewString (address);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_address);
					// The signature "(Ljava/lang/String;)V" picks the one-argument Java
					// constructor out of the three overloads.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
				} finally {
					// Released only after both construction steps have used it.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_address);
				}
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Network$ProxyServer']/constructor[@name='Network.ProxyServer' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
			[Register (".ctor", "(Ljava/lang/String;I)V", "")]
			public unsafe ProxyServer (string? address, int port) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java object is already bound to this instance.
				if (Handle != IntPtr.Zero)
					return;

				// The address becomes a Java reference; the port goes in as a primitive in slot 1.
				var native_address = global::Android.Runtime.JNIEnv.NewString (address);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_address);
					__args [1] = new JniArgumentValue (port);
					// "(Ljava/lang/String;I)V" picks the two-argument Java constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __args);
				} finally {
					// Frees the address reference on every path out of the constructor.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_address);
				}
			}

			/// <summary>
			/// Static holder that keeps the GetAddress callback delegate alive.
			/// </summary>
			static Delegate? cb_GetAddress;
#pragma warning disable 0169
			/// <summary>
			/// Named in the Register attribute on the Address getter, so a managed override of
			/// Address can answer Java calls to GetAddress.
			/// </summary>
			static Delegate GetGetAddressHandler ()
			{
				if (cb_GetAddress == null)
					cb_GetAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAddress);
				return cb_GetAddress;
			}

			/// <summary>
			/// Java-side entry for GetAddress: reads the managed Address, which may be an override,
			/// and returns it as a new Java string.
			/// </summary>
			static IntPtr n_GetAddress (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Network.ProxyServer __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Network.ProxyServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null Address becomes a zero handle, which Java sees as null; the returned
				// local reference is handed to Java as the method result.
				return JNIEnv.NewString (__this.Address);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Network$ProxyServer']/method[@name='GetAddress' and count(parameter)=0]"
			public virtual unsafe string? Address {
				[Register ("GetAddress", "()Ljava/lang/String;", "GetGetAddressHandler")]
				get {
					const string __id = "GetAddress.()Ljava/lang/String;";
					try {
						// Calls Java's GetAddress, non-virtually for managed subclasses, and
						// receives a local reference to the string.
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// Copies the Java string and releases its local reference; a Java null
						// comes back as a null string.
						return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
					}
				}
			}

			/// <summary>
			/// Static holder that keeps the GetPort callback delegate alive.
			/// </summary>
			static Delegate? cb_GetPort;
#pragma warning disable 0169
			/// <summary>
			/// Registered for the Port getter, so managed overrides of Port can answer Java calls
			/// to GetPort.
			/// </summary>
			static Delegate GetGetPortHandler ()
			{
				if (cb_GetPort == null)
					cb_GetPort = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPort);
				return cb_GetPort;
			}

			/// <summary>
			/// Returns the managed Port straight to Java; an int needs no conversion or reference
			/// handling.
			/// </summary>
			static int n_GetPort (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Selrodex.Norsafen.Supportclasses.Network.ProxyServer __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.Network.ProxyServer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Port;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='Network$ProxyServer']/method[@name='GetPort' and count(parameter)=0]"
			public virtual unsafe int Port {
				[Register ("GetPort", "()I", "GetGetPortHandler")]
				get {
					const string __id = "GetPort.()I";
					try {
						// Returns the Java int unchanged; with no object result, there is no
						// reference to release.
						var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

		}
	}
}

/*
 * Wraps a Java Bluetooth GATT callback class so that managed code can create it, call its
 * connection methods and override them. Calls from managed code go through the shared _members
 * cache, which finds each Java method by its name and signature string. Calls from Java reach an
 * overriding managed subclass through static n_ methods. Each of those is bound by the handler
 * name in its Register attribute, finds the managed peer for the Java reference, and calls the
 * virtual member. The constants at the end are two separate integer code sets: peripheral
 * connection states and disconnect reasons.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Cube {
	[global::Android.Runtime.Register ("com/selrodex/norsafen/cube/Peripheral", DoNotGenerateAcw=true)]
	
	public class Peripheral : global::Android.Bluetooth.BluetoothGattCallback {
		
		/// <summary>
		/// Gives the raw JNI handle of the Java class, taken from the same _members cache that
		/// every instance call uses.
		/// </summary>
		internal static IntPtr class_ref {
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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given JNI reference or only borrows it.
		/// </summary>
		protected Peripheral (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The JNI class name must match the Java class exactly, or every method lookup through
		/// this cache fails.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/selrodex/norsafen/cube/Peripheral", typeof (Peripheral));

		[global::Android.Runtime.Register (".ctor", "(JLjava/lang/String;Ljava/lang/String;IZ)V", "")]
		public unsafe Peripheral (long nativeObject, string address, string name, int mtu, bool bondable) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already bound to this peer, so creating a
			// second one is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references, and the finally block deletes them even if
			// object creation throws.
			IntPtr native_address = JNIEnv.NewString (address);
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				// The five slots follow the order of the signature (J, String, String, I, Z), so
				// reordering them would pass values to the wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				(*(__args + 0)) = new JniArgumentValue (nativeObject);
				(*(__args + 1)) = new JniArgumentValue (native_address);
				(*(__args + 2)) = new JniArgumentValue (native_name);
				(*(__args + 3)) = new JniArgumentValue (mtu);
				(*(__args + 4)) = new JniArgumentValue (bondable);
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLjava/lang/String;Ljava/lang/String;IZ)V", GetType (), __args);
				// The handle is set between the start and finish steps, so the managed peer
				// already owns the new Java object when construction completes; TransferLocalRef
				// hands the local reference over to the wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLjava/lang/String;Ljava/lang/String;IZ)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_address);
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Cached once per process, so each later lookup of the handler returns the same delegate.
		/// </summary>
		static Delegate cb_getConnectionState;
#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this method by the name given in the Register attribute of
		/// ConnectionState, then binds the returned delegate to the Java method.
		/// </summary>
		static Delegate GetGetConnectionStateHandler ()
		{
			if (cb_getConnectionState == null)
				cb_getConnectionState = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetConnectionState);
			return cb_getConnectionState;
		}

		static int n_GetConnectionState (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the JNI reference with the Java caller, and reading the virtual
			// property lets a managed override supply the value.
			return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.Peripheral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).ConnectionState;
		}

#pragma warning restore 0169

		public virtual unsafe int ConnectionState {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='Peripheral']/method[@name='getConnectionState' and count(parameter)=0]"
			[Register ("getConnectionState", "()I", "GetGetConnectionStateHandler")]
			get {
				// The call is virtual, so an override of getConnectionState in a Java subclass
				// also answers here.
				return _members.InstanceMethods.InvokeVirtualInt32Method ("getConnectionState.()I", this, null);
			}
		}

		static Delegate cb_connect;
#pragma warning disable 0169
		static Delegate GetConnectHandler ()
		{
			if (cb_connect == null)
				cb_connect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_Connect);
			return cb_connect;
		}

		static bool n_Connect (IntPtr jnienv, IntPtr native__this)
		{
			// Java's call reaches the managed Connect, so an override in a managed subclass runs
			// in place of the Java method.
			return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.Peripheral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Connect ();
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='Peripheral']/method[@name='connect' and count(parameter)=0]"
		[Register ("connect", "()Z", "GetConnectHandler")]
		public virtual unsafe bool Connect ()
		{
			// The boolean comes straight from the Java connect method, and this code gives it no
			// further meaning.
			return _members.InstanceMethods.InvokeVirtualBooleanMethod ("connect.()Z", this, null);
		}

		static Delegate cb_deinitialize;
#pragma warning disable 0169
		static Delegate GetDeinitializeHandler ()
		{
			if (cb_deinitialize == null)
				cb_deinitialize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Deinitialize);
			return cb_deinitialize;
		}

		static void n_Deinitialize (IntPtr jnienv, IntPtr native__this)
		{
			// Routes the Java call into the managed virtual Deinitialize.
			global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.Peripheral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Deinitialize ();
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='Peripheral']/method[@name='deinitialize' and count(parameter)=0]"
		[Register ("deinitialize", "()V", "GetDeinitializeHandler")]
		public virtual unsafe void Deinitialize ()
		{
			// The call passes no arguments, so null is given as the argument pointer.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("deinitialize.()V", this, null);
		}

		static Delegate cb_disconnect;
#pragma warning disable 0169
		static Delegate GetDisconnectHandler ()
		{
			if (cb_disconnect == null)
				cb_disconnect = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Disconnect);
			return cb_disconnect;
		}

		static void n_Disconnect (IntPtr jnienv, IntPtr native__this)
		{
			// Routes the Java call into the managed virtual Disconnect.
			global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.Peripheral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Disconnect ();
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='Peripheral']/method[@name='disconnect' and count(parameter)=0]"
		[Register ("disconnect", "()V", "GetDisconnectHandler")]
		public virtual unsafe void Disconnect ()
		{
			_members.InstanceMethods.InvokeVirtualVoidMethod ("disconnect.()V", this, null);
		}

		static Delegate cb_finishTask;
#pragma warning disable 0169
		static Delegate GetFinishTaskHandler ()
		{
			if (cb_finishTask == null)
				cb_finishTask = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_FinishTask);
			return cb_finishTask;
		}

		static void n_FinishTask (IntPtr jnienv, IntPtr native__this)
		{
			// Lets Java reach FinishTask even though the method is protected on the managed side.
			global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.Peripheral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).FinishTask ();
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='Peripheral']/method[@name='finishTask' and count(parameter)=0]"
		[Register ("finishTask", "()V", "GetFinishTaskHandler")]
		protected virtual unsafe void FinishTask ()
		{
			// Protected, so only this class and its subclasses can call it from managed code.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("finishTask.()V", this, null);
		}

		static Delegate cb_setAddress_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetAddress_Ljava_lang_String_Handler ()
		{
			if (cb_setAddress_Ljava_lang_String_ == null)
				cb_setAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAddress_Ljava_lang_String_);
			return cb_setAddress_Ljava_lang_String_;
		}

		static void n_SetAddress_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_address)
		{
			global::Com.Selrodex.Norsafen.Cube.Peripheral __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.Peripheral> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java string is only read and not released here, because the reference belongs to
			// the Java caller.
			string address = JNIEnv.GetString (native_address, JniHandleOwnership.DoNotTransfer);
			__this.SetAddress (address);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='Peripheral']/method[@name='setAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAddress", "(Ljava/lang/String;)V", "GetSetAddress_Ljava_lang_String_Handler")]
		public virtual unsafe void SetAddress (string address)
		{
			// A null address is passed to JNIEnv.NewString unchanged.
			IntPtr native_address = JNIEnv.NewString (address);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// One slot matches the single String parameter of the signature.
				__args [0] = new JniArgumentValue (native_address);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAddress.(Ljava/lang/String;)V", this, __args);
			} finally {
				// Deleting the reference in finally keeps the local reference table from growing
				// when the Java call throws.
				JNIEnv.DeleteLocalRef (native_address);
			}
		}

		/// <summary>
		/// BlePeripheral values 0 to 3 form one code set, and BleDisconnect values 0 to 9 form
		/// another; the numbers overlap. For example, 2 is BlePeripheralConnected in the first set
		/// and BleDisconnectInvalidService in the second, so a value can only be read against the
		/// set it came from.
		/// </summary>
		[Register ("BlePeripheralDisconnected")]
		public const int BlePeripheralDisconnected = (int) 0;
		[Register ("BlePeripheralConnecting")]
		public const int BlePeripheralConnecting = (int) 1;
		[Register ("BlePeripheralConnected")]
		public const int BlePeripheralConnected = (int) 2;
		[Register ("BlePeripheralDisconnecting")]
		public const int BlePeripheralDisconnecting = (int) 3;
		[Register ("BleDisconnectInvalidCharacteristicProperty")]
		public const int BleDisconnectInvalidCharacteristicProperty = (int) 4;
		/// <summary>
		/// Disconnect reasons are not listed in numeric order here: 2 comes after 4.
		/// </summary>
		[Register ("BleDisconnectInvalidService")]
		public const int BleDisconnectInvalidService = (int) 2;
		[Register ("BleDisconnectMissingCharacteristic")]
		public const int BleDisconnectMissingCharacteristic = (int) 3;
		[Register ("BleDisconnectMissingDescriptor")]
		public const int BleDisconnectMissingDescriptor = (int) 5;
		/// <summary>
		/// Zero means a normal disconnect in this set, while in the state set it means
		/// disconnected.
		/// </summary>
		[Register ("BleDisconnectNormal")]
		public const int BleDisconnectNormal = (int) 0;
		[Register ("BleDisconnectNotificationSubscriptionFailed")]
		public const int BleDisconnectNotificationSubscriptionFailed = (int) 6;
		[Register ("BleDisconnectTimeout")]
		public const int BleDisconnectTimeout = (int) 1;
		/// <summary>
		/// At 9, this is the highest disconnect code, above InitialConnectFailed at 8 and
		/// BondFailed at 7.
		/// </summary>
		[Register ("BleDisconnectUnknown")]
		public const int BleDisconnectUnknown = (int) 9;
		[Register ("BleDisconnectBondFailed")]
		public const int BleDisconnectBondFailed = (int) 7;
		[Register ("BleDisconnectInitialConnectFailed")]
		public const int BleDisconnectInitialConnectFailed = (int) 8;
	}
}

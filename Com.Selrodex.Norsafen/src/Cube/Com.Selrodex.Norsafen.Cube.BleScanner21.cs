/*
 * Binds the Java class BleScanner21, a concrete BleScanner, in both directions. Managed calls to
 * IsScanning, StartScan and StopScan go through _members to the Java methods. When a managed
 * subclass overrides them, Java calls come in through the static n_ methods, whose delegates the
 * Get...Handler methods build once and hand to the runtime by the names in the Register
 * attributes. The public constructor creates the Java object itself, while the protected one wraps
 * a reference that already exists.
 */
using System;
using Android.Bluetooth;
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

#pragma warning disable 1591

namespace Com.Selrodex.Norsafen.Cube
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='BleScanner21']"
	[global::Android.Runtime.Register ("com/selrodex/norsafen/cube/BleScanner21", DoNotGenerateAcw=true)]
	public class BleScanner21 : global::Com.Selrodex.Norsafen.Cube.BleScanner {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='BleScanner21']/field[@name='class_ref']"
		internal static IntPtr class_ref {
			// Gives the same JNI class handle as ThresholdClass, taken from the shared _members
			// table.
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/cube/BleScanner21", typeof (BleScanner21));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java BleScanner21 reference has to be seen from managed code; no
		/// new Java object is created.
		/// </summary>
		protected BleScanner21 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='BleScanner21']/constructor[@name='BleScanner21' and count(parameter)=2 and parameter[1][@type='android.bluetooth.BluetoothAdapter'] and parameter[2][@type='com.selrodex.norsafen.cube.BleScanner.BleScannerCallback']]"
		[Register (".ctor", "(Landroid/bluetooth/BluetoothAdapter;Lcom/selrodex/norsafen/cube/BleScanner$BleScannerCallback;)V", "")]
		public unsafe BleScanner21 (global::Android.Bluetooth.BluetoothAdapter adapter, global::Com.Selrodex.Norsafen.Cube.BleScanner.IBleScannerCallback scanCallback) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero when the Java object existed before this managed peer. In
			// that case the constructor returns, so a second Java object is not made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null adapter or callback reaches the Java constructor as a null reference. The
				// callback is cast to Java.Lang.Object, so its implementation has to be one.
				__args [0] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
				__args [1] = new JniArgumentValue ((scanCallback == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scanCallback).Handle);
				// StartCreateInstance allocates the Java object for GetType(), so a managed
				// subclass gets its own Java class. SetHandle then takes ownership of the returned
				// local reference before FinishCreateInstance runs the Java constructor. This
				// order lets calls made during construction find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/bluetooth/BluetoothAdapter;Lcom/selrodex/norsafen/cube/BleScanner$BleScannerCallback;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/bluetooth/BluetoothAdapter;Lcom/selrodex/norsafen/cube/BleScanner$BleScannerCallback;)V", this, __args);
			} finally {
				// Keeps both arguments reachable until the Java constructor has used their
				// handles.
				GC.KeepAlive (adapter);
				GC.KeepAlive (scanCallback);
			}
		}

		/// <summary>
		/// Built lazily on first request and then reused for every registration of isScanning.
		/// </summary>
		static Delegate? cb_isScanning;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on IsScanning names this method. The runtime calls it to get the
		/// native callback when a managed subclass registers its Java methods.
		/// </summary>
		static Delegate GetIsScanningHandler ()
		{
			if (cb_isScanning == null)
				cb_isScanning = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_Z) n_IsScanning);
			return cb_isScanning;
		}

		/// <summary>
		/// Entry point for Java calls to isScanning. GetObject looks up the managed peer without
		/// taking ownership of native__this, and the property then dispatches to any managed
		/// override.
		/// </summary>
		static bool n_IsScanning (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Cube.BleScanner21 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.BleScanner21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsScanning;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='BleScanner21']/method[@name='isScanning' and count(parameter)=0]"
		public override unsafe bool IsScanning {
			[global::Android.Runtime.Register ("isScanning", "()Z", "GetIsScanningHandler")]
			get {
				const string __id = "isScanning.()Z";
			
				// When this is a managed subclass, the virtual invoke calls BleScanner21's Java
				// method nonvirtually. An override that calls base.IsScanning therefore does not
				// loop back through n_IsScanning.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_startScan_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetStartScan_Ljava_util_List_Handler ()
		{
			if (cb_startScan_Ljava_util_List_ == null)
				cb_startScan_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_Z) n_StartScan_Ljava_util_List_);
			return cb_startScan_Ljava_util_List_;
		}

		static bool n_StartScan_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceUuids)
		{
			global::Com.Selrodex.Norsafen.Cube.BleScanner21 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.BleScanner21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java list as a managed IList without taking ownership of the
			// reference Java passed in.
			global::System.Collections.Generic.IList<global::Java.Util.UUID>? serviceUuids = global::Android.Runtime.JavaList<global::Java.Util.UUID>.FromJniHandle (native_serviceUuids, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.StartScan (serviceUuids);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='BleScanner21']/method[@name='startScan' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("startScan", "(Ljava/util/List;)Z", "GetStartScan_Ljava_util_List_Handler")]
		public override unsafe bool StartScan (global::System.Collections.Generic.IList<global::Java.Util.UUID>? serviceUuids)
		{
			const string __id = "startScan.(Ljava/util/List;)Z";
			// Turns the managed list into a JNI local reference, which the finally block releases.
			IntPtr native_serviceUuids = global::Android.Runtime.JavaList<global::Java.Util.UUID>.ToLocalJniHandle (serviceUuids);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_serviceUuids);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees the local reference even if the Java call throws, and keeps serviceUuids
				// alive until the call is over.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_serviceUuids);
				GC.KeepAlive (serviceUuids);
			}
		}

		/// <summary>
		/// Cached the same way as cb_isScanning, once for all instances.
		/// </summary>
		static Delegate? cb_stopScan;
#pragma warning disable 0169
		static Delegate GetStopScanHandler ()
		{
			if (cb_stopScan == null)
				cb_stopScan = JNINativeWrapper.CreateDelegate((_JniMarshal_PP_V) n_StopScan);
			return cb_stopScan;
		}

		/// <summary>
		/// Finds the managed peer for the Java object and runs its StopScan, which may be a managed
		/// override.
		/// </summary>
		static void n_StopScan (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Cube.BleScanner21 __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.BleScanner21> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StopScan ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='BleScanner21']/method[@name='stopScan' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopScan", "()V", "GetStopScanHandler")]
		public override unsafe void StopScan ()
		{
			const string __id = "stopScan.()V";
		
			// Uses the same virtual-or-nonvirtual dispatch as IsScanning, so base.StopScan from an
			// override reaches the Java implementation.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}

/*
 * Exposes the Java abstract class com.selrodex.norsafen.cube.BleScanner so that a .NET subclass
 * can implement scanning. Java calls to isScanning, startScan and stopScan reach the subclass's
 * overrides through static n_ functions. The Register attribute on each abstract member names its
 * handler getter, which wraps the n_ function in a delegate that is built once and cached. The
 * nested callback interface declares no members, and all three peer overrides read one static
 * peer-member table.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Selrodex.Norsafen.Cube
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='BleScanner']"
	[global::Android.Runtime.Register ("com/selrodex/norsafen/cube/BleScanner", DoNotGenerateAcw=true)]
	public abstract class BleScanner : global::Java.Lang.Object {

		// Metadata.xml XPath interface reference: path="/api/package[@name='com.selrodex.norsafen.cube']/interface[@name='BleScanner.BleScannerCallback']"
		[Register ("com/selrodex/norsafen/cube/BleScanner$BleScannerCallback", "", "")]
		public interface IBleScannerCallback : IJavaObject, IJavaPeerable {
		}

		/// <summary>
		/// JNI handle of the Java BleScanner class, resolved through the peer table. It is
		/// internal, so other types in this assembly can use it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/cube/BleScanner", typeof (BleScanner));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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
		/// Lets the runtime or a subclass wrap an existing Java reference; transfer says whether
		/// this peer takes that reference over.
		/// </summary>
		protected BleScanner (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static Delegate? cb_isScanning;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate on first use and returns the cached one afterwards.
		/// </summary>
		static Delegate GetIsScanningHandler ()
		{
			if (cb_isScanning == null)
				cb_isScanning = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsScanning);
			return cb_isScanning;
		}

		/// <summary>
		/// Java-to-managed path. It resolves the receiver's peer without taking ownership of the
		/// reference and returns the subclass's IsScanning.
		/// </summary>
		static bool n_IsScanning (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.BleScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsScanning;
		}
#pragma warning restore 0169

		/// <summary>
		/// The subclass supplies the value. The third Register argument names the handler getter
		/// through which Java calls land here.
		/// </summary>
		public abstract bool IsScanning {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='BleScanner']/method[@name='isScanning' and count(parameter)=0]"
			[Register ("isScanning", "()Z", "GetIsScanningHandler")] get;
		}

		static Delegate? cb_startScan_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetStartScan_Ljava_util_List_Handler ()
		{
			if (cb_startScan_Ljava_util_List_ == null)
				cb_startScan_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_StartScan_Ljava_util_List_);
			return cb_startScan_Ljava_util_List_;
		}

		/// <summary>
		/// Wraps the Java list handle as a JavaList of UUIDs without taking ownership of the
		/// reference, then returns the override's bool to Java.
		/// </summary>
		static bool n_StartScan_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_serviceUuids)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.BleScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var serviceUuids = global::Android.Runtime.JavaList<global::Java.Util.UUID>.FromJniHandle (native_serviceUuids, JniHandleOwnership.DoNotTransfer);
			return __this.StartScan (serviceUuids);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='BleScanner']/method[@name='startScan' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.util.UUID&gt;']]"
		[Register ("startScan", "(Ljava/util/List;)Z", "GetStartScan_Ljava_util_List_Handler")]
		public abstract bool StartScan (global::System.Collections.Generic.IList<global::Java.Util.UUID>? serviceUuids);

		static Delegate? cb_stopScan;
#pragma warning disable 0169
		static Delegate GetStopScanHandler ()
		{
			if (cb_stopScan == null)
				cb_stopScan = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_StopScan);
			return cb_stopScan;
		}

		/// <summary>
		/// Resolves the receiver's peer without taking ownership of the reference and runs the
		/// subclass's StopScan; nothing is returned to Java.
		/// </summary>
		static void n_StopScan (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Cube.BleScanner> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopScan ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='BleScanner']/method[@name='stopScan' and count(parameter)=0]"
		[Register ("stopScan", "()V", "GetStopScanHandler")]
		public abstract void StopScan ();
	}
}

/*
 * Lets managed code call a Java BleScanner object whose concrete class has no managed binding of
 * its own. Each member finds the Java method by its name and JNI signature through the shared
 * _members table. It then invokes that method on the wrapped handle, so the Java object's own
 * implementation answers every call.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Com.Selrodex.Norsafen.Cube
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='BleScanner']"
	[global::Android.Runtime.Register ("com/selrodex/norsafen/cube/BleScanner", DoNotGenerateAcw=true)]
	internal class BleScannerInvoker : BleScanner {

		/// <summary>
		/// Wraps a Java reference that already exists. The transfer value tells the peer whether it
		/// takes over that reference or leaves it with the caller.
		/// </summary>
		public BleScannerInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// The "name.signature" keys used below resolve against the Java class
		/// com/selrodex/norsafen/cube/BleScanner. The method IDs found are kept in this one table
		/// for all instances.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/cube/BleScanner", typeof (BleScannerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='BleScanner']/method[@name='isScanning' and count(parameter)=0]"
		public override unsafe bool IsScanning {
			[global::Android.Runtime.Register ("isScanning", "()Z", "GetIsScanningHandler")]
			get {
				const string __id = "isScanning.()Z";
			
				// An abstract invocation always dispatches through the Java object's runtime
				// class, so whichever Java subclass stands behind the handle supplies the result.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='BleScanner']/method[@name='startScan' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[global::Android.Runtime.Register ("startScan", "(Ljava/util/List;)Z", "GetStartScan_Ljava_util_List_Handler")]
		public override unsafe bool StartScan (global::System.Collections.Generic.IList<global::Java.Util.UUID>? p0)
		{
			const string __id = "startScan.(Ljava/util/List;)Z";
			// Turns the managed list into a JNI local reference to a java.util.List, which has to
			// be released once the call returns.
			IntPtr native_p0 = global::Android.Runtime.JavaList<global::Java.Util.UUID>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// This runs even when the Java call throws, so the local reference is freed and
				// cannot pile up in the JNI local reference table. KeepAlive keeps p0 reachable
				// until the call has finished.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.cube']/class[@name='BleScanner']/method[@name='stopScan' and count(parameter)=0]"
		[global::Android.Runtime.Register ("stopScan", "()V", "GetStopScanHandler")]
		public override unsafe void StopScan ()
		{
			const string __id = "stopScan.()V";
		
			// There are no arguments, so null is passed in place of an argument array.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

	}
}

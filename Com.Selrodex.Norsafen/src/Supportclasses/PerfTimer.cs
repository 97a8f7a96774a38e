/*
 * Wraps a Java timer object created with a name. The constructor builds the Java instance from
 * that name, and `Start` and `Stop` forward to the Java start and stop methods on that same
 * instance, so all timing state lives on the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Supportclasses {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='PerfTimer']"
	[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/PerfTimer", DoNotGenerateAcw=true)]
	public sealed partial class PerfTimer : global::Java.Lang.Object {
		/// <summary>
		/// Member cache for the Java PerfTimer class. Its method keys pair a Java name with a JNI
		/// signature, such as `start.()V`.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/PerfTimer", typeof (PerfTimer));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java timer. Because the class is sealed, no
		/// managed subclass needs this constructor.
		/// </summary>
		internal PerfTimer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='PerfTimer']/constructor[@name='PerfTimer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe PerfTimer (string? name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation if a Java object is already attached to this wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// `name` is converted to a local reference before creation and deleted in the finally,
			// after `FinishCreateInstance` has passed it to the Java constructor.
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='PerfTimer']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()V", "")]
		public unsafe void Start ()
		{
			const string __id = "start.()V";
			try {
				// Calls the Java start method on this instance by virtual dispatch. Since the
				// class is sealed, no managed override has to be routed.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='PerfTimer']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "")]
		public unsafe void Stop ()
		{
			const string __id = "stop.()V";
			try {
				// Same dispatch as `Start`, for the Java stop method.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}
}

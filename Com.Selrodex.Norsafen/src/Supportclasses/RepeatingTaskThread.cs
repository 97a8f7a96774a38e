/*
 * Lets managed subclasses supply the work step of a Java runnable class. `Start`, `Stop`, `Run`
 * and `IsRunning` call this Java class's own implementations directly. Calls made from Java to
 * doTask, onStart and onStop reach managed overrides through the handlers named in their Register
 * attributes. A managed subclass must override `DoTask` and may override `OnStart` and `OnStop`.
 * When the runtime has to wrap a Java instance that has no managed subclass,
 * `RepeatingTaskThreadInvoker` is used, and its `DoTask` forwards to Java.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Supportclasses {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='RepeatingTaskThread']"
	[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/RepeatingTaskThread", DoNotGenerateAcw=true)]
	public abstract partial class RepeatingTaskThread : global::Java.Lang.Object, global::Java.Lang.IRunnable {
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/RepeatingTaskThread", typeof (RepeatingTaskThread));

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
		/// Used by the runtime to wrap an existing Java object. `transfer` says whether the wrapper
		/// takes over the reference.
		/// </summary>
		protected RepeatingTaskThread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Cached delegate for the doTask callback. It is kept in a static field so it is built
		/// once and stays reachable for as long as Java may call through it.
		/// </summary>
		static Delegate? cb_doTask;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of `DoTask`'s Register attribute. The runtime calls it to
		/// get the delegate it registers for a managed subclass.
		/// </summary>
		static Delegate GetDoTaskHandler ()
		{
			if (cb_doTask == null)
				cb_doTask = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_DoTask));
			return cb_doTask;
		}

		/// <summary>
		/// Entry point for Java calls to doTask. It finds the managed object for the Java `this`
		/// reference and runs its `DoTask` override. `DoNotTransfer` is used because that reference
		/// belongs to the JNI caller.
		/// </summary>
		static void n_DoTask (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Supportclasses.RepeatingTaskThread __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.RepeatingTaskThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.DoTask ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='RepeatingTaskThread']/field[@name='mName']"
		[Register ("mName")]
		protected unsafe string MName {
			get {
				const string __id = "mName.Ljava/lang/String;";
				// Reads the Java field directly instead of calling a method, so it returns
				// whatever the Java code last stored there.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mName.Ljava/lang/String;";
				// The new string is a local reference that is deleted once the field holds it,
				// leaving the field as the only owner.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='RepeatingTaskThread']/field[@name='mRunning']"
		[Register ("mRunning")]
		protected unsafe bool MRunning {
			get {
				const string __id = "mRunning.Z";
				// Raw access to the Java running flag. Writing it bypasses whatever the Java start
				// and stop methods do around the flag.
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
			set {
				const string __id = "mRunning.Z";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='RepeatingTaskThread']/method[@name='doTask' and count(parameter)=0]"
		[Register ("doTask", "()V", "GetDoTaskHandler")]
		protected abstract void DoTask ();

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='RepeatingTaskThread']/constructor[@name='RepeatingTaskThread' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe RepeatingTaskThread (string? name) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation if a Java object is already attached, for example when Java created
			// the object first.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Allocates the Java object for the actual managed subclass, takes over its
				// handle, then runs the Java constructor with `name`, in that order.
				var __rm = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='RepeatingTaskThread']/method[@name='isRunning' and count(parameter)=0]"
		public unsafe bool IsRunning {
			[Register ("isRunning", "()Z", "")]
			get {
				const string __id = "isRunning.()Z";
				try {
					// A nonvirtual call, so it always runs RepeatingTaskThread's own isRunning,
					// even if a Java subclass overrides it.
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the onStart callback, built once by `GetOnStartHandler`.
		/// </summary>
		static Delegate? cb_onStart;
#pragma warning disable 0169
		static Delegate GetOnStartHandler ()
		{
			if (cb_onStart == null)
				cb_onStart = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnStart));
			return cb_onStart;
		}

		/// <summary>
		/// Entry point for Java calls to onStart, dispatched to the managed object's `OnStart`.
		/// </summary>
		static void n_OnStart (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Supportclasses.RepeatingTaskThread __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.RepeatingTaskThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStart ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='RepeatingTaskThread']/method[@name='onStart' and count(parameter)=0]"
		[Register ("onStart", "()V", "GetOnStartHandler")]
		protected virtual unsafe void OnStart ()
		{
			// The runtime compares the instance's type with `ThresholdType`. For a managed
			// subclass that calls `base.OnStart()`, it runs the Java base implementation instead
			// of looping back into the override.
			const string __id = "onStart.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the onStop callback, built once by `GetOnStopHandler`.
		/// </summary>
		static Delegate? cb_onStop;
#pragma warning disable 0169
		static Delegate GetOnStopHandler ()
		{
			if (cb_onStop == null)
				cb_onStop = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_V (n_OnStop));
			return cb_onStop;
		}

		/// <summary>
		/// Entry point for Java calls to onStop, dispatched to the managed object's `OnStop`.
		/// </summary>
		static void n_OnStop (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Selrodex.Norsafen.Supportclasses.RepeatingTaskThread __this = global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Supportclasses.RepeatingTaskThread> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStop ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='RepeatingTaskThread']/method[@name='onStop' and count(parameter)=0]"
		[Register ("onStop", "()V", "GetOnStopHandler")]
		protected virtual unsafe void OnStop ()
		{
			const string __id = "onStop.()V";
			try {
				// Dispatched like `OnStart`, so a `base.OnStop()` call from an override reaches
				// the Java implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='RepeatingTaskThread']/method[@name='run' and count(parameter)=0]"
		[Register ("run", "()V", "")]
		public unsafe void Run ()
		{
			const string __id = "run.()V";
			try {
				// A nonvirtual call to this class's Java run, which a Java thread can also call
				// through the `IRunnable` interface.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='RepeatingTaskThread']/method[@name='start' and count(parameter)=0]"
		[Register ("start", "()Z", "")]
		public unsafe bool Start ()
		{
			const string __id = "start.()Z";
			try {
				// Returns the boolean from the Java start method unchanged.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='RepeatingTaskThread']/method[@name='stop' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("stop", "(I)V", "")]
		public unsafe void Stop (int timeoutMs)
		{
			const string __id = "stop.(I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// `timeoutMs` is passed by value as a JNI int. How long Java waits, and what
				// happens at zero or below, is decided by the Java method.
				__args [0] = new JniArgumentValue (timeoutMs);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
			}
		}

	}

	[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/RepeatingTaskThread", DoNotGenerateAcw=true)]
	internal partial class RepeatingTaskThreadInvoker : RepeatingTaskThread {
		/// <summary>
		/// Concrete type the runtime creates when it must wrap a Java RepeatingTaskThread that has
		/// no managed subclass, because the abstract base cannot be instantiated.
		/// </summary>
		public RepeatingTaskThreadInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Its own member cache for the same Java class, keyed to this type so threshold checks
		/// treat it as its own binding level.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/RepeatingTaskThread", typeof (RepeatingTaskThreadInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='RepeatingTaskThread']/method[@name='doTask' and count(parameter)=0]"
		[Register ("doTask", "()V", "GetDoTaskHandler")]
		protected override unsafe void DoTask ()
		{
			// Forwards to the Java doTask by virtual dispatch, so the Java object's own
			// implementation runs instead of looping back through `n_DoTask`.
			const string __id = "doTask.()V";
			try {
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
			} finally {
			}
		}

	}

}

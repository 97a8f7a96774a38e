/*
 * Binds the Java class EncoderConfig, which carries MBitRate, MEncodeFrameRate, MGopSize and
 * MResolution, a reference to an AndroidCaptureManager.Resolution. Each property acts on the Java
 * field live through the shared _members table. There are two constructors: one takes another
 * EncoderConfig and the other takes five ints (width, height, bitRate, frameRate, gopSize). No
 * width or height field is exposed here; the only size-related member is MResolution.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='EncoderConfig']"
	[global::Android.Runtime.Register ("com/selrodex/norsafen/core/EncoderConfig", DoNotGenerateAcw=true)]
	public class EncoderConfig : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='EncoderConfig']/field[@name='mBitRate']"
		[Register ("mBitRate")]
		public int MBitRate {
			get {
				// Plain int read and write through JNI, with no range check on either side of this
				// property.
				return _members.InstanceFields.GetInt32Value ("mBitRate.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mBitRate.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='EncoderConfig']/field[@name='mEncodeFrameRate']"
		[Register ("mEncodeFrameRate")]
		public int MEncodeFrameRate {
			get {
				// Backed by the mEncodeFrameRate field. The constructor's frameRate parameter is a
				// separate value passed to Java, not this property.
				return _members.InstanceFields.GetInt32Value ("mEncodeFrameRate.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mEncodeFrameRate.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='EncoderConfig']/field[@name='mGopSize']"
		[Register ("mGopSize")]
		public int MGopSize {
			get {
				// Read and written as a plain int on each access.
				return _members.InstanceFields.GetInt32Value ("mGopSize.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mGopSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='EncoderConfig']/field[@name='mResolution']"
		[Register ("mResolution")]
		public global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution? MResolution {
			get {
				// The type code names the nested Java class AndroidCaptureManager$Resolution.
				// GetObject maps the stored reference to a Resolution peer and gives null for a
				// null field.
				return global::Java.Lang.Object.GetObject<global::Com.Selrodex.Norsafen.Core.AndroidCaptureManager.Resolution> (_members.InstanceFields.GetObjectValue ("mResolution.Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary local reference to value's Java object, or zero for null, is stored
				// in the field and deleted in finally.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mResolution.Lcom/selrodex/norsafen/core/AndroidCaptureManager$Resolution;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <summary>
		/// Raw JNI class handle from _members, for other code in this assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/runtime/issues/95378")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Shared member table behind the four fields and both constructors.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/runtime/issues/95378")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType both come from _members and identify the Java class
			// and managed type behind this peer.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/runtime/issues/95378")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The JNI class name keys every lookup here and must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/EncoderConfig", typeof (EncoderConfig));

		/// <summary>
		/// Wraps an existing Java EncoderConfig under the ownership rule given by transfer.
		/// </summary>
		protected EncoderConfig (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='EncoderConfig']/constructor[@name='EncoderConfig' and count(parameter)=1 and parameter[1][@type='com.selrodex.norsafen.core.EncoderConfig']]"
		[Register (".ctor", "(Lcom/selrodex/norsafen/core/EncoderConfig;)V", "")]
		public unsafe EncoderConfig (global::Com.Selrodex.Norsafen.Core.EncoderConfig? config) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means Java is building this object and only needs its peer, so
			// the constructor stops here.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// config is passed as its peer's raw handle, or zero for null. The Java
				// constructor decides what it takes from that object.
				__args [0] = new JniArgumentValue (config == null ? IntPtr.Zero : ((global::Java.Lang.Object) config).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/selrodex/norsafen/core/EncoderConfig;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/selrodex/norsafen/core/EncoderConfig;)V", this, __args);
			} finally {
				// Keeps config reachable until the JNI call no longer uses its handle.
				global::System.GC.KeepAlive (config);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='EncoderConfig']/constructor[@name='EncoderConfig' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register (".ctor", "(IIIII)V", "")]
		public unsafe EncoderConfig (int width, int height, int bitRate, int frameRate, int gopSize) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same early return as the other constructor. This one has no try/finally, since ints
			// hold no references that need releasing or keeping alive.
			if (Handle != IntPtr.Zero)
				return;

			// Slots fill in parameter order to match (IIIII). For example, new EncoderConfig(1280,
			// 720, 2000000, 30, 60) puts 1280 in slot 0 and 60 in slot 4. All five share one type,
			// so swapping two arguments still compiles and passes the wrong values.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			__args [2] = new JniArgumentValue (bitRate);
			__args [3] = new JniArgumentValue (frameRate);
			__args [4] = new JniArgumentValue (gopSize);
			var __r = _members.InstanceMethods.StartCreateInstance ("(IIIII)V", this.GetType (), __args);
			// Binding the handle between the start and finish steps registers the peer before the
			// Java constructor completes.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IIIII)V", this, __args);
		}

	}
}

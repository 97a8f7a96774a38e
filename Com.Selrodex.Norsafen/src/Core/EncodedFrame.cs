/*
 * Binds the Java class EncodedFrame, a holder for a ByteBuffer, an int buffer index and an int
 * size. The properties read and write the Java fields live through the shared _members table, so
 * managed and Java code see the same values. The public constructor passes the three values to the
 * Java constructor in signature order (int, ByteBuffer, int). It follows the same field-access
 * pattern as DecodeFrameBuffer, without the timestamp and the flags.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='EncodedFrame']"
	[global::Android.Runtime.Register ("com/selrodex/norsafen/core/EncodedFrame", DoNotGenerateAcw=true)]
	public class EncodedFrame : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='EncodedFrame']/field[@name='mBuffer']"
		[Register ("mBuffer")]
		public global::Java.Nio.ByteBuffer? MBuffer {
			get {
				// Maps the field's ByteBuffer reference to a managed peer, taking over the local
				// reference. A null field gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (_members.InstanceFields.GetObjectValue ("mBuffer.Ljava/nio/ByteBuffer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary local reference to value's Java object, or zero for null, is stored
				// in the field and then deleted in finally.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mBuffer.Ljava/nio/ByteBuffer;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='EncodedFrame']/field[@name='mBufferIndex']"
		[Register ("mBufferIndex")]
		public int MBufferIndex {
			get {
				return _members.InstanceFields.GetInt32Value ("mBufferIndex.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mBufferIndex.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='EncodedFrame']/field[@name='mSize']"
		[Register ("mSize")]
		public int MSize {
			get {
				// Plain int field with no range check on either side of this property.
				return _members.InstanceFields.GetInt32Value ("mSize.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mSize.I", this, value);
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
			// Shared member table behind every field access and the constructor.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/runtime/issues/95378")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType identify the Java class and managed type behind
			// this peer, both from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "https://github.com/dotnet/runtime/issues/95378")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The JNI class name must match the Java class exactly, or the field lookups fail at run
		/// time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/EncodedFrame", typeof (EncodedFrame));

		/// <summary>
		/// Wraps an existing Java EncodedFrame under the ownership rule given by transfer.
		/// </summary>
		protected EncodedFrame (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='EncodedFrame']/constructor[@name='EncodedFrame' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer'] and parameter[3][@type='int']]"
		[Register (".ctor", "(ILjava/nio/ByteBuffer;I)V", "")]
		public unsafe EncodedFrame (int bufferIndex, global::Java.Nio.ByteBuffer? buffer, int size) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means Java is creating this object and needs only its peer, so
			// no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (bufferIndex);
				// A null buffer is passed as a zero handle, which Java receives as null. Otherwise
				// the peer's handle goes in without a new reference.
				__args [1] = new JniArgumentValue (buffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				__args [2] = new JniArgumentValue (size);
				// The object is created, then bound by SetHandle, then finished, so the peer is
				// registered before the Java constructor completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/nio/ByteBuffer;I)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/nio/ByteBuffer;I)V", this, __args);
			} finally {
				// Keeps buffer reachable until the JNI call has finished with its raw handle.
				global::System.GC.KeepAlive (buffer);
			}
		}

	}
}

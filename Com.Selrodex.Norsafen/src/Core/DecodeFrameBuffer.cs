/*
 * Wraps the Java class DecodeFrameBuffer. Each instance pairs a java.nio.ByteBuffer with an int
 * index, an int size, a long timestampUs and two boolean flags. Every property reads or writes the
 * matching Java field live through JNI, so managed and Java code always see the same values. The
 * public constructor passes bufferIndex, buffer, size and timestampUs to the Java constructor. It
 * takes no flag values, so MIsConfigData and MIsEndOfStream keep whatever the Java constructor
 * leaves until they are set through their properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Core {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='DecodeFrameBuffer']"
	[global::Android.Runtime.Register ("com/selrodex/norsafen/core/DecodeFrameBuffer", DoNotGenerateAcw=true)]
	public class DecodeFrameBuffer : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='DecodeFrameBuffer']/field[@name='mBuffer']"
		[Register ("mBuffer")]
		public global::Java.Nio.ByteBuffer? MBuffer {
			get {
				// Maps the ByteBuffer reference stored in the field to a managed peer and takes
				// over the local reference. A null field gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Nio.ByteBuffer> (_members.InstanceFields.GetObjectValue ("mBuffer.Ljava/nio/ByteBuffer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle gives a fresh local reference to value's Java object, or zero
				// for null. The finally block deletes it once the field holds the object.
				var __v = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mBuffer.Ljava/nio/ByteBuffer;", this, new JniObjectReference (__v));
				} finally {
					JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='DecodeFrameBuffer']/field[@name='mBufferIndex']"
		[Register ("mBufferIndex")]
		public int MBufferIndex {
			get {
				return _members.InstanceFields.GetInt32Value ("mBufferIndex.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mBufferIndex.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='DecodeFrameBuffer']/field[@name='mIsConfigData']"
		[Register ("mIsConfigData")]
		public bool MIsConfigData {
			get {
				// Z is the JNI code for boolean, and the value is read straight from the Java
				// field on each access.
				return _members.InstanceFields.GetBooleanValue ("mIsConfigData.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mIsConfigData.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='DecodeFrameBuffer']/field[@name='mIsEndOfStream']"
		[Register ("mIsEndOfStream")]
		public bool MIsEndOfStream {
			get {
				// Read live like the other flag, so a value set by Java shows up here on the next
				// read.
				return _members.InstanceFields.GetBooleanValue ("mIsEndOfStream.Z", this);
			}
			set {
				_members.InstanceFields.SetValue ("mIsEndOfStream.Z", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='DecodeFrameBuffer']/field[@name='mSize']"
		[Register ("mSize")]
		public int MSize {
			get {
				// Read and written as a plain int; the property does no range check.
				return _members.InstanceFields.GetInt32Value ("mSize.I", this);
			}
			set {
				_members.InstanceFields.SetValue ("mSize.I", this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='DecodeFrameBuffer']/field[@name='mTimestampUs']"
		[Register ("mTimestampUs")]
		public long MTimestampUs {
			get {
				// J marks a 64-bit long, so the full range of a C# long passes through unchanged.
				return _members.InstanceFields.GetInt64Value ("mTimestampUs.J", this);
			}
			set {
				_members.InstanceFields.SetValue ("mTimestampUs.J", this, value);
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
			// Supplies the shared member table that every field and constructor call in this class
			// uses.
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
		/// The JNI class name keys every lookup in this type and must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/core/DecodeFrameBuffer", typeof (DecodeFrameBuffer));

		/// <summary>
		/// Wraps a Java DecodeFrameBuffer that already exists, following the ownership rule given
		/// by transfer.
		/// </summary>
		protected DecodeFrameBuffer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.core']/class[@name='DecodeFrameBuffer']/constructor[@name='DecodeFrameBuffer' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='java.nio.ByteBuffer'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
		[Register (".ctor", "(ILjava/nio/ByteBuffer;IJ)V", "")]
		public unsafe DecodeFrameBuffer (int bufferIndex, global::Java.Nio.ByteBuffer? buffer, int size, long timestampUs) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means Java is building this object and only needs the peer, so
			// no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (bufferIndex);
				// A null buffer becomes a zero handle, which Java receives as null. Otherwise the
				// peer's own handle is passed without a new reference, so the peer must stay alive
				// until the call returns.
				__args [1] = new JniArgumentValue (buffer == null ? IntPtr.Zero : ((global::Java.Lang.Object) buffer).Handle);
				__args [2] = new JniArgumentValue (size);
				__args [3] = new JniArgumentValue (timestampUs);
				// The argument slots follow (ILjava/nio/ByteBuffer;IJ)V: int, ByteBuffer, int,
				// long.
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/nio/ByteBuffer;IJ)V", this.GetType (), __args);
				// The peer is bound between the start and finish steps, so it exists before the
				// Java constructor can call back into managed code.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/nio/ByteBuffer;IJ)V", this, __args);
			} finally {
				// Keeps buffer reachable until here, so the garbage collector cannot finalize its
				// peer while its raw handle is still in use by the JNI call.
				global::System.GC.KeepAlive (buffer);
			}
		}

	}
}

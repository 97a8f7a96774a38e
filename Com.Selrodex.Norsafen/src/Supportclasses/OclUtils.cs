/*
 * Exposes the static helpers of a Java utility class to managed code, plus a way to create an
 * instance of it. Each static member puts its arguments into JNI values and calls the Java method
 * through the shared `_members` cache, using its "name.signature" key. It then converts the Java
 * result back to a managed string, bool or wrapper. String arguments become JNI local references
 * that are deleted in finally blocks. Wrapper arguments are passed by their existing handles and
 * kept reachable until the call returns. The class holds no managed state, so file handling and
 * the device checks happen entirely in the Java methods.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Selrodex.Norsafen.Supportclasses {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='OclUtils']"
	[global::Android.Runtime.Register ("com/selrodex/norsafen/supportclasses/OclUtils", DoNotGenerateAcw=true)]
	public partial class OclUtils : global::Java.Lang.Object {
		/// <summary>
		/// Binds this wrapper to the Java class by its JNI name and caches the class and method IDs
		/// that the "name.signature" keys below look up. A rename of the Java class or of any
		/// method must be mirrored in these strings.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/selrodex/norsafen/supportclasses/OclUtils", typeof (OclUtils));

		/// <summary>
		/// Raw JNI handle of the Java class, read from the cached peer type instead of being looked
		/// up again.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member cache, so calls made through this binding resolve
		/// against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with `ThresholdType`, marks the Java class and managed type that this binding
		/// stands for. The runtime compares them with an instance's actual type to choose between
		/// virtual and nonvirtual Java calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. `transfer` says whether
		/// the wrapper takes over the given reference.
		/// </summary>
		protected OclUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='OclUtils']/constructor[@name='OclUtils' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OclUtils () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime or a subclass has attached a Java object.
			// Returning here avoids creating a second Java instance for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation takes three ordered steps: allocate the Java object for `GetType()` so
				// a managed subclass gets its own Java counterpart, take over its handle, then run
				// the no-argument Java constructor on it.
				var __rm = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='OclUtils']/field[@name='CUBE_MINIMUM_API_LEVEL']"
		[Register ("CUBE_MINIMUM_API_LEVEL")]
		public const int CubeMinimumApiLevel = (int) 21;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='OclUtils']/method[@name='getHostName' and count(parameter)=0]"
		public static unsafe string HostName {
			[Register ("getHostName", "()Ljava/lang/String;", "")]
			get {
				// The key is the Java method name followed by its JNI signature.
				// `()Ljava/lang/String;` means no arguments and a String result.
				const string __id = "getHostName.()Ljava/lang/String;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Copies the returned Java string into a managed string. `TransferLocalRef`
					// releases the local reference that the call produced.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='OclUtils']/method[@name='isBluetoothLeSupported' and count(parameter)=0]"
		public static unsafe bool IsBluetoothLeSupported {
			[Register ("isBluetoothLeSupported", "()Z", "")]
			get {
				const string __id = "isBluetoothLeSupported.()Z";
				try {
					// `Z` in the signature marks a Java boolean, which comes back as a bool with
					// no further conversion.
					return _members.StaticMethods.InvokeBooleanMethod (__id, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='OclUtils']/method[@name='isExternalStorageWritable' and count(parameter)=0]"
		public static unsafe bool IsExternalStorageWritable {
			[Register ("isExternalStorageWritable", "()Z", "")]
			get {
				const string __id = "isExternalStorageWritable.()Z";
				try {
					// Nothing is cached on the managed side, so every read of this property asks
					// the Java method again.
					return _members.StaticMethods.InvokeBooleanMethod (__id, null);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='OclUtils']/method[@name='FileExists' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("FileExists", "(Ljava/lang/String;Ljava/lang/String;)Z", "")]
		public static unsafe bool FileExists (string? path, string? name)
		{
			// Each string argument becomes a new JNI local reference. Both are created before the
			// try so the finally can delete them; otherwise repeated calls would keep filling the
			// thread's local reference table.
			IntPtr native_path = global::Android.Runtime.JNIEnv.NewString (path);
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				// Arguments go in a stack-allocated array in Java parameter order: index 0 is
				// `path`, index 1 is `name`.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (native_name);
				const string __id = "FileExists.(Ljava/lang/String;Ljava/lang/String;)Z";
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Runs whether the Java call returns or throws, so neither local reference
				// outlives the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='OclUtils']/method[@name='Path' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("Path", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? Path (string? path1, string? path2)
		{
			// Uses the same marshalling as `FileExists`. How `path1` and `path2` are combined is
			// decided by the Java method; only its String result is converted here.
			IntPtr native_path1 = global::Android.Runtime.JNIEnv.NewString (path1);
			IntPtr native_path2 = global::Android.Runtime.JNIEnv.NewString (path2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_path1);
				__args [1] = new JniArgumentValue (native_path2);
				const string __id = "Path.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_path2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='OclUtils']/method[@name='as' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='java.lang.Object']]"
		[Register ("as", "(Ljava/lang/Class;Ljava/lang/Object;)Ljava/lang/Object;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
		public static unsafe global::Java.Lang.Object? As (global::Java.Lang.Class? t, global::Java.Lang.Object? o)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null wrapper is sent as a JNI null reference instead of being dereferenced.
				// Otherwise the wrapper's existing handle is passed, with no new reference
				// created.
				__args [0] = new JniArgumentValue (t == null ? IntPtr.Zero : ((global::Java.Lang.Object) t).Handle);
				__args [1] = new JniArgumentValue (o == null ? IntPtr.Zero : ((global::Java.Lang.Object) o).Handle);
				// `T` is a Java type parameter that does not exist at the JNI level. The signature
				// therefore takes and returns plain Object, and the Class argument carries the
				// type at run time.
				const string __id = "as.(Ljava/lang/Class;Ljava/lang/Object;)Ljava/lang/Object;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is requested as `Java.Lang.Object`. A caller that needs a specific
				// binding type may have to convert it with a Java-aware cast such as `JavaCast`.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps `t` and `o` reachable until the Java call has finished, so their handles
				// cannot be released while the call is still using them.
				GC.KeepAlive (t);
				GC.KeepAlive (o);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='OclUtils']/method[@name='copyFile' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.io.File']]"
		[Register ("copyFile", "(Ljava/io/File;Ljava/io/File;)V", "")]
		public static unsafe void CopyFile (global::Java.IO.File? source, global::Java.IO.File? dest)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// File arguments are passed by their existing handles and nothing is allocated.
				// The finally block therefore only needs `KeepAlive`, unlike the string methods,
				// which must delete local references.
				__args [0] = new JniArgumentValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new JniArgumentValue (dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				const string __id = "copyFile.(Ljava/io/File;Ljava/io/File;)V";
				// Returns nothing. A Java exception thrown by `copyFile` is raised here as a
				// managed exception.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (source);
				GC.KeepAlive (dest);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='OclUtils']/method[@name='copyFolder' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.io.File']]"
		[Register ("copyFolder", "(Ljava/io/File;Ljava/io/File;)V", "")]
		public static unsafe void CopyFolder (global::Java.IO.File? src, global::Java.IO.File? dest)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (src == null ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				__args [1] = new JniArgumentValue (dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				const string __id = "copyFolder.(Ljava/io/File;Ljava/io/File;)V";
				// Marshalled the same way as `CopyFile`; only the Java method key differs.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (src);
				GC.KeepAlive (dest);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='OclUtils']/method[@name='deleteFile' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='boolean']]"
		[Register ("deleteFile", "(Ljava/io/File;Z)V", "")]
		public static unsafe void DeleteFile (global::Java.IO.File? src, bool deleteBaseDir)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (src == null ? IntPtr.Zero : ((global::Java.Lang.Object) src).Handle);
				// The flag travels by value as a JNI boolean (`Z` in the signature), so it needs
				// no cleanup.
				__args [1] = new JniArgumentValue (deleteBaseDir);
				const string __id = "deleteFile.(Ljava/io/File;Z)V";
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (src);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='OclUtils']/method[@name='getAlbumStorageDir' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getAlbumStorageDir", "(Ljava/lang/String;)Ljava/io/File;", "")]
		public static unsafe global::Java.IO.File? GetAlbumStorageDir (string? albumName)
		{
			// `albumName` becomes a local reference that is freed in the finally. The returned
			// Java File is wrapped by `GetObject`, which takes over the result's local reference.
			IntPtr native_albumName = global::Android.Runtime.JNIEnv.NewString (albumName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_albumName);
				const string __id = "getAlbumStorageDir.(Ljava/lang/String;)Ljava/io/File;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Java.IO.File> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_albumName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='OclUtils']/method[@name='getFileExtension' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getFileExtension", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? GetFileExtension (string? filePath)
		{
			// What counts as an extension, and whether the dot is kept, is decided in the Java
			// method. This wrapper only converts the strings in each direction.
			IntPtr native_filePath = global::Android.Runtime.JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filePath);
				const string __id = "getFileExtension.(Ljava/lang/String;)Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='OclUtils']/method[@name='getStackString' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("getStackString", "(Ljava/lang/Throwable;)Ljava/lang/String;", "")]
		public static unsafe string? GetStackString (global::Java.Lang.Throwable? t)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Takes a Java Throwable wrapper, not a .NET Exception, and passes its handle
				// directly.
				__args [0] = new JniArgumentValue (t == null ? IntPtr.Zero : ((global::Java.Lang.Object) t).Handle);
				const string __id = "getStackString.(Ljava/lang/Throwable;)Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (t);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='OclUtils']/method[@name='isOpenGLES20Supported' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isOpenGLES20Supported", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsOpenGLES20Supported (global::Android.Content.Context? context)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a JNI null reference. What happens then depends on the
				// Java method.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				const string __id = "isOpenGLES20Supported.(Landroid/content/Context;)Z";
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='OclUtils']/method[@name='moveFile' and count(parameter)=2 and parameter[1][@type='java.io.File'] and parameter[2][@type='java.io.File']]"
		[Register ("moveFile", "(Ljava/io/File;Ljava/io/File;)V", "")]
		public static unsafe void MoveFile (global::Java.IO.File? source, global::Java.IO.File? dest)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (source == null ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [1] = new JniArgumentValue (dest == null ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				const string __id = "moveFile.(Ljava/io/File;Ljava/io/File;)V";
				// Marshalled the same way as `CopyFile`, with the same two File arguments.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (source);
				GC.KeepAlive (dest);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='OclUtils']/method[@name='platformSupportsCube' and count(parameter)=0]"
		[Register ("platformSupportsCube", "()Z", "")]
		public static unsafe bool PlatformSupportsCube ()
		{
			const string __id = "platformSupportsCube.()Z";
			try {
				// The check runs in Java. The `CubeMinimumApiLevel` constant above is never read
				// by this wrapper, and as a C# const its value is built into callers at compile
				// time.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.selrodex.norsafen.supportclasses']/class[@name='OclUtils']/method[@name='removeFileExtension' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeFileExtension", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string? RemoveFileExtension (string? filePath)
		{
			// Counterpart of `GetFileExtension` with the same marshalling: one local reference in,
			// one converted string out.
			IntPtr native_filePath = global::Android.Runtime.JNIEnv.NewString (filePath);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_filePath);
				const string __id = "removeFileExtension.(Ljava/lang/String;)Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_filePath);
			}
		}

	}
}

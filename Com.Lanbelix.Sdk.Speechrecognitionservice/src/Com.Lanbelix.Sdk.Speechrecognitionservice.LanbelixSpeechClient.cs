/*
 * Wraps a Java speech-recognition client class for C# over JNI. Managed code can use it to build a
 * vocabulary of plain, keycode and intent phrases, set stop, wake-word and voice-off phrases,
 * store and retrieve named vocabularies, and read or set timeouts. Every managed-to-Java call,
 * constructors included, goes through the one static _members table, which resolves the Java class
 * and caches method IDs from "name.descriptor" keys. Calls from Java come in through the n_
 * methods, which each Get…Handler lazily wraps as a delegate so that a Java call can reach a
 * managed override. Instance members need a Java object bound first by one of the four public
 * constructors, while the static members need only a Context or nothing at all.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Lanbelix.Sdk.Speechrecognitionservice {
	/// <summary>
	/// A speech library client that encapsulates all interactions with the Recognizer.
	/// </summary>
	/// <remarks>
	///    To use this class, the developer follows these steps:
	///    <list type="bullet">
	///      <item>1. Create a LanbelixSpeechClient object, passing an Android AccessibilityService, Activity, Fragment
	///           or InputMethodService to the constructor.</item>
	///      <item>2. Initialize the vocabulary using InsertPhrase.</item>
	///      <item>3. Also defined are: Control(type, params) and DefineIntent(label, intent).</item>
	///      <item>4. Call EnableRecognizer to enable the Recognizer.</item>
	/// </list>
	/// </remarks>
	[global::Android.Runtime.Register ("com/lanbelix/sdk/speechrecognitionservice/LanbelixSpeechClient", DoNotGenerateAcw=true)]
	public class LanbelixSpeechClient : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/field[@name='ACTION_VOICE_COMMAND']"
		[Register ("ACTION_VOICE_COMMAND")]
		public const string ActionVoiceCommand = "com.lanbelix.action.VOICE_COMMAND";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/field[@name='BUILT_IN_ACTION_ASSISTANT']"
		[Register ("BUILT_IN_ACTION_ASSISTANT")]
		public const int BuiltInActionAssistant = 10;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/field[@name='BUILT_IN_ACTION_ASSIST_ALEXA']"
		[Register ("BUILT_IN_ACTION_ASSIST_ALEXA")]
		public const int BuiltInActionAssistAlexa = 11;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/field[@name='BUILT_IN_ACTION_ASSIST_GOOGLE']"
		[Register ("BUILT_IN_ACTION_ASSIST_GOOGLE")]
		public const int BuiltInActionAssistGoogle = 12;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/field[@name='BUILT_IN_ACTION_CLEAR_NOTIFICATIONS']"
		[Register ("BUILT_IN_ACTION_CLEAR_NOTIFICATIONS")]
		public const int BuiltInActionClearNotifications = 7;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/field[@name='BUILT_IN_ACTION_COMMAND_LIST']"
		[Register ("BUILT_IN_ACTION_COMMAND_LIST")]
		public const int BuiltInActionCommandList = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/field[@name='BUILT_IN_ACTION_FLASHLIGHT_OFF']"
		[Register ("BUILT_IN_ACTION_FLASHLIGHT_OFF")]
		public const int BuiltInActionFlashlightOff = 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/field[@name='BUILT_IN_ACTION_FLASHLIGHT_ON']"
		[Register ("BUILT_IN_ACTION_FLASHLIGHT_ON")]
		public const int BuiltInActionFlashlightOn = 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/field[@name='BUILT_IN_ACTION_SLEEP']"
		[Register ("BUILT_IN_ACTION_SLEEP")]
		public const int BuiltInActionSleep = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/field[@name='BUILT_IN_ACTION_SPEECH_SETTINGS']"
		[Register ("BUILT_IN_ACTION_SPEECH_SETTINGS")]
		public const int BuiltInActionSpeechSettings = 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/field[@name='BUILT_IN_ACTION_START_RECORDING']"
		[Register ("BUILT_IN_ACTION_START_RECORDING")]
		public const int BuiltInActionStartRecording = 8;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/field[@name='BUILT_IN_ACTION_TAKE_PHOTO']"
		[Register ("BUILT_IN_ACTION_TAKE_PHOTO")]
		public const int BuiltInActionTakePhoto = 9;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/field[@name='BUILT_IN_ACTION_VIEW_NOTIFICATIONS']"
		[Register ("BUILT_IN_ACTION_VIEW_NOTIFICATIONS")]
		public const int BuiltInActionViewNotifications = 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/field[@name='EXTRA_PAUSE_ACCESSIBILITY']"
		[Register ("EXTRA_PAUSE_ACCESSIBILITY")]
		public const string ExtraPauseAccessibility = "pause_accessibility";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/field[@name='EXTRA_VOCAB_KB_PHRASES']"
		[Register ("EXTRA_VOCAB_KB_PHRASES")]
		public const string ExtraVocabKbPhrases = "kb_phrases";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/field[@name='EXTRA_VOCAB_KB_SUBSTITUTION']"
		[Register ("EXTRA_VOCAB_KB_SUBSTITUTION")]
		public const string ExtraVocabKbSubstitution = "kb_subst";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/field[@name='KEY_FREQ_REPEATING']"
		[Register ("KEY_FREQ_REPEATING")]
		public const int KeyFreqRepeating = 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/field[@name='KEY_FREQ_SINGLE_OR_REPEAT']"
		[Register ("KEY_FREQ_SINGLE_OR_REPEAT")]
		public const int KeyFreqSingleOrRepeat = 0;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/field[@name='KEY_FREQ_SINGLE_PRESS']"
		[Register ("KEY_FREQ_SINGLE_PRESS")]
		public const int KeyFreqSinglePress = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/field[@name='PHRASE_STRING_EXTRA']"
		[Register ("PHRASE_STRING_EXTRA")]
		public const string PhraseStringExtra = "phrase";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/field[@name='RECOGNIZER_ACTIVE_BOOL_EXTRA']"
		[Register ("RECOGNIZER_ACTIVE_BOOL_EXTRA")]
		public const string RecognizerActiveBoolExtra = "active";

		/// <summary>
		/// The one lookup table shared by every call in this class, keyed by the JNI class name,
		/// which must match the Register attribute on the class. It resolves the Java class once
		/// and caches a method ID per "name.descriptor" key, so later calls skip the lookup.
		/// Pairing it with typeof(LanbelixSpeechClient) records which managed type declares this
		/// Java class, and the invoke helpers compare the live object's type against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/lanbelix/sdk/speechrecognitionservice/LanbelixSpeechClient", typeof (LanbelixSpeechClient));

		/// <summary>
		/// Raw jclass handle held by the shared table. The table owns this handle, so callers use
		/// it as is and do not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Every instance returns the same static table, so all instances share the cached
			// method IDs.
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
		/// The runtime uses this constructor to wrap a Java object that already exists, such as one
		/// returned from a Java call, instead of allocating a new one. transfer tells the base
		/// whether it takes over javaReference and must later release it, or leaves that reference
		/// with the caller (DoNotTransfer).
		/// </summary>
		protected LanbelixSpeechClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/constructor[@name='LanbelixSpeechClient' and count(parameter)=1 and parameter[1][@type='android.accessibilityservice.AccessibilityService']]"
		[Register (".ctor", "(Landroid/accessibilityservice/AccessibilityService;)V", "")]
		public unsafe LanbelixSpeechClient (global::Android.AccessibilityServices.AccessibilityService service) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Ordinary construction leaves Handle at zero after the base call. A non-zero value
			// means the runtime is attaching a managed peer to a Java object that already exists.
			// Allocating again here would create a second Java object that nothing is bound to.
			if (Handle != IntPtr.Zero)
				return;

			// The finally block has to run even when allocation or the Java constructor throws, so
			// that service stays reachable for the whole JNI sequence.
			try {
				// One slot per parameter in
				// "(Landroid/accessibilityservice/AccessibilityService;)V". Stack memory needs no
				// freeing and lasts only until this constructor returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the service's existing handle without making a new reference, so nothing
				// has to be deleted afterwards. A null service becomes a zero handle, which JNI
				// delivers to Java as null.
				__args [0] = new JniArgumentValue (service == null ? IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
				// GetType() is used instead of typeof(LanbelixSpeechClient), so a managed subclass
				// gets its own Java class allocated. With the base type here, overrides in the
				// subclass would never be reached from Java.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/accessibilityservice/AccessibilityService;)V", GetType (), __args);
				// Binds the new Java object to this instance before construction finishes.
				// TransferLocalRef lets the instance take over the local reference returned by the
				// allocation, so that reference is not deleted separately here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same descriptor and arguments used for the
				// allocation. It must follow SetHandle, so that any call back from Java during
				// construction already finds this instance as the peer.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/accessibilityservice/AccessibilityService;)V", this, __args);
			} finally {
				// Only a raw copy of service's handle sits in __args, and the garbage collector
				// cannot see that use. Keeping service alive to this point stops the wrapper from
				// being collected and its handle released while Java still reads it.
				global::System.GC.KeepAlive (service);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/constructor[@name='LanbelixSpeechClient' and count(parameter)=1 and parameter[1][@type='android.app.Activity']]"
		[Register (".ctor", "(Landroid/app/Activity;)V", "")]
		public unsafe LanbelixSpeechClient (global::Android.App.Activity activity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The same early return as the other constructors: with a handle already set, the Java
			// object exists and only the managed peer is being attached.
			if (Handle != IntPtr.Zero)
				return;

			// Guarantees that activity is kept alive for the whole sequence, whether creation
			// succeeds or throws.
			try {
				// Sized 1 for the one Activity parameter. The count has to change together with
				// the descriptor string if the signature ever does.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null activity reaches the Java constructor as null, and what happens then is
				// up to the Java code.
				__args [0] = new JniArgumentValue (activity == null ? IntPtr.Zero : ((global::Java.Lang.Object) activity).Handle);
				// The descriptor "(Landroid/app/Activity;)V" selects the Java constructor taking
				// one Activity. V is the void return that every JNI constructor descriptor
				// carries.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Activity;)V", GetType (), __args);
				// Handle is non-zero from here on, which is exactly what the guard at the top of
				// each constructor tests.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Second half of the two-step creation. It must come after SetHandle and use the
				// exact descriptor passed to StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Activity;)V", this, __args);
			} finally {
				// Keeps the activity wrapper alive while its raw handle sits in __args; otherwise
				// it could be collected once its last managed use above has passed.
				global::System.GC.KeepAlive (activity);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/constructor[@name='LanbelixSpeechClient' and count(parameter)=1 and parameter[1][@type='android.app.Fragment']]"
		[Obsolete ("deprecated")]
		[Register (".ctor", "(Landroid/app/Fragment;)V", "")]
		public unsafe LanbelixSpeechClient (global::Android.App.Fragment fragment) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Although this overload is marked obsolete, it builds the Java object by the same
			// steps as the other constructors, including this early return for an existing handle.
			if (Handle != IntPtr.Zero)
				return;

			// Ensures the fragment is kept alive during the JNI calls, even when one of them
			// throws.
			try {
				// One slot, matching the single Fragment parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The argument's static type must match "(Landroid/app/Fragment;)V", because the
				// Java constructor is found by that string. A null fragment is passed as Java
				// null.
				__args [0] = new JniArgumentValue (fragment == null ? IntPtr.Zero : ((global::Java.Lang.Object) fragment).Handle);
				// The allocation uses the fragment descriptor, so the Java side runs its Fragment
				// constructor and no other.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/app/Fragment;)V", GetType (), __args);
				// From this point the instance owns the Java reference produced by the allocation.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Finishes construction with the same descriptor and argument block that the
				// allocation received.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/app/Fragment;)V", this, __args);
			} finally {
				// The fragment wrapper must outlive the JNI calls that read its raw handle.
				global::System.GC.KeepAlive (fragment);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/constructor[@name='LanbelixSpeechClient' and count(parameter)=1 and parameter[1][@type='android.inputmethodservice.InputMethodService']]"
		[Register (".ctor", "(Landroid/inputmethodservice/InputMethodService;)V", "")]
		public unsafe LanbelixSpeechClient (global::Android.InputMethodServices.InputMethodService service) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means a Java-created object is being attached, so no
			// new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// The try/finally exists only for the KeepAlive below, because the service's handle is
			// borrowed and needs no deletion.
			try {
				// One slot for the InputMethodService parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The existing handle is passed without a new reference, and a null service goes
				// to Java as null.
				__args [0] = new JniArgumentValue (service == null ? IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
				// "(Landroid/inputmethodservice/InputMethodService;)V" is the fourth constructor
				// signature. It is told apart from the AccessibilityService one only by the
				// parameter's class name in the descriptor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/inputmethodservice/InputMethodService;)V", GetType (), __args);
				// Takes over the allocated object's local reference, as in the other constructors.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the remaining constructor step now that the handle is bound.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/inputmethodservice/InputMethodService;)V", this, __args);
			} finally {
				// Holds the service wrapper alive until Java has finished with its handle.
				global::System.GC.KeepAlive (service);
			}
		}

		/// <summary>
		/// Holds the callback delegate for getIntentLabels once it is built. Because the field is
		/// static, all instances and all managed subclasses share one delegate.
		/// </summary>
		static Delegate cb_getIntentLabels;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on IntentLabels. When the Java
		/// class behind a managed subclass registers its native methods, the runtime calls this
		/// method to get the delegate that Java invokes for getIntentLabels.
		/// </summary>
		static Delegate GetGetIntentLabelsHandler ()
		{
			// Built on the first request and reused after that. CreateDelegate wraps
			// n_GetIntentLabels so that a managed exception is raised as a Java exception instead
			// of escaping through the native frame.
			if (cb_getIntentLabels == null)
				cb_getIntentLabels = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetIntentLabels);
			// Later requests get the cached delegate without creating a new one.
			return cb_getIntentLabels;
		}

		/// <summary>
		/// Entry point for calls from Java. jnienv is the calling thread's JNI environment, and
		/// native__this is the Java object the method was called on.
		/// </summary>
		static IntPtr n_GetIntentLabels (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer of native__this, borrowing the reference (DoNotTransfer)
			// because Java still owns it, then reads the virtual property so that an override
			// runs. The list goes back as a new local reference, which JNI returns to the Java
			// caller.
			return JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IntentLabels);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual, so a managed subclass can override it; the override is what Java's
		/// getIntentLabels reaches through the handler above. The getter asks Java again on every
		/// access and stores nothing here.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> IntentLabels {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='getIntentLabels' and count(parameter)=0]"
			[Register ("getIntentLabels", "()Ljava/util/List;", "GetGetIntentLabelsHandler")]
			get {
				// Lookup key made of the Java method name, a dot, then its JNI descriptor.
				// "()Ljava/util/List;" reads as no parameters, returning java.util.List. It must
				// equal the pair in the Register attribute, or the method lookup fails.
				const string __id = "getIntentLabels.()Ljava/util/List;";
		
				// The call dispatches virtually when this object's runtime type is exactly
				// LanbelixSpeechClient. For a managed subclass it calls this class's Java method
				// non-virtually, so base.IntentLabels inside an override reaches the Java code
				// instead of recursing back into the override. The null argument block matches the
				// empty parameter list in the descriptor.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the returned local reference to the new list wrapper, so
				// it is not deleted here. A Java null comes back as a null list rather than an
				// empty one, so callers should check before iterating.
				return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for the parameterless getPhrases. The overload that takes a substitution
		/// string has its own cache further down, because Java tells the two apart by descriptor.
		/// </summary>
		static Delegate cb_getPhrases;
#pragma warning disable 0169
		/// <summary>
		/// Supplies that delegate when the runtime registers native methods for a Java class that
		/// backs a managed subclass.
		/// </summary>
		static Delegate GetGetPhrasesHandler ()
		{
			// Created once; the null check keeps later calls from building new wrappers.
			if (cb_getPhrases == null)
				cb_getPhrases = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPhrases);
			return cb_getPhrases;
		}

		/// <summary>
		/// Borrows the peer, reads the virtual Phrases so that an override runs, and returns the
		/// list to Java as a local reference.
		/// </summary>
		static IntPtr n_GetPhrases (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Phrases);
		}
#pragma warning restore 0169

		/// <summary>
		/// Getter only. The list is fetched from Java on each access and is not kept in a field
		/// here.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> Phrases {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='getPhrases' and count(parameter)=0]"
			[Register ("getPhrases", "()Ljava/util/List;", "GetGetPhrasesHandler")]
			get {
				// The zero-parameter form of getPhrases. The one-parameter getPhrases below uses
				// "(Ljava/lang/String;)Ljava/util/List;", so the two keys never collide in the
				// method cache.
				const string __id = "getPhrases.()Ljava/util/List;";
		
				// null is passed for the argument block because the descriptor lists no
				// parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A wrapper that owns the returned reference, or null when Java returned null.
				return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for the int timeout getter. An int return needs no reference conversion
		/// on its way back to Java.
		/// </summary>
		static Delegate cb_getRecognizerTimeoutConfig;
#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first use, then hands out the cached one.
		/// </summary>
		static Delegate GetGetRecognizerTimeoutConfigHandler ()
		{
			if (cb_getRecognizerTimeoutConfig == null)
				cb_getRecognizerTimeoutConfig = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRecognizerTimeoutConfig);
			return cb_getRecognizerTimeoutConfig;
		}

		/// <summary>
		/// Returns the int straight to Java; unlike the list callbacks, it creates no local
		/// reference.
		/// </summary>
		static int n_GetRecognizerTimeoutConfig (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the peer and reads the virtual property, so a managed override supplies the
			// value that Java sees.
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RecognizerTimeoutConfig;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only on the managed side; there is no setter on this property. The value is fetched
		/// from Java on each access.
		/// </summary>
		public virtual unsafe int RecognizerTimeoutConfig {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='getRecognizerTimeoutConfig' and count(parameter)=0]"
			[Register ("getRecognizerTimeoutConfig", "()I", "GetGetRecognizerTimeoutConfigHandler")]
			get {
				// "()I" means no parameters and an int result.
				const string __id = "getRecognizerTimeoutConfig.()I";
		
				// The Int32 invoke helper returns the value directly, so no handle conversion or
				// cleanup follows.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Callback cache for getRecognizerTimeoutMax, built on first request like the other
		/// handlers.
		/// </summary>
		static Delegate cb_getRecognizerTimeoutMax;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of RecognizerTimeoutMax, which is how the runtime finds
		/// it.
		/// </summary>
		static Delegate GetGetRecognizerTimeoutMaxHandler ()
		{
			if (cb_getRecognizerTimeoutMax == null)
				cb_getRecognizerTimeoutMax = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRecognizerTimeoutMax);
			return cb_getRecognizerTimeoutMax;
		}

		/// <summary>
		/// Hands Java the int from the virtual property of the borrowed peer.
		/// </summary>
		static int n_GetRecognizerTimeoutMax (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RecognizerTimeoutMax;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only int, fetched from Java on every access.
		/// </summary>
		public virtual unsafe int RecognizerTimeoutMax {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='getRecognizerTimeoutMax' and count(parameter)=0]"
			[Register ("getRecognizerTimeoutMax", "()I", "GetGetRecognizerTimeoutMaxHandler")]
			get {
				// Same "()I" shape as the configured-timeout getter, but keyed to a different Java
				// method.
				const string __id = "getRecognizerTimeoutMax.()I";
		
				// The int comes back by value, so the result is returned without any cleanup step.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Callback cache for getStopPhrases.
		/// </summary>
		static Delegate cb_getStopPhrases;
#pragma warning disable 0169
		static Delegate GetGetStopPhrasesHandler ()
		{
			// Lazily builds the exception-wrapping delegate around n_GetStopPhrases.
			if (cb_getStopPhrases == null)
				cb_getStopPhrases = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStopPhrases);
			return cb_getStopPhrases;
		}

		/// <summary>
		/// Converts whatever list the virtual StopPhrases returns into a Java List local reference
		/// for the caller.
		/// </summary>
		static IntPtr n_GetStopPhrases (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StopPhrases);
		}
#pragma warning restore 0169

		/// <summary>
		/// Stop phrases as the Java side reports them. The list is read from Java each time and not
		/// cached here.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> StopPhrases {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='getStopPhrases' and count(parameter)=0]"
			[Register ("getStopPhrases", "()Ljava/util/List;", "GetGetStopPhrasesHandler")]
			get {
				// No parameters, returning java.util.List, as in the other phrase-list getters.
				const string __id = "getStopPhrases.()Ljava/util/List;";
		
				// No arguments are passed, because the descriptor declares none.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Null when Java returns null; otherwise the wrapper takes ownership of the
				// reference.
				return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getStoredVocabularyNames.
		/// </summary>
		static Delegate cb_getStoredVocabularyNames;
#pragma warning disable 0169
		/// <summary>
		/// Supplies that callback when native methods are registered for a managed subclass.
		/// </summary>
		static Delegate GetGetStoredVocabularyNamesHandler ()
		{
			if (cb_getStoredVocabularyNames == null)
				cb_getStoredVocabularyNames = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStoredVocabularyNames);
			return cb_getStoredVocabularyNames;
		}

		/// <summary>
		/// Reads the virtual StoredVocabularyNames on the borrowed peer and converts it to a Java
		/// list reference.
		/// </summary>
		static IntPtr n_GetStoredVocabularyNames (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).StoredVocabularyNames);
		}
#pragma warning restore 0169

		/// <summary>
		/// The stored vocabulary names, returned as a Java list of strings. A null list and an
		/// empty list are different results here.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> StoredVocabularyNames {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='getStoredVocabularyNames' and count(parameter)=0]"
			[Register ("getStoredVocabularyNames", "()Ljava/util/List;", "GetGetStoredVocabularyNamesHandler")]
			get {
				// The key pairs the Java method name with its List-returning, parameterless
				// descriptor.
				const string __id = "getStoredVocabularyNames.()Ljava/util/List;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The wrapper owns the returned reference, so it is not deleted here.
				return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getVoiceOffPhrases.
		/// </summary>
		static Delegate cb_getVoiceOffPhrases;
#pragma warning disable 0169
		/// <summary>
		/// Lazily provides the delegate that Java-side registration binds to n_GetVoiceOffPhrases.
		/// </summary>
		static Delegate GetGetVoiceOffPhrasesHandler ()
		{
			if (cb_getVoiceOffPhrases == null)
				cb_getVoiceOffPhrases = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVoiceOffPhrases);
			return cb_getVoiceOffPhrases;
		}

		/// <summary>
		/// Converts the managed peer's VoiceOffPhrases into a local Java list reference returned to
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetVoiceOffPhrases (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).VoiceOffPhrases);
		}
#pragma warning restore 0169

		/// <summary>
		/// Voice-off phrases as the Java side reports them, fetched on each access.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> VoiceOffPhrases {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='getVoiceOffPhrases' and count(parameter)=0]"
			[Register ("getVoiceOffPhrases", "()Ljava/util/List;", "GetGetVoiceOffPhrasesHandler")]
			get {
				// Key for the parameterless getVoiceOffPhrases lookup.
				const string __id = "getVoiceOffPhrases.()Ljava/util/List;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null Java result gives a null list.
				return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback cache for getWakeWordPhrases.
		/// </summary>
		static Delegate cb_getWakeWordPhrases;
#pragma warning disable 0169
		/// <summary>
		/// Provides the wrapped delegate named in the Register attribute of WakeWordPhrases.
		/// </summary>
		static Delegate GetGetWakeWordPhrasesHandler ()
		{
			if (cb_getWakeWordPhrases == null)
				cb_getWakeWordPhrases = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWakeWordPhrases);
			return cb_getWakeWordPhrases;
		}

		/// <summary>
		/// Borrows the peer, reads the virtual WakeWordPhrases and returns it to Java as a list
		/// reference.
		/// </summary>
		static IntPtr n_GetWakeWordPhrases (IntPtr jnienv, IntPtr native__this)
		{
			return JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).WakeWordPhrases);
		}
#pragma warning restore 0169

		/// <summary>
		/// Wake-word phrases, read from Java on each access.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<string> WakeWordPhrases {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='getWakeWordPhrases' and count(parameter)=0]"
			[Register ("getWakeWordPhrases", "()Ljava/util/List;", "GetGetWakeWordPhrasesHandler")]
			get {
				// The same "()Ljava/util/List;" shape as the other list getters; only the method
				// name differs.
				const string __id = "getWakeWordPhrases.()Ljava/util/List;";
		
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned reference is owned by the new wrapper.
				return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='getEngineVersion' and count(parameter)=0]"
		public static unsafe float EngineVersion {
			// Static member. Its Register attribute has an empty handler name, so it cannot be
			// overridden from Java or from a managed subclass, and it needs no instance.
			[Register ("getEngineVersion", "()F", "")] get {
				// "()F" is a float result with no parameters. The Single helper returns it
				// directly, and null stands for the empty argument list.
				return _members.StaticMethods.InvokeSingleMethod ("getEngineVersion.()F", null);
			}
		}

		/// <summary>
		/// Callback cache for CancelRepeatingCharacters.
		/// </summary>
		static Delegate cb_CancelRepeatingCharacters;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of CancelRepeatingCharacters, which is how the runtime
		/// finds it for registration.
		/// </summary>
		static Delegate GetCancelRepeatingCharactersHandler ()
		{
			if (cb_CancelRepeatingCharacters == null)
				cb_CancelRepeatingCharacters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_CancelRepeatingCharacters);
			return cb_CancelRepeatingCharacters;
		}

		/// <summary>
		/// Returns to Java the bool from the virtual method, so an override decides the result.
		/// </summary>
		static bool n_CancelRepeatingCharacters (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).CancelRepeatingCharacters ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='CancelRepeatingCharacters' and count(parameter)=0]"
		[Register ("CancelRepeatingCharacters", "()Z", "GetCancelRepeatingCharactersHandler")]
		public virtual unsafe bool CancelRepeatingCharacters ()
		{
			// The Java method name starts with a capital C. The key must keep that exact case,
			// because JNI method lookup is case-sensitive.
			const string __id = "CancelRepeatingCharacters.()Z";
		
			// Z in the descriptor maps to a C# bool, which is returned unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Cache for the one-string control callback. The two-string overload keeps a separate
		/// cache because its descriptor differs.
		/// </summary>
		static Delegate cb_control_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_Control_Ljava_lang_String_ for native-method registration.
		/// </summary>
		static Delegate GetControl_Ljava_lang_String_Handler ()
		{
			if (cb_control_Ljava_lang_String_ == null)
				cb_control_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Control_Ljava_lang_String_);
			return cb_control_Ljava_lang_String_;
		}

		/// <summary>
		/// Java passes the type string as a reference it still owns.
		/// </summary>
		static bool n_Control_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetString reads the string with DoNotTransfer and leaves releasing it to Java. A
			// Java null arrives as a null C# string.
			string type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			// Calls the virtual Control on the peer, so a subclass override decides the bool
			// returned to Java.
			bool __ret = __this.Control (type);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='control' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("control", "(Ljava/lang/String;)Z", "GetControl_Ljava_lang_String_Handler")]
		public virtual unsafe bool Control (string type)
		{
			// "(Ljava/lang/String;)Z" means one String parameter and a boolean result.
			const string __id = "control.(Ljava/lang/String;)Z";
			
			// NewString makes a Java copy of type as a local reference, which stays valid only
			// until the finally block deletes it.
			IntPtr native_type = JNIEnv.NewString (type);
			// The try/finally deletes the local reference even if the Java method throws. Local
			// references add up within a JNI frame, and each frame holds only a limited number.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_type);
				// The string handle fills the only slot before the Java method is invoked on this
				// object.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deleted here and not earlier, because the handle in __args must stay valid until
				// the Java call has returned.
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		/// <summary>
		/// Cache for the two-string control callback.
		/// </summary>
		static Delegate cb_control_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Provides the delegate named in the Register attribute of Control(string, string).
		/// </summary>
		static Delegate GetControl_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_control_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_control_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_Control_Ljava_lang_String_Ljava_lang_String_);
			return cb_control_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are references that Java still owns; either one may be null.
		/// </summary>
		static bool n_Control_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native__params)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Read without taking ownership, like every borrowed argument in these callbacks.
			string type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			// @params only escapes the C# keyword. The Java side binds arguments by position, not
			// by name.
			string @params = JNIEnv.GetString (native__params, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a managed override handle the two-argument form.
			bool __ret = __this.Control (type, @params);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='control' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("control", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetControl_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool Control (string type, string @params)
		{
			// Two String parameters, then a boolean result. The slots below must follow this
			// order, type first and params second.
			const string __id = "control.(Ljava/lang/String;Ljava/lang/String;)Z";
			
			// Each string gets its own local reference; both are released in the finally block.
			IntPtr native_type = JNIEnv.NewString (type);
			IntPtr native__params = JNIEnv.NewString (@params);
			try {
				// Two slots, one per parameter in the descriptor.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_type);
				__args [1] = new JniArgumentValue (native__params);
				// Invoked on this object with both string handles in place.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both local references are released whether the call returned normally or threw.
				JNIEnv.DeleteLocalRef (native_type);
				JNIEnv.DeleteLocalRef (native__params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='convertPhraseToReplyFormat' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("convertPhraseToReplyFormat", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string ConvertPhraseToReplyFormat (string phrase)
		{
			// Static and handler-less, so it needs no client instance and cannot be overridden.
			const string __id = "convertPhraseToReplyFormat.(Ljava/lang/String;)Ljava/lang/String;";
			
			// The phrase goes to Java as a new local reference, released in the finally block.
			IntPtr native_phrase = JNIEnv.NewString (phrase);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_phrase);
				// The call goes through the class rather than an object, so no virtual dispatch is
				// involved.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// GetString with TransferLocalRef reads the Java result into a .NET string and
				// deletes the returned local reference. A Java null result gives a C# null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument reference after the result has been read.
				JNIEnv.DeleteLocalRef (native_phrase);
			}
		}

		/// <summary>
		/// Callback cache for defineIntent.
		/// </summary>
		static Delegate cb_defineIntent_Ljava_lang_String_Landroid_content_Intent_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_DefineIntent_… for native-method registration.
		/// </summary>
		static Delegate GetDefineIntent_Ljava_lang_String_Landroid_content_Intent_Handler ()
		{
			if (cb_defineIntent_Ljava_lang_String_Landroid_content_Intent_ == null)
				cb_defineIntent_Ljava_lang_String_Landroid_content_Intent_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_DefineIntent_Ljava_lang_String_Landroid_content_Intent_);
			return cb_defineIntent_Ljava_lang_String_Landroid_content_Intent_;
		}

		/// <summary>
		/// Receives a Java label string and a Java Intent, both still owned by the Java caller.
		/// </summary>
		static bool n_DefineIntent_Ljava_lang_String_Landroid_content_Intent_ (IntPtr jnienv, IntPtr native__this, IntPtr native_label, IntPtr native_intent)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The label becomes a C# string without taking over the Java reference.
			string label = JNIEnv.GetString (native_label, JniHandleOwnership.DoNotTransfer);
			// Finds or creates a managed Intent wrapper for the borrowed reference. DoNotTransfer
			// leaves the caller owning it.
			global::Android.Content.Intent intent = global::Java.Lang.Object.GetObject<global::Android.Content.Intent> (native_intent, JniHandleOwnership.DoNotTransfer);
			// The virtual call means an override decides what happens when Java defines an intent.
			bool __ret = __this.DefineIntent (label, intent);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='defineIntent' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='android.content.Intent']]"
		[Register ("defineIntent", "(Ljava/lang/String;Landroid/content/Intent;)Z", "GetDefineIntent_Ljava_lang_String_Landroid_content_Intent_Handler")]
		public virtual unsafe bool DefineIntent (string label, global::Android.Content.Intent intent)
		{
			// "(Ljava/lang/String;Landroid/content/Intent;)Z" means a String label, then an
			// Intent, returning boolean.
			const string __id = "defineIntent.(Ljava/lang/String;Landroid/content/Intent;)Z";
			
			// Only the label needs a new local reference, because the intent already has a handle
			// that can be passed directly.
			IntPtr native_label = JNIEnv.NewString (label);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_label);
				// A null intent becomes a zero handle, which is Java null. Otherwise the existing
				// handle is passed as is, so no reference is created or deleted for it.
				__args [1] = new JniArgumentValue (intent == null ? IntPtr.Zero : ((global::Java.Lang.Object) intent).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// native_label is the only reference this method created, so it is the only one
				// deleted.
				JNIEnv.DeleteLocalRef (native_label);
				// Keeps the Intent wrapper alive until the Java call has used its raw handle.
				global::System.GC.KeepAlive (intent);
			}
		}

		/// <summary>
		/// Callback cache for deleteAllPhrases.
		/// </summary>
		static Delegate cb_deleteAllPhrases;
#pragma warning disable 0169
		/// <summary>
		/// Provides the delegate registered for deleteAllPhrases on a managed subclass.
		/// </summary>
		static Delegate GetDeleteAllPhrasesHandler ()
		{
			if (cb_deleteAllPhrases == null)
				cb_deleteAllPhrases = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_DeleteAllPhrases);
			return cb_deleteAllPhrases;
		}

		/// <summary>
		/// Returns the bool from the virtual method on the borrowed peer.
		/// </summary>
		static bool n_DeleteAllPhrases (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).DeleteAllPhrases ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='deleteAllPhrases' and count(parameter)=0]"
		[Register ("deleteAllPhrases", "()Z", "GetDeleteAllPhrasesHandler")]
		public virtual unsafe bool DeleteAllPhrases ()
		{
			// "()Z" means no parameters and a boolean result.
			const string __id = "deleteAllPhrases.()Z";
		
			// No argument block is needed, so null is passed and there is nothing to clean up.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// Callback cache for deleteAllPhrasesExcept.
		/// </summary>
		static Delegate cb_deleteAllPhrasesExcept_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_DeleteAllPhrasesExcept_… for registration.
		/// </summary>
		static Delegate GetDeleteAllPhrasesExcept_Ljava_util_List_Handler ()
		{
			if (cb_deleteAllPhrasesExcept_Ljava_util_List_ == null)
				cb_deleteAllPhrasesExcept_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_DeleteAllPhrasesExcept_Ljava_util_List_);
			return cb_deleteAllPhrasesExcept_Ljava_util_List_;
		}

		/// <summary>
		/// exceptions arrives as a Java list reference owned by the caller.
		/// </summary>
		static bool n_DeleteAllPhrasesExcept_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_exceptions)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// FromJniHandle with DoNotTransfer wraps the list without taking over the caller's
			// reference. A null Java list gives a null managed list, which is passed on unchanged.
			global::System.Collections.Generic.IList<string> exceptions = JavaList<string>.FromJniHandle (native_exceptions, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets an override decide which phrases to keep.
			bool __ret = __this.DeleteAllPhrasesExcept (exceptions);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='deleteAllPhrasesExcept' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("deleteAllPhrasesExcept", "(Ljava/util/List;)Z", "GetDeleteAllPhrasesExcept_Ljava_util_List_Handler")]
		public virtual unsafe bool DeleteAllPhrasesExcept (global::System.Collections.Generic.IList<string> exceptions)
		{
			// "(Ljava/util/List;)Z" means one list parameter and a boolean result. The element
			// type is not part of a JNI descriptor, so Java sees a raw List.
			const string __id = "deleteAllPhrasesExcept.(Ljava/util/List;)Z";
			
			// Converts the managed list into a Java list local reference for the call. That
			// reference is the only thing this method must free.
			IntPtr native_exceptions = JavaList<string>.ToLocalJniHandle (exceptions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The list handle fills the single slot.
				__args [0] = new JniArgumentValue (native_exceptions);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Freed after the call, because Java reads the list while the method runs.
				JNIEnv.DeleteLocalRef (native_exceptions);
				// Keeps exceptions reachable until here, since only a handle derived from it went
				// into __args.
				global::System.GC.KeepAlive (exceptions);
			}
		}

		/// <summary>
		/// Callback cache for deleteIntent.
		/// </summary>
		static Delegate cb_deleteIntent_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on DeleteIntent.
		/// </summary>
		static Delegate GetDeleteIntent_Ljava_lang_String_Handler ()
		{
			if (cb_deleteIntent_Ljava_lang_String_ == null)
				cb_deleteIntent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_DeleteIntent_Ljava_lang_String_);
			return cb_deleteIntent_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrows the peer and the label string, then forwards to the virtual DeleteIntent.
		/// </summary>
		static bool n_DeleteIntent_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_label)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string label = JNIEnv.GetString (native_label, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DeleteIntent (label);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='deleteIntent' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deleteIntent", "(Ljava/lang/String;)Z", "GetDeleteIntent_Ljava_lang_String_Handler")]
		public virtual unsafe bool DeleteIntent (string label)
		{
			// One String parameter, returning boolean.
			const string __id = "deleteIntent.(Ljava/lang/String;)Z";
			
			// The label is copied into a Java string for the duration of the call.
			IntPtr native_label = JNIEnv.NewString (label);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_label);
				// The boolean comes straight back from Java.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Released once the Java method has returned or thrown.
				JNIEnv.DeleteLocalRef (native_label);
			}
		}

		/// <summary>
		/// Callback cache for deletePhrase.
		/// </summary>
		static Delegate cb_deletePhrase_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Provides the delegate for deletePhrase registration.
		/// </summary>
		static Delegate GetDeletePhrase_Ljava_lang_String_Handler ()
		{
			if (cb_deletePhrase_Ljava_lang_String_ == null)
				cb_deletePhrase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_DeletePhrase_Ljava_lang_String_);
			return cb_deletePhrase_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java deletePhrase call to the virtual managed method.
		/// </summary>
		static bool n_DeletePhrase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_phrase)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string phrase = JNIEnv.GetString (native_phrase, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.DeletePhrase (phrase);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='deletePhrase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deletePhrase", "(Ljava/lang/String;)Z", "GetDeletePhrase_Ljava_lang_String_Handler")]
		public virtual unsafe bool DeletePhrase (string phrase)
		{
			// One String parameter, returning boolean.
			const string __id = "deletePhrase.(Ljava/lang/String;)Z";
			
			// A local Java copy of the phrase, deleted in the finally block.
			IntPtr native_phrase = JNIEnv.NewString (phrase);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_phrase);
				// Invoked on this object with the phrase handle in the only slot.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees the phrase reference after the call.
				JNIEnv.DeleteLocalRef (native_phrase);
			}
		}

		/// <summary>
		/// Callback cache for dump.
		/// </summary>
		static Delegate cb_dump;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_Dump for native-method registration.
		/// </summary>
		static Delegate GetDumpHandler ()
		{
			if (cb_dump == null)
				cb_dump = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Dump);
			return cb_dump;
		}

		/// <summary>
		/// The string from the virtual Dump is turned by NewString into a local reference, which
		/// JNI returns to Java as the result.
		/// </summary>
		static IntPtr n_Dump (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Dump ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='dump' and count(parameter)=0]"
		[Register ("dump", "()Ljava/lang/String;", "GetDumpHandler")]
		public virtual unsafe string Dump ()
		{
			// "()Ljava/lang/String;" means no parameters and a String result.
			const string __id = "dump.()Ljava/lang/String;";
		
			// No arguments, so null is passed for the argument block.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Reads the result into a .NET string and frees the returned reference; a Java null
			// stays null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for getBuiltInActionPhrases.
		/// </summary>
		static Delegate cb_getBuiltInActionPhrases_I;
#pragma warning disable 0169
		/// <summary>
		/// Supplies the delegate named in the Register attribute of GetBuiltInActionPhrases.
		/// </summary>
		static Delegate GetGetBuiltInActionPhrases_IHandler ()
		{
			if (cb_getBuiltInActionPhrases_I == null)
				cb_getBuiltInActionPhrases_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetBuiltInActionPhrases_I);
			return cb_getBuiltInActionPhrases_I;
		}

		/// <summary>
		/// The int arrives by value, so only the peer lookup and the list conversion are needed.
		/// </summary>
		static IntPtr n_GetBuiltInActionPhrases_I (IntPtr jnienv, IntPtr native__this, int builtInAction)
		{
			return JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetBuiltInActionPhrases (builtInAction));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='getBuiltInActionPhrases' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getBuiltInActionPhrases", "(I)Ljava/util/List;", "GetGetBuiltInActionPhrases_IHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> GetBuiltInActionPhrases (int builtInAction)
		{
			// "(I)Ljava/util/List;" means one int parameter and a List result.
			const string __id = "getBuiltInActionPhrases.(I)Ljava/util/List;";
			
			// There is no try/finally here. An int argument creates no JNI reference, so nothing
			// needs releasing whether or not the call throws.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (builtInAction);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Returns the wrapped list, or null if Java returned null.
			return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for getIntentPhrases.
		/// </summary>
		static Delegate cb_getIntentPhrases_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily provides the delegate for getIntentPhrases.
		/// </summary>
		static Delegate GetGetIntentPhrases_Ljava_lang_String_Handler ()
		{
			if (cb_getIntentPhrases_Ljava_lang_String_ == null)
				cb_getIntentPhrases_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetIntentPhrases_Ljava_lang_String_);
			return cb_getIntentPhrases_Ljava_lang_String_;
		}

		/// <summary>
		/// The label arrives as a borrowed Java string.
		/// </summary>
		static IntPtr n_GetIntentPhrases_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_intentLabel)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string intentLabel = JNIEnv.GetString (native_intentLabel, JniHandleOwnership.DoNotTransfer);
			// Converts the list from the virtual GetIntentPhrases into a local Java list reference
			// for the caller.
			return JavaList<string>.ToLocalJniHandle (__this.GetIntentPhrases (intentLabel));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='getIntentPhrases' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getIntentPhrases", "(Ljava/lang/String;)Ljava/util/List;", "GetGetIntentPhrases_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> GetIntentPhrases (string intentLabel)
		{
			// One String parameter and a List result.
			const string __id = "getIntentPhrases.(Ljava/lang/String;)Ljava/util/List;";
			
			// The label becomes a local Java string for the call.
			IntPtr native_intentLabel = JNIEnv.NewString (intentLabel);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_intentLabel);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The list wrapper takes ownership of the returned reference.
				return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the argument reference is deleted here; the result's reference belongs to
				// the wrapper.
				JNIEnv.DeleteLocalRef (native_intentLabel);
			}
		}

		/// <summary>
		/// Callback cache for getKeycodePhrases.
		/// </summary>
		static Delegate cb_getKeycodePhrases_II;
#pragma warning disable 0169
		/// <summary>
		/// Provides the delegate registered for getKeycodePhrases.
		/// </summary>
		static Delegate GetGetKeycodePhrases_IIHandler ()
		{
			if (cb_getKeycodePhrases_II == null)
				cb_getKeycodePhrases_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_L) n_GetKeycodePhrases_II);
			return cb_getKeycodePhrases_II;
		}

		/// <summary>
		/// keycode and keyFrequency come as plain ints, in descriptor order.
		/// </summary>
		static IntPtr n_GetKeycodePhrases_II (IntPtr jnienv, IntPtr native__this, int keycode, int keyFrequency)
		{
			return JavaList<string>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetKeycodePhrases (keycode, keyFrequency));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='getKeycodePhrases' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getKeycodePhrases", "(II)Ljava/util/List;", "GetGetKeycodePhrases_IIHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> GetKeycodePhrases (int keycode, int keyFrequency)
		{
			// "(II)Ljava/util/List;" means two ints, then a List result. The slots below go
			// keycode first and keyFrequency second, following that order.
			const string __id = "getKeycodePhrases.(II)Ljava/util/List;";
			
			// Two slots and no references, so no cleanup is needed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (keycode);
			__args [1] = new JniArgumentValue (keyFrequency);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// A null Java result gives a null list.
			return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for getMappedKeycodes.
		/// </summary>
		static Delegate cb_getMappedKeycodes_I;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps n_GetMappedKeycodes_I.
		/// </summary>
		static Delegate GetGetMappedKeycodes_IHandler ()
		{
			if (cb_getMappedKeycodes_I == null)
				cb_getMappedKeycodes_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetMappedKeycodes_I);
			return cb_getMappedKeycodes_I;
		}

		/// <summary>
		/// Converts the returned list of Java.Lang.Integer objects into a Java List local
		/// reference.
		/// </summary>
		static IntPtr n_GetMappedKeycodes_I (IntPtr jnienv, IntPtr native__this, int keyFrequency)
		{
			return JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).GetMappedKeycodes (keyFrequency));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='getMappedKeycodes' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getMappedKeycodes", "(I)Ljava/util/List;", "GetGetMappedKeycodes_IHandler")]
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer> GetMappedKeycodes (int keyFrequency)
		{
			// One int parameter and a List result.
			const string __id = "getMappedKeycodes.(I)Ljava/util/List;";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is copied into the slot by value.
			__args [0] = new JniArgumentValue (keyFrequency);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The elements are Java.Lang.Integer objects, not C# ints. Read each one with
			// IntValue() before comparing or doing arithmetic.
			return JavaList<global::Java.Lang.Integer>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Callback cache for the one-string getPhrases, kept apart from the parameterless getter's
		/// cache.
		/// </summary>
		static Delegate cb_getPhrases_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute of GetPhrases(string).
		/// </summary>
		static Delegate GetGetPhrases_Ljava_lang_String_Handler ()
		{
			if (cb_getPhrases_Ljava_lang_String_ == null)
				cb_getPhrases_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetPhrases_Ljava_lang_String_);
			return cb_getPhrases_Ljava_lang_String_;
		}

		/// <summary>
		/// Shares the Java name getPhrases with the Phrases property. The string parameter in the
		/// descriptor is what routes Java calls here instead of to the property.
		/// </summary>
		static IntPtr n_GetPhrases_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_substitution)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The substitution string is borrowed from Java without taking ownership.
			string substitution = JNIEnv.GetString (native_substitution, JniHandleOwnership.DoNotTransfer);
			// Returns the virtual GetPhrases result to Java as a list reference.
			return JavaList<string>.ToLocalJniHandle (__this.GetPhrases (substitution));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='getPhrases' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPhrases", "(Ljava/lang/String;)Ljava/util/List;", "GetGetPhrases_Ljava_lang_String_Handler")]
		public virtual unsafe global::System.Collections.Generic.IList<string> GetPhrases (string substitution)
		{
			// "(Ljava/lang/String;)Ljava/util/List;" is the one-argument getPhrases, a separate
			// cache key from "()Ljava/util/List;".
			const string __id = "getPhrases.(Ljava/lang/String;)Ljava/util/List;";
			
			// The substitution becomes a local Java string for the call.
			IntPtr native_substitution = JNIEnv.NewString (substitution);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_substitution);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The wrapper owns the returned reference.
				return JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument reference once Java is done with it.
				JNIEnv.DeleteLocalRef (native_substitution);
			}
		}

		/// <summary>
		/// Callback cache for getSubstitution.
		/// </summary>
		static Delegate cb_getSubstitution_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Provides the delegate for getSubstitution registration.
		/// </summary>
		static Delegate GetGetSubstitution_Ljava_lang_String_Handler ()
		{
			if (cb_getSubstitution_Ljava_lang_String_ == null)
				cb_getSubstitution_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetSubstitution_Ljava_lang_String_);
			return cb_getSubstitution_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java getSubstitution call to the virtual managed method.
		/// </summary>
		static IntPtr n_GetSubstitution_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_phrase)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string phrase = JNIEnv.GetString (native_phrase, JniHandleOwnership.DoNotTransfer);
			// The string returned from the managed method becomes a new local reference for Java.
			return JNIEnv.NewString (__this.GetSubstitution (phrase));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='getSubstitution' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getSubstitution", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetSubstitution_Ljava_lang_String_Handler")]
		public virtual unsafe string GetSubstitution (string phrase)
		{
			// One String parameter and a String result.
			const string __id = "getSubstitution.(Ljava/lang/String;)Ljava/lang/String;";
			
			// The phrase goes to Java as a local reference.
			IntPtr native_phrase = JNIEnv.NewString (phrase);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_phrase);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Reads the String result and deletes its reference; a Java null comes back as
				// null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the argument reference after the result has been read.
				JNIEnv.DeleteLocalRef (native_phrase);
			}
		}

		/// <summary>
		/// Callback cache for the two-string insertIntentPhrase.
		/// </summary>
		static Delegate cb_insertIntentPhrase_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily wraps the two-string callback for registration.
		/// </summary>
		static Delegate GetInsertIntentPhrase_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_insertIntentPhrase_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_insertIntentPhrase_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_InsertIntentPhrase_Ljava_lang_String_Ljava_lang_String_);
			return cb_insertIntentPhrase_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Both strings are borrowed from the Java caller.
		/// </summary>
		static bool n_InsertIntentPhrase_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_phrase, IntPtr native_intentLabel)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string phrase = JNIEnv.GetString (native_phrase, JniHandleOwnership.DoNotTransfer);
			string intentLabel = JNIEnv.GetString (native_intentLabel, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets an override handle Java's two-argument insertIntentPhrase.
			bool __ret = __this.InsertIntentPhrase (phrase, intentLabel);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='insertIntentPhrase' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("insertIntentPhrase", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetInsertIntentPhrase_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool InsertIntentPhrase (string phrase, string intentLabel)
		{
			// Phrase, then intent label, returning boolean.
			const string __id = "insertIntentPhrase.(Ljava/lang/String;Ljava/lang/String;)Z";
			
			// Phrase and label each get a local Java string reference.
			IntPtr native_phrase = JNIEnv.NewString (phrase);
			IntPtr native_intentLabel = JNIEnv.NewString (intentLabel);
			try {
				// Two slots in descriptor order: phrase, then intentLabel.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_phrase);
				__args [1] = new JniArgumentValue (native_intentLabel);
				// Invoked on this object with both handles in place.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both references are released after the call, whether it succeeded or threw.
				JNIEnv.DeleteLocalRef (native_phrase);
				JNIEnv.DeleteLocalRef (native_intentLabel);
			}
		}

		/// <summary>
		/// Callback cache for the three-string insertIntentPhrase. Java chooses between the two
		/// insertIntentPhrase methods only by descriptor.
		/// </summary>
		static Delegate cb_insertIntentPhrase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Provides the delegate for the three-string overload.
		/// </summary>
		static Delegate GetInsertIntentPhrase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_insertIntentPhrase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_insertIntentPhrase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_Z) n_InsertIntentPhrase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_);
			return cb_insertIntentPhrase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Three borrowed Java strings: phrase, intentLabel and params.
		/// </summary>
		static bool n_InsertIntentPhrase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_phrase, IntPtr native_intentLabel, IntPtr native__params)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string phrase = JNIEnv.GetString (native_phrase, JniHandleOwnership.DoNotTransfer);
			string intentLabel = JNIEnv.GetString (native_intentLabel, JniHandleOwnership.DoNotTransfer);
			// params may arrive as null and is passed on as such.
			string @params = JNIEnv.GetString (native__params, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual three-argument overload.
			bool __ret = __this.InsertIntentPhrase (phrase, intentLabel, @params);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='insertIntentPhrase' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("insertIntentPhrase", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z", "GetInsertIntentPhrase_Ljava_lang_String_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool InsertIntentPhrase (string phrase, string intentLabel, string @params)
		{
			// Three String parameters, returning boolean.
			const string __id = "insertIntentPhrase.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Z";
			
			// One local reference per string argument, all released in the finally block.
			IntPtr native_phrase = JNIEnv.NewString (phrase);
			IntPtr native_intentLabel = JNIEnv.NewString (intentLabel);
			IntPtr native__params = JNIEnv.NewString (@params);
			try {
				// Three slots in the order phrase, intentLabel, params. Because all three share
				// one type, swapping any two would pass the wrong string to Java without raising
				// any error.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_phrase);
				__args [1] = new JniArgumentValue (native_intentLabel);
				__args [2] = new JniArgumentValue (native__params);
				// Invoked on this object with all three string handles.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Each of the three local references is deleted after the call.
				JNIEnv.DeleteLocalRef (native_phrase);
				JNIEnv.DeleteLocalRef (native_intentLabel);
				JNIEnv.DeleteLocalRef (native__params);
			}
		}

		/// <summary>
		/// First of four insertKeycodePhrase callbacks. Each keeps its own cache, because all four
		/// share one Java name and differ only in descriptor.
		/// </summary>
		static Delegate cb_insertKeycodePhrase_Ljava_lang_String_I;
#pragma warning disable 0169
		/// <summary>
		/// Provides the delegate for the (String, int) form.
		/// </summary>
		static Delegate GetInsertKeycodePhrase_Ljava_lang_String_IHandler ()
		{
			if (cb_insertKeycodePhrase_Ljava_lang_String_I == null)
				cb_insertKeycodePhrase_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_Z) n_InsertKeycodePhrase_Ljava_lang_String_I);
			return cb_insertKeycodePhrase_Ljava_lang_String_I;
		}

		/// <summary>
		/// The phrase is a borrowed string, and keycode arrives by value.
		/// </summary>
		static bool n_InsertKeycodePhrase_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_phrase, int keycode)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string phrase = JNIEnv.GetString (native_phrase, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual two-argument overload.
			bool __ret = __this.InsertKeycodePhrase (phrase, keycode);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='insertKeycodePhrase' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("insertKeycodePhrase", "(Ljava/lang/String;I)Z", "GetInsertKeycodePhrase_Ljava_lang_String_IHandler")]
		public virtual unsafe bool InsertKeycodePhrase (string phrase, int keycode)
		{
			// "(Ljava/lang/String;I)Z" means phrase and keycode, returning boolean.
			const string __id = "insertKeycodePhrase.(Ljava/lang/String;I)Z";
			
			// Only the phrase needs a local reference; keycode is copied by value.
			IntPtr native_phrase = JNIEnv.NewString (phrase);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_phrase);
				// keycode fills the second slot directly as an int.
				__args [1] = new JniArgumentValue (keycode);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Only the phrase reference exists to be freed.
				JNIEnv.DeleteLocalRef (native_phrase);
			}
		}

		/// <summary>
		/// Callback cache for the (String, int, int) form.
		/// </summary>
		static Delegate cb_insertKeycodePhrase_Ljava_lang_String_II;
#pragma warning disable 0169
		/// <summary>
		/// Provides the delegate for the (String, int, int) form.
		/// </summary>
		static Delegate GetInsertKeycodePhrase_Ljava_lang_String_IIHandler ()
		{
			if (cb_insertKeycodePhrase_Ljava_lang_String_II == null)
				cb_insertKeycodePhrase_Ljava_lang_String_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLII_Z) n_InsertKeycodePhrase_Ljava_lang_String_II);
			return cb_insertKeycodePhrase_Ljava_lang_String_II;
		}

		/// <summary>
		/// Two ints follow the phrase: keycode, then repeatIntervalMs.
		/// </summary>
		static bool n_InsertKeycodePhrase_Ljava_lang_String_II (IntPtr jnienv, IntPtr native__this, IntPtr native_phrase, int keycode, int repeatIntervalMs)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string phrase = JNIEnv.GetString (native_phrase, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual three-argument int overload.
			bool __ret = __this.InsertKeycodePhrase (phrase, keycode, repeatIntervalMs);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='insertKeycodePhrase' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("insertKeycodePhrase", "(Ljava/lang/String;II)Z", "GetInsertKeycodePhrase_Ljava_lang_String_IIHandler")]
		public virtual unsafe bool InsertKeycodePhrase (string phrase, int keycode, int repeatIntervalMs)
		{
			// "(Ljava/lang/String;II)Z" is phrase, keycode, repeatIntervalMs.
			// InsertKeycodePhrase("up", 5, 300) binds here because both trailing arguments are
			// ints, while InsertKeycodePhrase("up", 5, "x") binds to the (String, int, String)
			// overload further down.
			const string __id = "insertKeycodePhrase.(Ljava/lang/String;II)Z";
			
			// Only the phrase is a reference; the two ints go by value.
			IntPtr native_phrase = JNIEnv.NewString (phrase);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_phrase);
				__args [1] = new JniArgumentValue (keycode);
				// repeatIntervalMs fills the third slot, after keycode.
				__args [2] = new JniArgumentValue (repeatIntervalMs);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Releases the phrase reference after the call.
				JNIEnv.DeleteLocalRef (native_phrase);
			}
		}

		/// <summary>
		/// Callback cache for the (String, int, int, String) form.
		/// </summary>
		static Delegate cb_insertKeycodePhrase_Ljava_lang_String_IILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Provides the delegate for the four-argument form.
		/// </summary>
		static Delegate GetInsertKeycodePhrase_Ljava_lang_String_IILjava_lang_String_Handler ()
		{
			if (cb_insertKeycodePhrase_Ljava_lang_String_IILjava_lang_String_ == null)
				cb_insertKeycodePhrase_Ljava_lang_String_IILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIIL_Z) n_InsertKeycodePhrase_Ljava_lang_String_IILjava_lang_String_);
			return cb_insertKeycodePhrase_Ljava_lang_String_IILjava_lang_String_;
		}

		/// <summary>
		/// Two borrowed strings and two ints, arriving in descriptor order.
		/// </summary>
		static bool n_InsertKeycodePhrase_Ljava_lang_String_IILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_phrase, int keycode, int repeatIntervalMs, IntPtr native__params)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string phrase = JNIEnv.GetString (native_phrase, JniHandleOwnership.DoNotTransfer);
			string @params = JNIEnv.GetString (native__params, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual four-argument overload.
			bool __ret = __this.InsertKeycodePhrase (phrase, keycode, repeatIntervalMs, @params);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='insertKeycodePhrase' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='java.lang.String']]"
		[Register ("insertKeycodePhrase", "(Ljava/lang/String;IILjava/lang/String;)Z", "GetInsertKeycodePhrase_Ljava_lang_String_IILjava_lang_String_Handler")]
		public virtual unsafe bool InsertKeycodePhrase (string phrase, int keycode, int repeatIntervalMs, string @params)
		{
			// Four parameters (String, int, int, String) and a boolean result, so four slots
			// filled in that order.
			const string __id = "insertKeycodePhrase.(Ljava/lang/String;IILjava/lang/String;)Z";
			
			// Phrase and params each need a local Java string.
			IntPtr native_phrase = JNIEnv.NewString (phrase);
			IntPtr native__params = JNIEnv.NewString (@params);
			try {
				// Four slots, one per descriptor parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_phrase);
				__args [1] = new JniArgumentValue (keycode);
				__args [2] = new JniArgumentValue (repeatIntervalMs);
				// params goes last, after both ints.
				__args [3] = new JniArgumentValue (native__params);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both string references are freed; the ints need no cleanup.
				JNIEnv.DeleteLocalRef (native_phrase);
				JNIEnv.DeleteLocalRef (native__params);
			}
		}

		/// <summary>
		/// Callback cache for the (String, int, String) form.
		/// </summary>
		static Delegate cb_insertKeycodePhrase_Ljava_lang_String_ILjava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Provides the delegate for the (String, int, String) form.
		/// </summary>
		static Delegate GetInsertKeycodePhrase_Ljava_lang_String_ILjava_lang_String_Handler ()
		{
			if (cb_insertKeycodePhrase_Ljava_lang_String_ILjava_lang_String_ == null)
				cb_insertKeycodePhrase_Ljava_lang_String_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_Z) n_InsertKeycodePhrase_Ljava_lang_String_ILjava_lang_String_);
			return cb_insertKeycodePhrase_Ljava_lang_String_ILjava_lang_String_;
		}

		/// <summary>
		/// The phrase and params strings are borrowed, and keycode arrives by value.
		/// </summary>
		static bool n_InsertKeycodePhrase_Ljava_lang_String_ILjava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_phrase, int keycode, IntPtr native__params)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string phrase = JNIEnv.GetString (native_phrase, JniHandleOwnership.DoNotTransfer);
			string @params = JNIEnv.GetString (native__params, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual (String, int, String) overload.
			bool __ret = __this.InsertKeycodePhrase (phrase, keycode, @params);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='insertKeycodePhrase' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.String']]"
		[Register ("insertKeycodePhrase", "(Ljava/lang/String;ILjava/lang/String;)Z", "GetInsertKeycodePhrase_Ljava_lang_String_ILjava_lang_String_Handler")]
		public virtual unsafe bool InsertKeycodePhrase (string phrase, int keycode, string @params)
		{
			// "(Ljava/lang/String;ILjava/lang/String;)Z" has no repeat interval, so params sits in
			// the third slot.
			const string __id = "insertKeycodePhrase.(Ljava/lang/String;ILjava/lang/String;)Z";
			
			// Two local references: one for the phrase, one for params.
			IntPtr native_phrase = JNIEnv.NewString (phrase);
			IntPtr native__params = JNIEnv.NewString (@params);
			try {
				// Three slots: phrase, keycode, params.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_phrase);
				__args [1] = new JniArgumentValue (keycode);
				__args [2] = new JniArgumentValue (native__params);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both string references are released after the call.
				JNIEnv.DeleteLocalRef (native_phrase);
				JNIEnv.DeleteLocalRef (native__params);
			}
		}

		/// <summary>
		/// Callback cache for the one-string insertPhrase.
		/// </summary>
		static Delegate cb_insertPhrase_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Provides the delegate for insertPhrase(String).
		/// </summary>
		static Delegate GetInsertPhrase_Ljava_lang_String_Handler ()
		{
			if (cb_insertPhrase_Ljava_lang_String_ == null)
				cb_insertPhrase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_InsertPhrase_Ljava_lang_String_);
			return cb_insertPhrase_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrows the peer and the phrase, then forwards to the virtual InsertPhrase.
		/// </summary>
		static bool n_InsertPhrase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_phrase)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string phrase = JNIEnv.GetString (native_phrase, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InsertPhrase (phrase);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='insertPhrase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("insertPhrase", "(Ljava/lang/String;)Z", "GetInsertPhrase_Ljava_lang_String_Handler")]
		public virtual unsafe bool InsertPhrase (string phrase)
		{
			// One String parameter and a boolean result.
			const string __id = "insertPhrase.(Ljava/lang/String;)Z";
			
			// The phrase is copied into a local Java string for the call.
			IntPtr native_phrase = JNIEnv.NewString (phrase);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_phrase);
				// The boolean comes straight back from Java.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees the phrase reference after the call.
				JNIEnv.DeleteLocalRef (native_phrase);
			}
		}

		/// <summary>
		/// Callback cache for insertPhrase with a substitution.
		/// </summary>
		static Delegate cb_insertPhrase_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Provides the delegate for the two-string insertPhrase.
		/// </summary>
		static Delegate GetInsertPhrase_Ljava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_insertPhrase_Ljava_lang_String_Ljava_lang_String_ == null)
				cb_insertPhrase_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_InsertPhrase_Ljava_lang_String_Ljava_lang_String_);
			return cb_insertPhrase_Ljava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// Two borrowed strings, phrase and substitution, arrive in that order.
		/// </summary>
		static bool n_InsertPhrase_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_phrase, IntPtr native_substitution)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string phrase = JNIEnv.GetString (native_phrase, JniHandleOwnership.DoNotTransfer);
			string substitution = JNIEnv.GetString (native_substitution, JniHandleOwnership.DoNotTransfer);
			// Forwards to the virtual two-argument InsertPhrase.
			bool __ret = __this.InsertPhrase (phrase, substitution);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='insertPhrase' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("insertPhrase", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetInsertPhrase_Ljava_lang_String_Ljava_lang_String_Handler")]
		public virtual unsafe bool InsertPhrase (string phrase, string substitution)
		{
			// Phrase first, then substitution, returning boolean.
			const string __id = "insertPhrase.(Ljava/lang/String;Ljava/lang/String;)Z";
			
			IntPtr native_phrase = JNIEnv.NewString (phrase);
			// The substitution gets its own local reference alongside the phrase's.
			IntPtr native_substitution = JNIEnv.NewString (substitution);
			try {
				// Two slots following the descriptor order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_phrase);
				__args [1] = new JniArgumentValue (native_substitution);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both local references are released after the call.
				JNIEnv.DeleteLocalRef (native_phrase);
				JNIEnv.DeleteLocalRef (native_substitution);
			}
		}

		/// <summary>
		/// Callback cache for insertStopPhrase.
		/// </summary>
		static Delegate cb_insertStopPhrase_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Provides the delegate for insertStopPhrase.
		/// </summary>
		static Delegate GetInsertStopPhrase_Ljava_lang_String_Handler ()
		{
			if (cb_insertStopPhrase_Ljava_lang_String_ == null)
				cb_insertStopPhrase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_InsertStopPhrase_Ljava_lang_String_);
			return cb_insertStopPhrase_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java insertStopPhrase call to the virtual managed method.
		/// </summary>
		static bool n_InsertStopPhrase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_phrase)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string phrase = JNIEnv.GetString (native_phrase, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InsertStopPhrase (phrase);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='insertStopPhrase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("insertStopPhrase", "(Ljava/lang/String;)Z", "GetInsertStopPhrase_Ljava_lang_String_Handler")]
		public virtual unsafe bool InsertStopPhrase (string phrase)
		{
			// One String parameter and a boolean result.
			const string __id = "insertStopPhrase.(Ljava/lang/String;)Z";
			
			// A local Java copy of the phrase, freed in the finally block.
			IntPtr native_phrase = JNIEnv.NewString (phrase);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_phrase);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Releases the phrase reference.
				JNIEnv.DeleteLocalRef (native_phrase);
			}
		}

		/// <summary>
		/// Callback cache for insertVoiceOffPhrase.
		/// </summary>
		static Delegate cb_insertVoiceOffPhrase_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Provides the delegate for insertVoiceOffPhrase.
		/// </summary>
		static Delegate GetInsertVoiceOffPhrase_Ljava_lang_String_Handler ()
		{
			if (cb_insertVoiceOffPhrase_Ljava_lang_String_ == null)
				cb_insertVoiceOffPhrase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_InsertVoiceOffPhrase_Ljava_lang_String_);
			return cb_insertVoiceOffPhrase_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java insertVoiceOffPhrase call to the virtual managed method.
		/// </summary>
		static bool n_InsertVoiceOffPhrase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_phrase)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string phrase = JNIEnv.GetString (native_phrase, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InsertVoiceOffPhrase (phrase);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='insertVoiceOffPhrase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("insertVoiceOffPhrase", "(Ljava/lang/String;)Z", "GetInsertVoiceOffPhrase_Ljava_lang_String_Handler")]
		public virtual unsafe bool InsertVoiceOffPhrase (string phrase)
		{
			// One String parameter and a boolean result.
			const string __id = "insertVoiceOffPhrase.(Ljava/lang/String;)Z";
			
			// The phrase is a local reference for the duration of the call.
			IntPtr native_phrase = JNIEnv.NewString (phrase);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_phrase);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees the phrase reference.
				JNIEnv.DeleteLocalRef (native_phrase);
			}
		}

		/// <summary>
		/// Callback cache for insertWakeWordPhrase.
		/// </summary>
		static Delegate cb_insertWakeWordPhrase_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Provides the delegate for insertWakeWordPhrase.
		/// </summary>
		static Delegate GetInsertWakeWordPhrase_Ljava_lang_String_Handler ()
		{
			if (cb_insertWakeWordPhrase_Ljava_lang_String_ == null)
				cb_insertWakeWordPhrase_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_InsertWakeWordPhrase_Ljava_lang_String_);
			return cb_insertWakeWordPhrase_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java insertWakeWordPhrase call to the virtual managed method.
		/// </summary>
		static bool n_InsertWakeWordPhrase_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_phrase)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string phrase = JNIEnv.GetString (native_phrase, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.InsertWakeWordPhrase (phrase);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='insertWakeWordPhrase' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("insertWakeWordPhrase", "(Ljava/lang/String;)Z", "GetInsertWakeWordPhrase_Ljava_lang_String_Handler")]
		public virtual unsafe bool InsertWakeWordPhrase (string phrase)
		{
			// One String parameter and a boolean result.
			const string __id = "insertWakeWordPhrase.(Ljava/lang/String;)Z";
			
			// The phrase is a local reference that lives until the finally block.
			IntPtr native_phrase = JNIEnv.NewString (phrase);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_phrase);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Releases the phrase reference.
				JNIEnv.DeleteLocalRef (native_phrase);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='isRecognizerEnabled' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isRecognizerEnabled", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsRecognizerEnabled (global::Android.Content.Context context)
		{
			// Static and handler-less, so it takes a Context and works without any client
			// instance.
			const string __id = "isRecognizerEnabled.(Landroid/content/Context;)Z";
			// The try/finally is only for KeepAlive. The context handle is not a new reference, so
			// nothing is deleted.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as null.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Called through the class with no object receiver, so no override can intercept
				// it.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Keeps the context wrapper alive while Java reads its handle.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='isRecognizerInitialized' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isRecognizerInitialized", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsRecognizerInitialized (global::Android.Content.Context context)
		{
			// The same static, context-only shape as IsRecognizerEnabled, keyed to
			// isRecognizerInitialized.
			const string __id = "isRecognizerInitialized.(Landroid/content/Context;)Z";
			// Guards the KeepAlive, because the context's handle is borrowed rather than created.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The context's existing handle, or zero for null.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Returns the Java boolean unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Holds the context until the Java call has finished with it.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='isRecognizerTriggered' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("isRecognizerTriggered", "(Landroid/content/Context;)Z", "")]
		public static unsafe bool IsRecognizerTriggered (global::Android.Content.Context context)
		{
			// IsRecognizerTriggered is static as well, so the result does not depend on any
			// LanbelixSpeechClient instance.
			const string __id = "isRecognizerTriggered.(Landroid/content/Context;)Z";
			// Present only so that the context is kept alive to the end of the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context reaches Java as null.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Static boolean call through the class; no object receiver is involved.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				// Keeps the context wrapper from being collected while its handle is in use.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Callback cache for removeVocabulary.
		/// </summary>
		static Delegate cb_removeVocabulary_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Provides the delegate for removeVocabulary.
		/// </summary>
		static Delegate GetRemoveVocabulary_Ljava_lang_String_Handler ()
		{
			if (cb_removeVocabulary_Ljava_lang_String_ == null)
				cb_removeVocabulary_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RemoveVocabulary_Ljava_lang_String_);
			return cb_removeVocabulary_Ljava_lang_String_;
		}

		/// <summary>
		/// Borrows the peer and the name string, then forwards to the virtual RemoveVocabulary.
		/// </summary>
		static bool n_RemoveVocabulary_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RemoveVocabulary (name);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='removeVocabulary' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("removeVocabulary", "(Ljava/lang/String;)Z", "GetRemoveVocabulary_Ljava_lang_String_Handler")]
		public virtual unsafe bool RemoveVocabulary (string name)
		{
			// One String name parameter, returning boolean.
			const string __id = "removeVocabulary.(Ljava/lang/String;)Z";
			
			// The name goes to Java as a local string reference.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees the name reference after the call.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Callback cache for retrieveVocabulary.
		/// </summary>
		static Delegate cb_retrieveVocabulary_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Provides the delegate for retrieveVocabulary.
		/// </summary>
		static Delegate GetRetrieveVocabulary_Ljava_lang_String_Handler ()
		{
			if (cb_retrieveVocabulary_Ljava_lang_String_ == null)
				cb_retrieveVocabulary_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_RetrieveVocabulary_Ljava_lang_String_);
			return cb_retrieveVocabulary_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java retrieveVocabulary call to the virtual managed method.
		/// </summary>
		static bool n_RetrieveVocabulary_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.RetrieveVocabulary (name);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='retrieveVocabulary' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("retrieveVocabulary", "(Ljava/lang/String;)Z", "GetRetrieveVocabulary_Ljava_lang_String_Handler")]
		public virtual unsafe bool RetrieveVocabulary (string name)
		{
			// One String name parameter, returning boolean.
			const string __id = "retrieveVocabulary.(Ljava/lang/String;)Z";
			
			// A local Java copy of the name, released in the finally block.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Releases the name reference.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// Callback cache for setRecognizerTimeoutConfig.
		/// </summary>
		static Delegate cb_setRecognizerTimeoutConfig_I;
#pragma warning disable 0169
		/// <summary>
		/// Provides the delegate for setRecognizerTimeoutConfig.
		/// </summary>
		static Delegate GetSetRecognizerTimeoutConfig_IHandler ()
		{
			if (cb_setRecognizerTimeoutConfig_I == null)
				cb_setRecognizerTimeoutConfig_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_Z) n_SetRecognizerTimeoutConfig_I);
			return cb_setRecognizerTimeoutConfig_I;
		}

		/// <summary>
		/// timeoutSecs arrives as a plain int and is passed to the virtual setter unchanged.
		/// </summary>
		static bool n_SetRecognizerTimeoutConfig_I (IntPtr jnienv, IntPtr native__this, int timeoutSecs)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).SetRecognizerTimeoutConfig (timeoutSecs);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='setRecognizerTimeoutConfig' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setRecognizerTimeoutConfig", "(I)Z", "GetSetRecognizerTimeoutConfig_IHandler")]
		public virtual unsafe bool SetRecognizerTimeoutConfig (int timeoutSecs)
		{
			// "(I)Z" means one int parameter and a boolean result.
			const string __id = "setRecognizerTimeoutConfig.(I)Z";
			
			// No try/finally is needed: the only argument is an int, so no JNI reference is
			// created.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The int is copied into the slot as given; this wrapper does no range check.
			__args [0] = new JniArgumentValue (timeoutSecs);
			// The boolean from Java is returned to the caller unchanged.
			var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='startGlobalSpeechSettingsActivity' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("startGlobalSpeechSettingsActivity", "(Landroid/content/Context;)V", "")]
		public static unsafe void StartGlobalSpeechSettingsActivity (global::Android.Content.Context context)
		{
			// Static void call taking only a Context; the Register attribute names no handler, so
			// it cannot be overridden.
			const string __id = "startGlobalSpeechSettingsActivity.(Landroid/content/Context;)V";
			// Used only for KeepAlive, because the context handle is borrowed.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed to Java as null.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Void call through the class; a Java exception comes back as a managed exception
				// from this call.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the context alive until Java has finished with its handle.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Callback cache for storeVocabulary.
		/// </summary>
		static Delegate cb_storeVocabulary_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Provides the delegate for storeVocabulary.
		/// </summary>
		static Delegate GetStoreVocabulary_Ljava_lang_String_Handler ()
		{
			if (cb_storeVocabulary_Ljava_lang_String_ == null)
				cb_storeVocabulary_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_StoreVocabulary_Ljava_lang_String_);
			return cb_storeVocabulary_Ljava_lang_String_;
		}

		/// <summary>
		/// Forwards a Java storeVocabulary call to the virtual managed method.
		/// </summary>
		static bool n_StoreVocabulary_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_name)
		{
			global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient __this = global::Java.Lang.Object.GetObject<global::Com.Lanbelix.Sdk.Speechrecognitionservice.LanbelixSpeechClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string name = JNIEnv.GetString (native_name, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.StoreVocabulary (name);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='storeVocabulary' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("storeVocabulary", "(Ljava/lang/String;)Z", "GetStoreVocabulary_Ljava_lang_String_Handler")]
		public virtual unsafe bool StoreVocabulary (string name)
		{
			// One String name parameter, returning boolean.
			const string __id = "storeVocabulary.(Ljava/lang/String;)Z";
			
			// The name becomes a local Java string for the call.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Frees the name reference after the call.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='TriggerVoiceAudio' and count(parameter)=0]"
		[Obsolete ("deprecated")]
		[Register ("TriggerVoiceAudio", "()V", "")]
		public static unsafe void TriggerVoiceAudio ()
		{
			// "()V" means no parameters and no result. This overload and the bool-only one carry
			// the obsolete mark, while the two taking a Context do not.
			const string __id = "TriggerVoiceAudio.()V";
		
			// No arguments, so null is passed for the argument block.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='TriggerVoiceAudio' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("TriggerVoiceAudio", "(Landroid/content/Context;)V", "")]
		public static unsafe void TriggerVoiceAudio (global::Android.Content.Context context)
		{
			// Context-only overload with a void result.
			const string __id = "TriggerVoiceAudio.(Landroid/content/Context;)V";
			// Present only so that the context is kept alive for the duration of the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The context's handle, or zero for null.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Static void call through the class.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Holds the context wrapper until the call returns.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='TriggerVoiceAudio' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("TriggerVoiceAudio", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void TriggerVoiceAudio (global::Android.Content.Context context, bool triggered)
		{
			// Context first, then the boolean, in the order given by
			// "(Landroid/content/Context;Z)V".
			const string __id = "TriggerVoiceAudio.(Landroid/content/Context;Z)V";
			// Guards the KeepAlive for the context argument.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The context's borrowed handle fills the first slot.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The C# bool fills the JNI boolean (Z) slot.
				__args [1] = new JniArgumentValue (triggered);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the context alive while Java reads its handle.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='TriggerVoiceAudio' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Obsolete ("deprecated")]
		[Register ("TriggerVoiceAudio", "(Z)V", "")]
		public static unsafe void TriggerVoiceAudio (bool triggered)
		{
			// Obsolete bool-only overload; it carries no Context.
			const string __id = "TriggerVoiceAudio.(Z)V";
			
			// One slot for the bool, and no references, so no cleanup follows.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (triggered);
			// Static void call; nothing is returned.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='EnableRecognizer' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='boolean']]"
		[Register ("EnableRecognizer", "(Landroid/content/Context;Z)V", "")]
		public static unsafe void EnableRecognizer (global::Android.Content.Context context, bool enabled)
		{
			// Same shape as TriggerVoiceAudio(Context, bool): a Context, then a boolean, with a
			// void result.
			const string __id = "EnableRecognizer.(Landroid/content/Context;Z)V";
			// Needed only so that the context is kept alive across the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null context goes to Java as null.
				__args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// enabled fills the second slot as a JNI boolean.
				__args [1] = new JniArgumentValue (enabled);
				// Static call through the class, so it does not depend on any client instance.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// Keeps the context wrapper alive until Java has used its handle.
				global::System.GC.KeepAlive (context);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.lanbelix.sdk.speechrecognitionservice']/class[@name='LanbelixSpeechClient']/method[@name='EnableRecognizer' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Obsolete ("deprecated")]
		[Register ("EnableRecognizer", "(Z)V", "")]
		public static unsafe void EnableRecognizer (bool enabled)
		{
			// Obsolete overload without a Context, taking only the boolean.
			const string __id = "EnableRecognizer.(Z)V";
			
			// One slot for the boolean.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (enabled);
			// Static void call; a Java exception surfaces as a managed exception here.
			_members.StaticMethods.InvokeVoidMethod (__id, __args);
		}
	}
}

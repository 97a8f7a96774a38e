/*
 * Checks the C# bindings for a barcode scan result, a scanning area and a speech client against a
 * recorded Java side. Each test does one of two things. It stubs what a Java member returns with
 * JavaHost.Returns and then reads that value through the binding. Or it calls the binding and
 * fetches the recorded call with Sent, keyed by JNI class name and member signature, to compare
 * its arguments. Stubs are set before the binding member is read, because the value comes from the
 * Java side at that read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.OS;
using Android.Runtime;
using Com.Lanbelix.Sdk.Barcode;
using Com.Lanbelix.Sdk.Speechrecognitionservice;
using Xunit;

namespace Tests.Bindings
{
    public class LanbelixTests : BindingTestBase
    {
        /// <summary>
        /// JNI class names, with slashes, are the keys for stubs and recorded calls.
        /// </summary>
        private const string ResultClass = "com/lanbelix/sdk/barcode/ScanResult";
        private const string SpeechClass = "com/lanbelix/sdk/speechrecognitionservice/LanbelixSpeechClient";

        [Fact]
        public void ScanResultsAreRead()
        {
            // DoNotTransfer leaves the JNI reference with whoever made it, and the wrapper reaches
            // Java through that handle for every member below.
            var result = Java.Lang.Object.GetObject<ScanResult>(JavaMade(ResultClass), JniHandleOwnership.DoNotTransfer);
            JavaHost.Returns(ResultClass, "getText.()Ljava/lang/String;", "4006381333931");
            Assert.Equal("4006381333931", result.Text);
            // The enum value is a static Java field, so the scan result's Type and
            // BarcodeType.Ean13 must both come back with this same handle.
            IntPtr ean13 = JavaConstant("com/lanbelix/sdk/barcode/BarcodeType", "EAN_13.Lcom/lanbelix/sdk/barcode/BarcodeType;");
            JavaHost.Returns(ResultClass, "getType.()Lcom/lanbelix/sdk/barcode/BarcodeType;", ean13);
            Assert.Equal(ean13, result.Type.Handle);
            Assert.Equal(ean13, BarcodeType.Ean13.Handle);
            IntPtr location = JavaMade("com/lanbelix/sdk/barcode/Location");
            JavaHost.Returns(ResultClass, "getLocation.()Lcom/lanbelix/sdk/barcode/Location;", location);
            Assert.Equal(location, result.Location.Handle);
            // Arrays are compared by contents, so GetBytes passes if the managed copy holds the
            // same two bytes in order.
            JavaHost.Returns(ResultClass, "getBytes.()[B", new byte[] { 0x34, 0x30 });
            Assert.Equal(new byte[] { 0x34, 0x30 }, result.GetBytes());

            var parcel = new Parcel(JavaMade("android/os/Parcel"), JniHandleOwnership.DoNotTransfer);
            ((IParcelable)result).WriteToParcel(parcel, ParcelableWriteFlags.ReturnValue);
            Assert.Equal(new object[] { parcel, 1 }, Sent(ResultClass, "writeToParcel.(Landroid/os/Parcel;I)V").Args);
            // The CREATOR field gets its own object class, ResultClass + "$1", and the static
            // Creator property must return the handle stored there.
            IntPtr creator = JavaConstant(ResultClass, "CREATOR.Landroid/os/Parcelable$Creator;", ResultClass + "$1");
            Assert.Equal(creator, ScanResult.Creator.Handle);
        }

        [Fact]
        public void TheScanningAreaIsSet()
        {
            // The int arguments are widened to fit the (FF)V constructor, so the recorded values
            // are boxed floats. 50f compares equal, where a boxed int 50 would not.
            var rect = new ScanningRect(50, 30);
            Assert.Equal(new object[] { 50f, 30f }, Sent("com/lanbelix/sdk/barcode/ScanningRect", "(FF)V").Args);
            // A null parcel passes through as null, and None is sent as 0.
            rect.WriteToParcel(null, ParcelableWriteFlags.None);
            Assert.Equal(new object[] { null, 0 }, Sent("com/lanbelix/sdk/barcode/ScanningRect", "writeToParcel.(Landroid/os/Parcel;I)V").Args);
        }

        [Fact]
        public void VoiceCommandsAreDefined()
        {
            var activity = new Android.App.Activity(JavaMade("android/app/Activity"), JniHandleOwnership.DoNotTransfer);
            // The Activity overload picks the (Landroid/app/Activity;)V constructor. The Fragment
            // overload is used in the next test.
            var client = new LanbelixSpeechClient(activity);
            Assert.Equal(new object[] { activity }, Sent(SpeechClass, "(Landroid/app/Activity;)V").Args);
            client.InsertKeycodePhrase("zoom in", 168);
            Assert.Equal(new object[] { "zoom in", 168 }, Sent(SpeechClass, "insertKeycodePhrase.(Ljava/lang/String;I)Z").Args);
            client.InsertPhrase("fire", "fire up");
            Assert.Equal(new object[] { "fire", "fire up" }, Sent(SpeechClass, "insertPhrase.(Ljava/lang/String;Ljava/lang/String;)Z").Args);
            var intent = new Android.Content.Intent(JavaMade("android/content/Intent"), JniHandleOwnership.DoNotTransfer);
            client.DefineIntent("scan", intent);
            Assert.Equal(new object[] { "scan", intent }, Sent(SpeechClass, "defineIntent.(Ljava/lang/String;Landroid/content/Intent;)Z").Args);
            client.InsertIntentPhrase("scan code", "scan");
            Assert.Equal(new object[] { "scan code", "scan" }, Sent(SpeechClass, "insertIntentPhrase.(Ljava/lang/String;Ljava/lang/String;)Z").Args);
            client.InsertWakeWordPhrase("hello glass");
            Assert.Equal(new object[] { "hello glass" }, Sent(SpeechClass, "insertWakeWordPhrase.(Ljava/lang/String;)Z").Args);
            JavaHost.Returns(SpeechClass, "deleteAllPhrasesExcept.(Ljava/util/List;)Z", true);
            // The stub makes the boolean result true. The kept phrases leave as a Java list, which
            // is read back as a plain enumerable and compared item by item, in order.
            Assert.True(client.DeleteAllPhrasesExcept(new List<string> { "zoom in", "stop" }));
            var kept = (System.Collections.IEnumerable)Sent(SpeechClass, "deleteAllPhrasesExcept.(Ljava/util/List;)Z").Args[0];
            Assert.Equal(new object[] { "zoom in", "stop" }, kept.Cast<object>());
            JavaHost.Returns(SpeechClass, "getWakeWordPhrases.()Ljava/util/List;", new List<string> { "hello glass" });
            // WakeWordPhrases is a property over getWakeWordPhrases and turns the returned Java
            // list into strings.
            Assert.Equal(new[] { "hello glass" }, client.WakeWordPhrases);
            client.RetrieveVocabulary("maintenance");
            Assert.Equal(new object[] { "maintenance" }, Sent(SpeechClass, "retrieveVocabulary.(Ljava/lang/String;)Z").Args);
        }

        [Fact]
        public void TheRecognizerIsControlled()
        {
            var context = new Android.Content.Context(JavaMade("android/content/Context"), JniHandleOwnership.DoNotTransfer);
            // These members are static. The Java name EnableRecognizer starts with a capital
            // letter, and the signature key must match that spelling exactly.
            LanbelixSpeechClient.EnableRecognizer(context, true);
            Assert.Equal(new object[] { context, true }, Sent(SpeechClass, "EnableRecognizer.(Landroid/content/Context;Z)V").Args);
            LanbelixSpeechClient.TriggerVoiceAudio(false);
            Assert.Equal(new object[] { false }, Sent(SpeechClass, "TriggerVoiceAudio.(Z)V").Args);
            JavaHost.Returns(SpeechClass, "isRecognizerEnabled.(Landroid/content/Context;)Z", true);
            Assert.True(LanbelixSpeechClient.IsRecognizerEnabled(context));
            LanbelixSpeechClient.StartGlobalSpeechSettingsActivity(context);
            // The only argument is the context, which this test does not compare, so just the
            // recorded call is looked up.
            Sent(SpeechClass, "startGlobalSpeechSettingsActivity.(Landroid/content/Context;)V");
            var client = new LanbelixSpeechClient(new Android.App.Fragment(JavaMade("android/app/Fragment"), JniHandleOwnership.DoNotTransfer));
            client.SetRecognizerTimeoutConfig(30);
            Assert.Equal(new object[] { 30 }, Sent(SpeechClass, "setRecognizerTimeoutConfig.(I)Z").Args);
            JavaHost.Returns(SpeechClass, "getRecognizerTimeoutMax.()I", 120);
            // RecognizerTimeoutMax reads the int that the stub gives getRecognizerTimeoutMax.
            Assert.Equal(120, client.RecognizerTimeoutMax);
        }
    }
}

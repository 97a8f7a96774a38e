// One short example of each library: run it against the Nuxeo stand-in (stubs/NuxeoServer).
// Usage: dotnet run --project example -- http://127.0.0.1:8089/ Administrator secret
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using Android.Runtime;
using Com.Lanbelix.Sdk.Barcode;
using Com.Lanbelix.Sdk.Speechrecognitionservice;
using Com.Selrodex.Norsafen.Core;
using Selrodex.OpmApi.AccessControl;
using Selrodex.OpmApi.Common;
using Selrodex.Utility;
using Selrodex.VideoPortalApi;

// Command-line arguments are positional: URL, user, then password, and each one missing gets the
// default shown.
string url = args.Length > 0 ? args[0] : "http://127.0.0.1:8089/";
string user = args.Length > 1 ? args[1] : "Administrator";
string password = args.Length > 2 ? args[2] : "Administrator";
// A fresh temporary folder holds every file this run writes: the access-control file, the client's
// config and data paths, and the sample image.
string work = Directory.CreateTempSubdirectory("selrodex-example").FullName;
// Set on the static class before any call below, so every later call in this run sees the same two
// values.
SecurityUtilities.FileEncryptionKey1 = "example-key-1";
SecurityUtilities.FileEncryptionKey2 = "example-key-2";

// 004: a GPS coordinate to degrees/minutes/seconds and back; an AES round trip.
var latitude = new GpsCoordinate(59.3293, GpsCoordinateType.Latitude);
// Prints the decimal value, the default text, the rational text, and the value after parsing that
// rational text back, so the round trip can be compared.
Console.WriteLine($"004 GPS {latitude.Value} = {latitude} = {latitude.ToRationalString()} -> {GpsCoordinate.Parse(latitude.ToRationalString(), GpsCoordinateType.Latitude).Value}");
string cipher = SecurityUtilities.EncryptAes("field report", "example key");
Console.WriteLine($"004 AES {cipher} -> {SecurityUtilities.DecryptAes(cipher, "example key")}");

// 003: a launch URI parsed into parameters and made again; access control saved, loaded and asked.
var launch = LaunchParameters.FromUrl(new UsernamePasswordLaunchParameters("ann", new LSSecureString("pw"), "Bob", "sip:bob@example.org", "Main", "https://opm.example.org").ToUri("norsafen"));
Console.WriteLine($"003 launch {launch.Action}: user {launch.UserName}, server {launch.ServerUri} -> {launch.ToUri("norsafen")}");
string accessFile = Path.Combine(work, "AccessControl.xml");
var access = new ConfigurationAccessControl(EConfigAccessProduct.PC, accessFile, false);
// Loads the rules from an in-memory document that locks permission 1000 for product 2, then Save
// writes them to accessFile.
access.Load(new MemoryStream(System.Text.Encoding.UTF8.GetBytes("<ConfigurationAccessControl><products><product id='2'><permissions><permission id='1000'><access>Locked</access></permission></permissions></product></products></ConfigurationAccessControl>")));
access.Save();
// A second instance on the same file, reading it back with Load() and asking as an Admin user, so
// the two CanConfigure results reflect the saved rules.
var reloaded = new ConfigurationAccessControl(EConfigAccessProduct.PC, accessFile, false) { CurrentPermissions = (ushort)EConfigAccessLevel.Admin };
reloaded.Load();
Console.WriteLine($"003 access control: CanConfigure(DeviceName) = {reloaded.CanConfigure(EConfigAccessItem.DeviceName)}, CanConfigure(UserMode) = {reloaded.CanConfigure(EConfigAccessItem.UserMode)}");

// 005 with 006: a tenant, a user and an uploaded file on the Nuxeo server.
VideoPortalClient.ConfigPath = work;
VideoPortalClient.DataPath = work;
using (var portal = new VideoPortalClient(url, user, new LSSecureString(password)) { RootServerDirectory = "/acme/workspace/field/", ServerImagesRecordingsDirectory = "Images/", WorkSpaceUser = true })
{
    Console.WriteLine($"005 tenant {portal.AddTenant("acme")}, user ann: {portal.CreateUser("ann", new LSSecureString("pw"), "ann@example.org", "Ann", "Lee", "Acme", "acme", null)}");
    string folder = Directory.CreateDirectory(Path.Combine(work, "Site")).FullName;
    string image = Path.Combine(folder, "pump.jpg");
    File.WriteAllBytes(image, new byte[] { 0xFF, 0xD8, 0xFF, 0xE0, 1, 2, 3, 4, 5, 6, 7, 8 });
    portal.Connect();
    portal.UploadOfflineFiles(new List<string> { image });
    // Polls every 100 ms for at most 300 rounds, about 30 seconds; "?.IsComplete != true" keeps
    // waiting while no upload is found yet.
    for (int wait = 0; wait < 300 && portal.FindOfflineUpload(image)?.IsComplete != true; wait++) Thread.Sleep(100);
    var job = portal.FindOfflineUpload(image);
    // Blocks on the asynchronous check with GetAwaiter().GetResult(), since this top-level code
    // does not await.
    var imported = portal.CheckCallFolderExists(job.ServerXPath + "/pump.jpg", job).GetAwaiter().GetResult();
    Console.WriteLine($"005 upload {job.State}: imported as {imported?.Path} ({imported?.Type})");
    portal.Disconnect();
}

// 002, 001, 007: calls that go to the Android runtime stand-in.
JavaHost.Reset();
new AndroidCamera().Open("0");
AndroidCaptureManager.SetFlashMode(1);
new ScanningRect(50, 30);
var activity = new Android.App.Activity(JNIEnv.StartCreateInstance("android/app/Activity", "()V"), JniHandleOwnership.DoNotTransfer);
new LanbelixSpeechClient(activity).InsertKeycodePhrase("zoom in", 168);
foreach (var call in JavaHost.Calls)
{
    Console.WriteLine("Java call: " + call);
}

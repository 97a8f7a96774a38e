namespace Selrodex.Utility
{
    using System;
    using System.IO;
    using System.Security.AccessControl;
    using System.Security.Principal;
    using System.Text.RegularExpressions;

    using NLog;

    public static class FileUtilities
    {
        public const string ImageFileExtension = ".jpg";
        public const string RecordingFileExtension = ".lmc";
        public const string TranscriptAudioFileExtension = ".wav";
        public const string RamDataPath = "Temporary";

        private static readonly Logger logger = LogManager.GetLogger("FileUtilities");

        /// <summary>
        /// Enable the given file security rights to be assigned.
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="fileSystemRights"></param>
        /// <returns></returns>
        private static bool EnableFileAccessForEveryoneInternal(string fileName, FileSystemRights fileSystemRights)
        {
            // The rule is added to the path's current access list, which is then written back
            // with its existing entries kept. Any failure, including a path that does
            // not exist, returns false.
            try
            {
                // Get the everyone group's SID.
                SecurityIdentifier myIdentity = new SecurityIdentifier(WellKnownSidType.WorldSid, null);

                if (File.GetAttributes(fileName).HasFlag(FileAttributes.Directory))
                {
                    DirectorySecurity directorySecurity = new DirectoryInfo(fileName).GetAccessControl(AccessControlSections.Access);

                    // ObjectInherit and ContainerInherit let files and subdirectories created
                    // later inherit the rule. PropagationFlags.None applies the rule to the
                    // directory itself as well.
                    FileSystemAccessRule fileSystemAccessRule = new FileSystemAccessRule(
                        myIdentity,
                        fileSystemRights,
                        InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit,
                        PropagationFlags.None,
                        AccessControlType.Allow);
                    directorySecurity.AddAccessRule(fileSystemAccessRule);
                    new DirectoryInfo(fileName).SetAccessControl(directorySecurity);
                }
                else
                {
                    FileSecurity fileSecurity = new FileInfo(fileName).GetAccessControl(AccessControlSections.Access);

                    // Files take no inheritance flags.
                    FileSystemAccessRule fileSystemAccessRule = new FileSystemAccessRule(
                        myIdentity,
                        fileSystemRights,
                        AccessControlType.Allow);
                    fileSecurity.AddAccessRule(fileSystemAccessRule);
                    new FileInfo(fileName).SetAccessControl(fileSecurity);
                }

                return true;
            }
            catch
            {
                // If we can't assign these permissions our error recovery is to just return false.
            }

            return false;
        }

        /// <summary>
        /// Enable the given file access with the specified file system rights.
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="fileSystemRights"></param>
        /// <returns></returns>
        public static bool EnableFileAccessForEveryone(string fileName, FileSystemRights fileSystemRights)
        {
            try
            {
                return EnableFileAccessForEveryoneInternal(fileName, fileSystemRights);
            }
            catch
            {
                // This can happen if we are not running as administrator when assigning the file security.
            }

            return false;
        }

        /// <summary>
        /// Gives full file system rights to "Everyone"
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool EnableFileAccessForEveryone(string fileName)
        {
            return EnableFileAccessForEveryone(fileName, FileSystemRights.FullControl);
        }

        /// <summary>
        /// Grant access for every one to directory and all subfiles and directories.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="fileSystemRights"></param>
        public static void EnableFileAccessToDirectory(string path, FileSystemRights fileSystemRights)
        {
            // A path that is not an existing directory is skipped without error. The order is the
            // directory itself, then its files, then each subdirectory recursively. The result of
            // each grant is ignored.
            if (Directory.Exists(path))
            {
                EnableFileAccessForEveryone(path, fileSystemRights);

                string[] files;
                try
                {
                    files = Directory.GetFiles(path);
                }
                catch
                {
                    // A listing failure counts as an empty list, so the rest of the tree is still
                    // processed.
                    files = new string[] { };
                }

                foreach (string file in files)
                {
                    EnableFileAccessForEveryone(file, fileSystemRights);
                }

                try
                {
                    files = Directory.GetDirectories(path);
                }
                catch
                {
                    files = new string[] { };
                }

                foreach (string dir in files)
                {
                    EnableFileAccessToDirectory(dir, fileSystemRights);
                }
            }
        }

        /// <summary>
        /// Gives full file system rights to "Everyone"
        /// </summary>
        /// <param name="path"></param>
        public static void EnableFileAccessToDirectory(string path)
        {
            EnableFileAccessToDirectory(path, FileSystemRights.FullControl);
        }

        /// <summary>
        /// Make a valid file name through the use of regular expressions.
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public static string MakeValidFileName(string name)
        {
            // Get the spaces as well as invalid file name characters.
            string invalidChars = Regex.Escape(
                new string(Path.GetInvalidFileNameChars()) +
                new string(Path.GetInvalidPathChars()) + " ");
            // The invalid set depends on the platform. On Windows it includes characters such as
            // ':' and '?', and elsewhere it is much smaller; the space is always added. Example on
            // Windows: "Q1 report: draft?.doc" becomes "Q1_report_draft_.doc". A null name throws.
            string invalidRegStr = string.Format(@"[{0}]+", invalidChars);

            // Any character that is invalid and one or more consecutive is replace with a single underscore.
            return Regex.Replace(name, invalidRegStr, "_");
        }

        /// <summary>
        /// Does the file contain Image extension?
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool IsImage(string fileName)
        {
            // Only the extension is checked; the file is not opened and need not exist. Matching
            // ignores case, but ".jpeg" does not match.
            bool isImage = !string.IsNullOrEmpty(fileName) && (Path.GetExtension(fileName).ToLower() == ImageFileExtension);
            return isImage;
        }

        /// <summary>
        /// Does the file contain Recording extension?
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool IsRecording(string fileName)
        {
            // Only the extension is checked, as in IsImage.
            bool isImage = !string.IsNullOrEmpty(fileName) && (Path.GetExtension(fileName).ToLower() == RecordingFileExtension);
            return isImage;
        }

        /// <summary>
        /// Check if file contains the Transcript audio extension and header
        /// Note that this is stronger than just matching the extension as it actually
        /// examines the header for a wave format.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool IsTranscriptAudio(string fileName)
        {
            // Requires the extension, an existing file and a WAVE header. A sharing violation is
            // retried once.
            string extension = string.IsNullOrEmpty(fileName) ? "" : Path.GetExtension(fileName).ToLower();
            if (extension == TranscriptAudioFileExtension && File.Exists(fileName))
            {
                if (HasWaveHeader(fileName, true))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Check if given file can be identified as an image or a recording as defined by our
        /// .jpg, .lmc extensions and headers.
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        public static bool IsImageOrRecording(string fileName)
        {
            bool isRecordingOrImage = false;
            // Extension on result.
            string extension = string.IsNullOrEmpty(fileName) ? "" : Path.GetExtension(fileName).ToLower();
            if (extension == ImageFileExtension)
            {
                // ImageFileExtension must have a valid header or otherwise not a valid image.
                if (File.Exists(fileName))
                {
                    isRecordingOrImage = HasJpegHeader(fileName, true);
                }
                else
                {
                    // Reached when the file does not exist, so the .jpg is accepted on its
                    // extension alone. The header is checked only for files that exist.
                    isRecordingOrImage = true;
                }
            }
            else if (extension == RecordingFileExtension)
            {
                // RecordingFileExtension is accepted by extension only.
                isRecordingOrImage = true;
            }

            return isRecordingOrImage;
        }

        /// <summary>
        /// Does a file start with our JPEG file header?
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static bool HasJpegHeader(string filename)
        {
            return HasJpegHeader(filename, false);
        }

        /// <summary>
        /// Does a file start with our JPEG file header? Retry option if file is being written.
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static bool HasJpegHeader(string filename, bool retry)
        {
            // FileShare.ReadWrite lets this read a file that another process still has open for
            // writing. Files shorter than 4 bytes throw at the read and return false.
            bool hasHeader = false;
            try
            {
                using (BinaryReader br = new BinaryReader(
                    File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    UInt16 header1 = br.ReadUInt16();
                    UInt16 header2 = br.ReadUInt16();

                    // BinaryReader reads little-endian, so each constant holds its bytes in
                    // reverse file order. The mask requires the third byte to be 0xFF and the top
                    // three bits of the fourth byte to be set.
                    hasHeader = (header1 == 0xD8FF) && ((header2 & 0xE0FF) == 0xE0FF);
                }
            }
            catch (System.Exception ex)
            {
                // Check if file is... example ERROR_SHARING_VIOLATION.
                if (retry && (ex.HResult & 0xFFFF) == 32)
                {
                    // There is only one retry: the nested call passes retry as false, and if it
                    // fails it logs the error itself. Only the low 16 bits of HResult hold the
                    // Win32 code. Thread.Sleep blocks the caller.
                    System.Threading.Thread.Sleep(10);
                    hasHeader = HasJpegHeader(filename, false);
                }
                else
                {
                    logger.Error("PathNames.HasJpegHeader ERROR: {0}", ex.Message);
                }
            }

            return hasHeader;
        }

        /// <summary>
        /// Does a file start with our WAVE file header? Retry option if file is being written.
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static bool HasWaveHeader(string filename, bool retry)
        {
            bool hasHeader = false;
            try
            {
                // Open readonly and allow ReadWrite to allow file to be written to while we are reading it.
                using (BinaryReader br = new BinaryReader(
                    File.Open(filename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                {
                    // Reads bytes 0-3 and 8-11; the second read is overwritten, so bytes 4-7 are
                    // discarded. Files shorter than 12 bytes return false. The constants are
                    // little-endian, like the reads.
                    UInt32 header1 = br.ReadUInt32();
                    UInt32 header2 = br.ReadUInt32();
                    header2 = br.ReadUInt32();

                    hasHeader = (header1 == 0x46464952) && (header2 == 0x45564157);
                }
            }
            catch (System.Exception ex)
            {
                // Check if file is... example ERROR_SHARING_VIOLATION.
                if (retry && (ex.HResult & 0xFFFF) == 32)
                {
                    // Same single retry as in HasJpegHeader.
                    System.Threading.Thread.Sleep(10);
                    hasHeader = HasWaveHeader(filename, false);
                }
                else
                {
                    logger.Error("PathNames.HasWaveHeader ERROR: {0}", ex.Message);
                }
            }

            return hasHeader;
        }

        /// <summary>
        /// Get the images and recordings from directory.
        /// </summary>
        /// <param name="dir"></param>
        /// <param name="images"></param>
        /// <param name="recordings"></param>
        /// <returns></returns>
        public static bool GetImagesAndRecordings(string dir, out FileInfo[] images, out FileInfo[] recordings)
        {
            // The out arrays are never null; they are empty when dir is null or listing fails.
            // Only the top directory is scanned, with case-insensitive extension matching. False
            // means the listing failed, not that nothing was found.
            var imagesList = new System.Collections.Generic.List<FileInfo>();
            var recordingsList = new System.Collections.Generic.List<FileInfo>();

            bool result = false;
            if (dir != null)
            {
                try
                {
                    DirectoryInfo dirInfo = new DirectoryInfo(dir);
                    var files = dirInfo.GetFiles();
                    foreach (var fileInfo in files)
                    {
                        if (string.Compare(fileInfo.Extension, ImageFileExtension, true) == 0)
                        {
                            imagesList.Add(fileInfo);
                        }
                        else if (string.Compare(fileInfo.Extension, RecordingFileExtension, true) == 0)
                        {
                            recordingsList.Add(fileInfo);
                        }
                        // NOTE: Other extensions unknown and ignored here.
                    }

                    result = true;
                }
                catch
                {
                    // Ignore, result will store error state.
                }
            }

            images = imagesList.ToArray();
            recordings = recordingsList.ToArray();

            return result;
        }

        /// <summary>
        /// Get the audio files from a directory.
        /// </summary>
        /// <param name="dir"></param>
        /// <param name="audio"></param>
        /// <returns></returns>
        public static bool GetAudioRecordings(string dir, out FileInfo[] audio)
        {
            // Matches by extension only, without the header check that IsTranscriptAudio makes.
            // The same empty-array and false rules apply as in GetImagesAndRecordings.
            var audioList = new System.Collections.Generic.List<FileInfo>();

            bool result = false;
            if (dir != null)
            {
                try
                {
                    var dirInfo = new DirectoryInfo(dir);
                    var files = dirInfo.GetFiles();
                    foreach (var fileInfo in files)
                    {
                        if (string.Compare(fileInfo.Extension, TranscriptAudioFileExtension, true) == 0)
                        {
                            audioList.Add(fileInfo);
                        }
                        // NOTE: Other extensions unknown and ignored here.
                    }

                    result = true;
                }
                catch
                {
                    // Ignore, result will store error state.
                }
            }

            audio = audioList.ToArray();

            return result;
        }

        /// <summary>
        /// Get the files of a particular extension within a directory.
        /// </summary>
        /// <param name="path"></param>
        /// <param name="extension"></param>
        /// <returns></returns>
        public static string[] GetFiles(string path, string extension)
        {
            // Any failure, including a null or missing path, returns an empty array, which looks
            // the same as no matches. The extension must include the leading dot, because
            // Path.GetExtension returns it that way.
            var files = new System.Collections.Generic.List<string>();
            try
            {
                // Get all files at the path.
                var allFiles = Directory.GetFiles(path);
                foreach (var file in allFiles)
                {
                    if (string.Compare(Path.GetExtension(file), extension, true) == 0)
                    {
                        files.Add(file);
                    }
                }
            }
            catch
            {
                // Protect against access suppressed.
            }

            return files.ToArray();
        }

        /// <summary>
        /// Convert the filestream to a byte array.
        /// </summary>
        /// <param name="filePath">File to read.</param>
        /// <returns>null on error; otherwise, a byte array</returns>
        public static byte[] ReadAllFileBytes(string filePath)
        {
            byte[] bytes;

            try
            {
                using (var streamReader = File.OpenRead(filePath))
                {
                    // An empty file returns an empty array, not null. Read can return fewer bytes
                    // than asked for, which is why this loops.
                    int bytesToRead = (int)streamReader.Length;
                    int bytesRead = 0;
                    bytes = new byte[streamReader.Length]; // create buffer
                    while (bytesToRead > 0)
                    {
                        // read may return anything from 0 to numBytesToRead.
                        var chunk = streamReader.Read(bytes, bytesRead, bytesToRead);

                        // Break when the end of the file is reached.
                        if (chunk == 0)
                            break;

                        bytesRead += chunk;
                        bytesToRead -= chunk;
                    }

                    // If the file ends early, the unread tail stays zero and the full-size buffer
                    // is still returned.
                    return bytes;
                }
            }
            catch
            {
                // Ignore error; just return null below
            }

            return null;
        }
    }
}

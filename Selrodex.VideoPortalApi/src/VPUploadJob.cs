using System.Collections.Generic;
using System.IO;
using System;
using System.Threading;


using System.Net.Http;
using NuxeoClient;
using NuxeoClient.Wrappers;
using System.Xml.Serialization;
using System.Net;

namespace Selrodex.VideoPortalApi
{
    /// <summary>
    /// This class holds everything required to upload a single file or an entire NorsaFen call folder. 
    /// </summary>
    [Serializable]
    [XmlRootAttribute("UploadJob")]
    public class VpUploadJob
    {
        public enum EState { Initialized = 0, Uploading = 1, Paused = 2, ServerImport = 3, Complete = 4, Cancelled = 5, Suspended = 6, Error = 7, Unknown = 8 };

        /// <summary>
        /// Allow the screen to wait for the worker thread
        /// </summary>
        /// <value>The stopped event.</value>
        [XmlIgnore]
        public ManualResetEvent StoppedEvent
        {
            get { return stoppedEvent; }
        }
        /// <summary>
        /// Created signalled, so a wait before any worker starts returns at once.
        /// </summary>
        private ManualResetEvent stoppedEvent = new ManualResetEvent(true);

        /// <summary>
        /// This field is for managing call folder uploads. It's what actually identifies the upload as an NorsaFen call folder upload.
        /// </summary>
        /// <value>The name of the call folder.</value>
        [XmlElement("CallFolderName")]
        public string CallFolderName
        {
            get { return callFolderName; }
            set { callFolderName = value; }
        }
        private string callFolderName;

        /// <summary>
        /// These are the official call properties for Uploader call folder uploads.
        /// </summary>
        /// <value>The call parameters.</value>
        [XmlArray("CallParameters")]
        public List<UploadKeyValuePair<string, string>> CallParameters
        {
            get { return callParameters; }
            set { callParameters = value; }
        }
        private List<UploadKeyValuePair<string, string>> callParameters;

        /// <summary>
        /// These are the official call participants for Uploader call folder uploads.
        /// </summary>
        /// <value>The call participants.</value>
        [XmlArray("CallParticipants")]
        public List<List<UploadKeyValuePair<string, string>>> CallParticipants
        {
            get { return callParticipants; }
            set { callParticipants = value; }
        }
        private List<List<UploadKeyValuePair<string, string>>> callParticipants;

        /// <summary>
        /// Gets the name of the file to upload. This field is valid only when not uploading a call folder.
        /// </summary>
        /// <value>The name of the file being upload.</value>
        [XmlIgnore]
        public string FileName
        {
            get
            {
                // Returns empty for call folders and for jobs holding zero or several files, so
                // callers never index into the wrong entry.
                if(IsCallFolderUpload || fileInfo.Count != 1)
                    return "";
                return fileInfo[0].Name;
            }
        }

        /// <summary>
        /// List of files that will be uploaded.
        /// </summary>
        /// <value>The file names.</value>
        [XmlIgnore]
        public List<string> FileNames
        {
            get
            {
                List<string> fns = new List<string>();
                fileInfo.ForEach((fi) => fns.Add(fi.Name));
                return fns;
            }
        }

        /// <summary>
        /// This read-only property indicates whether this is a call folder upload by checking whether the call folder name is set.
        /// </summary>
        /// <value><c>true</c> if this instance is call folder upload; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool IsCallFolderUpload => !String.IsNullOrEmpty(callFolderName);

        /// <summary>
        /// This field is not used for call folders.
        /// </summary>
        /// <value><c>true</c> if is ready to upload; otherwise, <c>false</c>.</value>
        public bool IsReadyToUpload
        {
            get { return isReadyToUpload; }
            set { isReadyToUpload = value; }
        }
        [XmlElement("ReadyToUpload")]
        private bool isReadyToUpload;

        /// <summary>
        /// Only the first call takes effect. Once the job is ready, later parameters and
        /// participants are ignored until IsReadyToUpload is cleared.
        /// </summary>
        public void MarkCallReadToUpload(List<UploadKeyValuePair<string, string>> parms, List<List<UploadKeyValuePair<string, string>>> parts)
        {
            if (!isReadyToUpload)
            {
                CallParameters = parms;
                CallParticipants = parts;
                IsReadyToUpload = true;
            }
        }

        /// <summary>
        /// The start timestamp of the call
        /// </summary>
        /// <value>The call date time.</value>
        [XmlIgnore]
        public string CallDateTime
        {
            get
            {
                string v = "";
                if (IsCallFolderUpload)
                    v = callParameters?.Find((kvp) => kvp.Key == VideoPortalClient.UploadConstants.NORSAFEN_CALL_START_TIME_KEY).Value ?? "";
                return v;
            }
        }

        /// <summary>
        /// The name of the first participant in the call
        /// </summary>
        /// <value>The call first participant name.</value>
        [XmlIgnore]
        public string CallFirstParticipantName
        {
            get
            {
                string v = "";
                if (IsCallFolderUpload)
                {
                    // The first inner list is treated as the first participant. An empty
                    // participant list yields "".
                    if (callParticipants != null && callParticipants.Count > 0)
                        v = callParticipants[0].Find((kvp) => kvp.Key == VideoPortalClient.UploadConstants.NORSAFEN_CALL_PARTICIPANT_NAME_KEY).Value;
                }
                return v;
            }
        }

        /// <summary>
        /// The server folder path where the files will be uploaded. It needs to be a single XPath directory, not separate by slashes.
        /// </summary>
        /// <value>The server x path.</value>
        [XmlElement("ServerXPath")]
        public string ServerXPath
        {
            get { return serverXPath; }
            set { serverXPath = value; }
        }
        private string serverXPath;

        /// <summary>
        /// The Portal batch id. This is not empty/null while uploading.
        /// </summary>
        /// <value>The batch identifier.</value>
        [XmlElement("BatchId")]
        public string BatchId
        {
            get { return batchId; }
            set { batchId = value; }
        }
        private string batchId;

        /// <summary>
        /// The current state of the upload operation.
        /// </summary>
        /// <value>The state.</value>
        [XmlElement("State")]
        public EState State
        {
            get { return state; }
            set { state = value; }
        }
        private EState state;

        [XmlArray("UploadFileInfoList")]
        public List<UploadFileInfo> FileInfo
        {
            get { return fileInfo; }
            set { fileInfo = value; }
        }
        private List<UploadFileInfo> fileInfo = new List<UploadFileInfo>();

        /// <summary>
        /// Total number of bytes to upload
        /// </summary>
        /// <value>The total size.</value>
        public ulong TotalSize
        {
            get
            {
                // Sizes are summed as ulong. A negative Size would wrap, but FileInfo.Length is
                // never negative.
                ulong ts = 0;
                if (fileInfo.Count > 0)
                    fileInfo.ForEach((fi) => ts += (ulong)fi.Size);
                return ts;
            }
        }

        /// <summary>
        /// The total percentage complete.
        /// </summary>
        /// <value>The total percent complete.</value>
        public int TotalPercentComplete
        {
            // since the big files are going to be video, we don't want that 65MB mp3 file to count the same as a 2.5GB video
            get
            {
                if (fileInfo.Count > 0)
                {
                    // Weighted by bytes. Example: a 100 MB file at 50% and a 900 MB file at 10%
                    // give (50 + 90) / 1000 = 14%, not the plain average of 30%.
                    long ts = 0;
                    fileInfo.ForEach((fi) => ts += fi.Size);
                    long tpc = 0;
                    for (int i = 0; i < fileInfo.Count; i++) 
                        tpc += fileInfo[i].Size * fileInfo[i].PercentComplete / 100;
                    // Ceiling keeps any partial progress above 0. If every file is zero bytes, ts
                    // is 0 and the float division yields NaN, whose cast to int is undefined.
                    return (int)Math.Ceiling((double)(tpc * 100f / ts));
                }
                return 0;
            }
        }

        /// <summary>
        /// Gets the percentage complete for any file.
        /// </summary>
        /// <returns>The percent complete.</returns>
        /// <param name="index">Index.</param>
        public int GetPercentComplete(int index)
        {
            // An out-of-range index, including -1 from a failed name lookup, reads as 0% instead
            // of throwing.
            if(index < 0 || index >= fileInfo.Count)
                return 0;
            return fileInfo[index].PercentComplete;
        }

        /// <summary>
        /// Gets the percentage complete for any file.
        /// </summary>
        /// <returns>The percent complete.</returns>
        /// <param name="fn">The file name.</param>
        public int GetPercentComplete(string fn)
        {
            return GetPercentComplete(fileInfo.FindIndex((fi) => fi.Name == fn));
        }

        /// <summary>
        /// Sets the percent complete for any file.
        /// </summary>
        /// <param name="index">The index of the file.</param>
        /// <param name="value">The value to set.</param>
        public void SetPercentComplete(int index, int value)
        {
            // Out-of-range indexes are silently ignored.
            if(index >= 0 && index < fileInfo.Count)
                fileInfo[index].PercentComplete = value;
        }

        /// <summary>
        /// Gets the file size.
        /// </summary>
        /// <returns>The size of the file.</returns>
        /// <param name="index">Index.</param>
        public long GetFileSize(int index)
        {
            if (index < 0 || index >= fileInfo.Count)
                return 0L;
            return fileInfo[index].Size;
        }

        /// <summary>
        /// Gets or sets the error message. This is general description of the error that was reported by
        /// the upload operation.
        /// </summary>
        /// <value>The error message.</value>
        [XmlElement("ErrorMessage")]
        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }
        private string errorMessage;

        /// <summary>
        /// When something goes wrong, the last exception caught is stored here.
        /// </summary>
        /// <value>The last exception.</value>
        [XmlIgnore]
        public Exception LastException
        {
            get { return lastException; }
            set { lastException = value; }
        }
        private Exception lastException;

        /// <summary>
        /// Convenience property for telling whether a failure was due to authentication.
        /// </summary>
        /// <value><c>true</c> if this instance is authorization error; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool AuthorizationFailure
        {
            get
            {
                ClientErrorException cee = lastException as ClientErrorException;
                if (cee != null)
                {
                    // Only 401 and 403 count as authorization failures for client errors.
                    return cee.StatusCode == HttpStatusCode.Unauthorized || cee.StatusCode == HttpStatusCode.Forbidden;
                }
                ServerErrorException see = lastException as ServerErrorException;
                if(see != null)
                    return lastException.Message != null && lastException.Message.ToLowerInvariant().Contains("not authenticated");
                return false;
            }
        }

        /// <summary>
        /// Convenience property for telling whether a failure was caused by a network problem.
        /// </summary>
        /// <value><c>true</c> if this instance is network error; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool NetworkError
        {
            get
            {
                bool ne = false;
                HttpRequestException hre = lastException as HttpRequestException;
                if(hre != null)
                {
                    WebException we = hre.InnerException as WebException;
                    if(we != null)
                        ne = we.Status != WebExceptionStatus.ProtocolError;
                }
                return ne;
            }
        }

        /// <summary>
        /// The login user name that will be used for upload.
        /// </summary>
        /// <value>The name of the user.</value>
        [XmlElement("UserName")]
        public string UserName
        {
            get { return username; }
            set { username = value; }
        }
        private string username;

        /// <summary>
        /// The login user display name that will be used for upload.
        /// </summary>
        /// <value>The name of the user.</value>
        [XmlElement("DisplayName")]
        public string UserDisplayName
        {
            // Falls back to the login name when no display name was set.
            get { return userDisplayName ?? username; }
            set { userDisplayName = value; }
        }
        private string userDisplayName;

        /// <summary>
        /// The Portal repository Batch object.
        /// </summary>
        /// <value>The batch.</value>
        [XmlIgnore]
        public Batch Batch
        {
            get { return batch; }
            set { batch = value; }
        }
        private Batch batch;

        /// <summary>
        /// The Nuxeo client uploader object.
        /// </summary>
        /// <value>The uploader.</value>
        [XmlIgnore]
        public Uploader Uploader
        {
            get { return uploader; }
            set { uploader = value; }
        }
        private Uploader uploader;

        /// <summary>
        /// Convenience method for situtations that check for complete status.
        /// </summary>
        /// <value><c>true</c> if this instance is complete; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool IsComplete
        {
            get { 
                // Both conditions are needed. A state of Complete with a file below 100%, or the
                // reverse, is not complete, and an empty file list passes the per-file check.
                var allFilesComplete = fileInfo.TrueForAll((fi) => fi.PercentComplete == 100);
                return allFilesComplete && state == VpUploadJob.EState.Complete;
            }
        }

        /// <summary>
        /// Convenience method for situations that check for a newly initialized upload.
        /// </summary>
        /// <value><c>true</c> if this instance is in the newly initialized state; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool IsInitialized => state == EState.Initialized;

        /// <summary>
        /// Convenience method for situations that check about file uploading
        /// </summary>
        /// <value><c>true</c> if this instance is uploading; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool IsUploading => state == EState.Uploading;

        /// <summary>
        /// Convenience method for situations that check about the server-side import process
        /// </summary>
        /// <value><c>true</c> if this instance is server import; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool IsServerImport => state == EState.ServerImport;

        /// <summary>
        /// Convenience method for situations that check about cancellable status
        /// </summary>
        /// <value><c>true</c> if this instance is cancellable; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool IsCancellable
        {
            get
            {
                // Error is cancellable so a failed job can be abandoned. ServerImport, Suspended
                // and Complete are not.
                return state == EState.Initialized || state == EState.Uploading || state == EState.Paused || state == EState.Error;
            }
        }

        /// <summary>
        /// Convenience method for situations that check about cancelled status.
        /// </summary>
        /// <value><c>true</c> if this instance is cancelled; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool IsCancelled => state == EState.Cancelled;

        /// <summary>
        /// Convenience method for situations that check about suspended status.
        /// </summary>
        /// <value><c>true</c> if this instance is suspended; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool IsSuspended => state == EState.Suspended;

        /// <summary>
        /// Convenience method for situations that check about pausable status.
        /// </summary>
        /// <value><c>true</c> if this instance is pausable; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool IsPausable => state == EState.Uploading;

        /// <summary>
        /// Convenience method for situations that check about paused status.
        /// </summary>
        /// <value><c>true</c> if this instance is paused; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool IsPaused => state == EState.Paused;

        /// <summary>
        /// Convenience method for situations that check about resumable status.
        /// </summary>
        /// <value><c>true</c> if this instance is resumable; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool IsResumable => state == EState.Paused;

        /// <summary>
        /// Convenience method for situations that check about errored status.
        /// </summary>
        /// <value><c>true</c> if this instance is errored; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool IsErrored => state == EState.Error;

        /// <summary>
        /// Convenience method for situations that check the active state of the upload. "Active" is defined as
        /// <b><i>is not complete</i></b> and <b><i>is not cancelled</i></b>.
        /// </summary>
        /// <value><c>true</c> if this instance is active; otherwise, <c>false</c>.</value>
        [XmlIgnore]
        public bool IsActive => !IsComplete && !IsCancelled;

        /// <summary>
        /// Convenience method for situations that check about the in progress of the upload. "In Progress" is defined as
        /// <b><i>is uploading</i></b>, <b><i>is server import</i></b> or <b><i>is paused</i></b>.
        /// </summary>
        [XmlIgnore]
        public bool IsInprogress => IsUploading || IsServerImport || IsPaused;

        /// <summary>
        /// The default (empty) constructor that just calls reset.
        /// </summary>
        public VpUploadJob()
        {
            // On a fresh object IsCancelled is false, so this only sets the state to Initialized.
            Reset();
        }

        /// <summary>
        /// The constructor for all situations that set the Server XPath.
        /// </summary>
        /// <param name="sxp">Server XPath.</param>
        public VpUploadJob(string sxp) : this()
        {
            serverXPath = sxp;
        }

        /// <summary>
        /// Resets the progress.
        /// </summary>
        public void ResetProgress()
        {
            for (int i = 0; i < fileInfo.Count; i++)
                fileInfo[i].PercentComplete = 0;
        }

        /// <summary>
        /// Resets this instance.
        /// </summary>
        public void Reset()
        {
            // The batch and progress are cleared only after a cancel, so a reset after pause or
            // error keeps BatchId and per-file progress.
            if (IsCancelled)
            {
                batchId = null;
                ResetProgress();
            }
            state = EState.Initialized;
        }

        /// <summary>
        /// Adds a file to the list of files to upload. It checks for duplicates an will not add duplicates.
        /// </summary>
        /// <param name="fn">A fully-qualified or relative path pointing to the file to upload.</param>
        public void AddFile(string fn)
        {
            // Duplicates are matched by exact, case-sensitive path string, so two different
            // spellings of the same file are both added.
            int ix = fileInfo.FindIndex((fi) => fi.Name == fn);
            if (ix < 0)
            {
                // Reads the length from disk at add time. A missing file throws
                // FileNotFoundException and nothing is added.
                System.IO.FileInfo info = new System.IO.FileInfo(fn);
                fileInfo.Add(new UploadFileInfo(fn, info.Length, 0));
            }
        }

        /// <summary>
        /// Adds multiple files to the list of files to upload.
        /// </summary>
        /// <param name="fns">List of fully-qualified or relative paths pointing to the files to upload.</param>
        public void AddFiles(List<string> fns)
        {
            fns.ForEach((fn) => this.AddFile(fn));
        }

        /// <summary>
        /// Removes the file.
        /// </summary>
        /// <returns><c>true</c>, if file was removed, <c>false</c> otherwise.</returns>
        /// <param name="fn">The name of the file or fully-qualified or relative path pointing to the file to remove.</param>
        public bool RemoveFile(string fn)
        {
            UploadFileInfo uoi = FindFileInfo(fn);
            return uoi != null && fileInfo.Remove(uoi);
        }

        /// <summary>
        /// Finds the file information.
        /// </summary>
        /// <returns>The file information.</returns>
        /// <param name="fn">The name of the file or fully-qualified or relative path pointing to the file to find.</param>
        public UploadFileInfo FindFileInfo(string fn)
        {
            return fileInfo.Find((x) => x.Name == fn);
        }

        /// <summary>
        /// Determines whether the saved list of file names equals a list you provide. 
        /// </summary>
        /// <returns><c>true</c>, if the lists are equal, <c>false</c> otherwise.</returns>
        /// <param name="fns">The list of file names to compare.</param>
        public bool FileNamesEqual(Queue<string> fns)
        {
            // Order matters: lists with the same names in a different order are not equal. A null
            // list is never equal.
            bool equals = false;
            if(fns != null && fns.Count == fileInfo.Count)
            {
                equals = true;
                // Queue has no indexer, so it is copied to an array. Queue order is dequeue order.
                string[] fnArr = fns.ToArray();
                for (int i = 0; i < fileInfo.Count && equals; i++)
                    equals = fileInfo[i].Name == fnArr[i];
            }
            return equals;
        }

        /// <summary>
        /// Determines whether the saved list of file names equals a list you provide. 
        /// </summary>
        /// <returns><c>true</c>, if the lists are equal, <c>false</c> otherwise.</returns>
        /// <param name="fns">The list of file names to compare.</param>
        public bool FileNamesEqual(List<string> fns)
        {
            bool equals = false;
            if (fns != null && fns.Count == fileInfo.Count)
            {
                equals = true;
                string[] fnArr = fns.ToArray();
                for (int i = 0; i < fileInfo.Count && equals; i++)
                    equals = fileInfo[i].Name == fnArr[i];
            }
            return equals;
        }
    }
}

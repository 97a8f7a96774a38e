/*
 * Lists the states and outcomes of a remote software update in one number space: implicit values 0
 * to 7, completion codes at 200 and 201, and negative failure codes.
 */
namespace Selrodex.OpmApi.RemoteManagement
{
    /// <summary>
    /// Indicates the status remote software update.
    /// </summary>
    public enum EMRMRemoteUpdateStatus
    {
        Unknown,
        InProgress,
        Failed,
        Cancelled,
        Succeeded,
        NoUpdatesFound,
        Downloading,
        Installing,
       
        Completed_Successful = 200,
        Completed_Cancelled = 201,

        /// <summary>
        /// Downloading is 6 and Installing is 7, so these two names alias those members. A status
        /// of 6 cannot tell a download in progress from a failed one.
        /// </summary>
        FailedDownload_DownloadFailed = Downloading,
        FailedInstall_SoftwareInstallationFailed = Installing,

        //These values are legacy and can not be changed
        FailedInstall_SoftwareImageInvalid = -48,
        FailedInstall_SoftwareInstallCouldNotStart = -49,
        FailedInstall_SoftwareInstallFatalError = -50,
        FailedDownload_InsufficientMemory = -101,

        FailedInstall_UpdateConfigurationFailed = -104,
        FailedInstall_ManifestMismatch = -105, 
        FailedInstall_PackagesAreNotInstallable = -106,
        FailedDownload_Manifest = -107,

        FailedStart_Generic = -200,
        FailedStart_Busy = -201,
        FailedStart_BusyInSession = -202,
        FailedStart_BusyPlayBack = -203,
        FailedStart_BusyRecording = -204,
        FailedStart_NoACPower = -205,
        FailedStart_IllegalDowngrade = -206,
        FailedStart_BusyChangingSerialNumber = -207,

        Failed_Generic = -1000,
        
    }
}

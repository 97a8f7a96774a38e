namespace Selrodex.OpmApi.RemoteManagement
{
    /// <summary>
    /// Represents the status of a serial number change.
    /// </summary>
    public enum EMRMRemoteChangeSerialNumberStatus
    {
        /// <summary>
        /// Members up to Failed_InvalidKeycode are numbered implicitly from 0 to 12, so inserting
        /// one shifts the rest.
        /// </summary>
        Unknown = 0,
        Succeeded,
        InProgress,
        Failed,
        Failed_BusyInSession,
        Failed_CouldntUnlockFloatingLicense,
        Failed_BusyUpdatingSoftware,
        Failed_BusyRecording,
        Failed_BusyPlayingBack,
        Failed_Busy,
        Failed_NoActivationKey,
        Failed_BadLicenseId,
        Failed_InvalidKeycode,

        // The following are legacy Status values for the Activation Server - 
        // The codes are different since we can't change them (they're hardware level error codes)
        Failed_InvalidActivationKey = 100, // 0x00000064
        /// <summary>
        /// Fixed legacy values; only hundreds are used, so a new code must not fall on one of them.
        /// </summary>
        Failed_NoMoreActivations = 300, // 0x0000012C
        Failed_NoActivationServer = 400, // 0x00000190

        // License Status is slightly different
        Failed_AlreadyActivated = -2,
        Failed_NotActivated = -3,
        Failed_InvalidEventId = -4,
        Failed_InvalidSupportPeriod = -5, 
        Failed_CantUpdateLicenseFile = -8
    }
}

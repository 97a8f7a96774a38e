using System;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Interface that represents common information about endpoint client settings.
    /// </summary>
    public interface IClientSettings
    {
        /// <summary>
        /// True if this endpoint has SIP calling enabled; otherwise, false.
        /// </summary>
        /// <remarks>
        /// This property does not indicate whether the endpoint has SIP accounts assigned.
        /// Assigning SIP accounts can take place independent of SIP calling being enabled.
        /// Even if this property is set to true, the endpoint may not be able to make VoIP calls if the accounts are not
        /// specified or are improperly specified.
        /// </remarks>
        bool SipEnabled { get; set; }

        /// <summary>
        /// True if an endpoint should use the external SIP account; otherwise, false.
        /// </summary>
        bool SipUseExtAccount { get; set; }

        /// <summary>
        /// Settings for the external SIP account.
        /// </summary>
        SipServer SipExternalServer { get; set; }

        /// <summary>
        /// Settings for the internal SIP account.
        /// </summary>
        SipServer SipInternalServer { get; set; }

        /// <summary>
        /// Additional flags that control the behavior of the remote management agent.
        /// </summary>
        RegistrationServiceUserFlags Flags { get; set; }

        /// <summary>
        /// The last time that this client setting object was modified in OPM (UTC).
        /// </summary>
        /// <remarks>
        /// Times in OPM are stored as standard UTC times. As long as a calling application stores/serializes
        /// this object in the UTC Standard, time zone conversions will be handled properly across server instances.
        /// </remarks>
        DateTime LastModifiedTimeUtc { get; set; }
    }
}

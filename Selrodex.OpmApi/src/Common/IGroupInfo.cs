using System;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Interface that represents all information about a group.
    /// </summary>
    public interface IGroupInfo
    {
        /// <summary>
        /// The unique identifier of this object.
        /// </summary>
        /// <remarks>
        /// This property is currently only intended to be used for internal system identifiers. Some setter methods
        /// such as those to add a contact to a contact list use email address, SIP address, or SIP alias. This
        /// is a different unique identifier than the email address used to identify the contact at the company level.
        /// </remarks>
        string UniqueId { get; set; }

        /// <summary>
        /// The friendly name of a user or endpoint.
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Description of a group.
        /// </summary>
        string Description { get; set; }

        /// <summary>
        /// Specifies whether a stored object (group, user) is enabled or disabled.
        /// </summary>
        EntityState EntityState { get; set; }

        /// <summary>
        /// The last time that this object was modified in OPM (UTC).
        /// </summary>
        /// <remarks>
        /// Times in OPM are stored as standard UTC times. As long as a calling application stores/serializes
        /// this object in the UTC Standard, time zone conversions will be handled properly across server instances.
        /// </remarks>
        DateTime LastModifiedTimeUtc { get; set; }
    }
}

using System;

namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Provides summary information
    /// </summary>
    /// <remarks>
    /// Summary information includes the primary information provided for the
    /// given object.
    /// </remarks>
    public interface ICustomFormInfo
    {
        /// <summary>
        /// The unique id of this object
        /// </summary>
        string FormId { get; set; }

        /// <summary>
        /// Name of this object
        /// </summary>
        string Name { get; set; }

        /// <summary>
        /// Trigger of this object
        /// </summary>
        ECustomFormTrigger FormTrigger { get; set; }

        /// <summary>
        /// Json definition of this object
        /// </summary>
        string JsonDefinition { get; set; }

        /// <summary>
        /// Indicates whether this object is enabled or disabled
        /// </summary>
        EntityState EntityState { get; set; }

        /// <summary>
        /// The last time that this objcect was modified in OPM (UTC)
        /// </summary>
        /// <remarks>
        /// Times in OPM are stored as standard UTC times. As long as a calling application stores/serializes
        /// this object in the UTC Standard, time zone conversions will be handled properly across server instances.
        /// </remarks>
        DateTime LastModifiedTimeUtc { get; set; }
    }
}

using System;
using System.Xml;
using System.Xml.Serialization;

using Newtonsoft.Json;

using Selrodex.OpmApi.Common;
using Selrodex.Utility;

namespace Selrodex.OpmApi.ClientWebService
{
    public class RedeemMetadataTokenResponse : ResponseBase
    {
        /// <summary>
        /// Gets or sets the norsafen metadata.
        /// This field is not serialized to XML or JSON. The NorsafenMetadataString is, however.
        /// </summary>
        [XmlIgnore][JsonIgnore]
        public NorsafenMetadataSetList Metadata { get; set; }

        /// <summary>
        /// Wire form of Metadata as JSON under "Metadata"; a null list serializes as "", and "" or
        /// null read back as a null list.
        /// </summary>
        [XmlElement("Metadata")]
        [JsonProperty(PropertyName = "Metadata")]
        public string NorsafenMetadataString
        {
            get { return Metadata?.ToJson() ?? ""; }
            set
            {
                // A failure in FromJson is not caught and reaches the caller.
                Metadata = !String.IsNullOrEmpty(value) ? NorsafenMetadataSetList.FromJson(value) : null;
            }
        }

        public override bool Succeeded
        {
            get { return (ResultCode == RedeemMetadataTokenResult.Success); }
        }

        /// <summary>
        /// The result code of the update operation. To access the value as an integer, use the ResultNumber member. 
        /// Note that this member is not serialized to XML or JSON, but ResultNumber is.
        /// </summary>
        [XmlIgnore][JsonIgnore]
        public RedeemMetadataTokenResult ResultCode
        {
            // The conversion is done with typeof(GetResult) but cast to RedeemMetadataTokenResult.
            get { return (RedeemMetadataTokenResult)Enum.ToObject(typeof(GetResult), ResultNumber); }
            set { ResultNumber = Convert.ToInt32(value); }
        }

        public RedeemMetadataTokenResponse()
        {
        }

        /// <summary>
        /// Optional. Constructor
        /// </summary>
        /// <param name="metadata">The Metadata.</param>
        public RedeemMetadataTokenResponse(NorsafenMetadataSetList metadata)
        {
            Metadata = metadata;
        }
    }
}

using System.Xml;
using System.Xml.Serialization;

using Selrodex.OpmApi.Common;

using Newtonsoft.Json;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// Removes a contact by UniqueId; DeleteEntity chooses the scope and defaults to
    /// UseDomainDefault.
    /// </summary>
    public class RemoveFromPersonalContactsRequest
    {
        private string uniqueId;

        private EDeleteEntity deleteEntity;

        /// <summary>
        /// Fully constructing the message.
        /// </summary>
        public RemoveFromPersonalContactsRequest() : this("")
        {
        }

        /// <summary>
        /// Fully constructing the message.
        /// </summary>
        /// <param name="uniqueId">unique ID of the contact to remove</param>
        public RemoveFromPersonalContactsRequest(string uniqueId)
        {
            UniqueId = uniqueId;
            // Set in the constructor so the parameterless path also gets UseDomainDefault and not
            // the enum's zero value.
            deleteEntity = EDeleteEntity.UseDomainDefault;
        }

        /// <summary>
        /// Required
        /// Gets or sets the UniqueID value
        /// </summary>
        public string UniqueId
        {
            get { return uniqueId; }
            set { uniqueId = value; }
        }

        /// <summary>
        /// Optional
        /// Gets or sets the DeleteEntity value (specifies whether to remove the contact from all user's in the users's domain or their own personal contacts)
        /// Note: this member is ommited when serializing to XML and JSON; to get or set an integer value of the DeleteEntity, use the DeleteEntityInt32 accessor.
        /// </summary>
        [XmlIgnore][JsonIgnore]
        public EDeleteEntity DeleteEntity { get => deleteEntity; set => deleteEntity = value; }

        /// <summary>
        /// Optional
        /// Gets or sets the DeleteEntity value (specifies whether to remove the contact from all user's in the users's domain or their own personal contacts)
        /// This accessor its set and get an integer version of the DeleteEntity value.
        /// </summary>
        [XmlElement("DeleteEntity")]
        [JsonProperty(PropertyName = "DeleteEntity")]
        public int DeleteEntityInt32 { get { return (int)deleteEntity; } set { deleteEntity = (EDeleteEntity)value; } }
    }
}

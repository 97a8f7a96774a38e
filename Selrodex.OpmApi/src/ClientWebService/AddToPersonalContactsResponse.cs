using System;
using System.Xml.Serialization;

using Selrodex.OpmApi.Common;


namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    ///  The response for add contact to contact list request
    /// </summary>
    public class AddToPersonalContactsResponse : ResponseBase
    {
        /// <summary>
        /// UserInfo of added contact to list of contacts as an xml
        /// </summary>
        string addedContactInfoXml;

        /// <summary>
        /// Create with addedContactInfoXml
        /// </summary>
        public AddToPersonalContactsResponse()
        {
            // Stays null until the contact XML is set.
            addedContactInfoXml = null;
        }

        /// <summary>
        /// If the response succeeded.
        /// </summary>
        public override bool Succeeded => ResultCode == UpdateResult.Success;

        /// <summary>
        /// UserInfo of added contact to list of contact as an xml
        /// </summary>
        public string AddedContactInfoXml
        {
            get { return addedContactInfoXml; }
            set { addedContactInfoXml = value; }
        }

        /// <summary>
        /// The typed result code
        /// </summary>
        [XmlIgnore]
        [Newtonsoft.Json.JsonIgnore]
        public UpdateResult ResultCode
        {
            // Enum.ToObject keeps result numbers that do not match any defined UpdateResult
            // member.
            get { return (UpdateResult)Enum.ToObject(typeof(UpdateResult), ResultNumber); }
            set { ResultNumber = Convert.ToInt32(value); }
        }
    }
}

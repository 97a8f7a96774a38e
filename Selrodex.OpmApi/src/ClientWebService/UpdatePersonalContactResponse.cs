using System;
using System.Xml.Serialization;

using Selrodex.OpmApi.Common;

using Newtonsoft.Json;

using NLog;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// Data returned from server when send an update to profile request.
    /// <remarks>The ModifiedContactInfoXml is the modified contact profile from the server after the contact information has been updated.</remarks>
    /// </summary>
    public class UpdatePersonalContactResponse : ResponseBase
    {
        private string modifiedContactInfoXml;

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdatePersonalContactResponse"/> class.
        /// </summary>
        public UpdatePersonalContactResponse() : base()
        {
            modifiedContactInfoXml = null;
        }

        /// <summary>
        /// Null until the server replies; the server's copy of the contact is the one to keep, not
        /// the one sent.
        /// </summary>
        public string ModifiedContactInfoXml
        {
            get { return modifiedContactInfoXml; }
            set { modifiedContactInfoXml = value; }
        }

        /// <summary>
        /// The Succeeded member should be set to true on servers that support peristence of the data.
        /// On servers that don't support it, the request should respond with Succeeded = false and a resultCode set to
        /// indicate the state of persistence. This is required so that the older servers don't result
        /// in the appearance of having updated a profile item on the client side, which will confuse the user
        /// when they realize the change was not saved.
        /// </summary>
        public override bool Succeeded
        {
            // Only UpdateResult.Success means the contact was stored; an unknown or any other code
            // must leave the local contact unchanged.
            get { return (ResultCode == UpdateResult.Success); }
        }

        /// <summary>
        /// The result code of the update operation. To access the value as an integer, use the ResultNumber member. 
        /// Note that this member is not serialized to XML or JSON, but ResultNumber is.
        /// </summary>
        [XmlIgnore][JsonIgnore]
        public UpdateResult ResultCode
        {
            get { return (UpdateResult)Enum.ToObject(typeof(UpdateResult), ResultNumber); }
            set { ResultNumber = Convert.ToInt32(value); }
        }
    }
}

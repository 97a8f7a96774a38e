using System;
using System.Xml.Serialization;

using Selrodex.OpmApi.Common;

using Newtonsoft.Json;

using NLog;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// Data returned from server when send an update to profile request.
    /// <remarks>The ModifiedUserXml is the modified user profile from the server after the user has been updated.</remarks>
    /// </summary>
    public class UpdateUserProfileResponse : ResponseBase
    {
        private string modifiedUserXml;

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateUserProfileResponse"/> class.
        /// </summary>
        public UpdateUserProfileResponse() : base()
        {
            modifiedUserXml = null;
        }

        /// <summary>
        /// Null until the server replies; the profile as the server saved it, so it replaces what
        /// the client sent.
        /// </summary>
        public string ModifiedUserXml
        {
            get { return modifiedUserXml; }
            set { modifiedUserXml = value; }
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
            // Only UpdateResult.Success means the profile was saved; any other code must be
            // handled as a failed update.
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

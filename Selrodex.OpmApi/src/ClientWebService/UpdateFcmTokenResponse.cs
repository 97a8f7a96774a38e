using System;
using System.Xml.Serialization;

using Selrodex.OpmApi.Common;

using Newtonsoft.Json;

using NLog;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// Data returned from server when send an update to FCM token request.
    /// </summary>
    public class UpdateFcmTokenResponse : ResponseBase
    {
        /// <summary>
        /// No Specific logic is implemented here, but if there was a need for any post action or 
        /// clean up, this is where it should be done.
        /// </summary>
        public UpdateFcmTokenResponse()
            : base()
        {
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
            // Only UpdateResult.Success means the server stored the token; any other value, known
            // or not, must be taken as the old token still being in use.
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

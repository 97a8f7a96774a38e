using System;
using System.Xml.Serialization;

using Selrodex.OpmApi.Common;

using Newtonsoft.Json;

using NLog;

namespace Selrodex.OpmApi.ClientWebService
{
    public class RemoveFromPersonalContactsResponse : ResponseBase
    {
        public RemoveFromPersonalContactsResponse() : base()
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
            // Only UpdateResult.Success counts; every other code, including ones this client does
            // not know, means the removal did not happen.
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

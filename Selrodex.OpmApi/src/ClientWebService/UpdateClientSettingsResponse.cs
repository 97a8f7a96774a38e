using System;
using System.Xml.Serialization;

using Newtonsoft.Json;

using NLog;

using Selrodex.OpmApi.Common;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// Data returned from server when send an update to client settings request.
    /// </summary>
    public class UpdateClientSettingsResponse : ResponseBase
    {
        /// <summary>
        /// Null until the server replies; it holds the settings the server actually kept, which can
        /// differ from what was sent.
        /// </summary>
        private string modifiedClientSettingsXml;

        /// <summary>
        /// Initializes a new instance of the <see cref="UpdateClientSettingsResponse"/> class.
        /// </summary>
        public UpdateClientSettingsResponse() : base()
        {
            modifiedClientSettingsXml = null;
        }

        /// <summary>
        /// The ClientSettings stored on the server. The server sanitizes the client settings and applies only an appropriate subset of client
        /// settings supplied in the request. Used ClientSettings are returned, reflecting items that actually 
        /// were updated.
        /// </summary>
        public string ModifiedClientSettingsXml
        {
            get { return modifiedClientSettingsXml; }
            set { modifiedClientSettingsXml = value; }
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
            // Any code other than Success, including one this client does not know, must be
            // treated as not saved so the UI does not show settings the server dropped.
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

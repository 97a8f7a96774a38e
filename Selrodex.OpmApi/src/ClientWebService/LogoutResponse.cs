using System;
using System.Xml.Serialization;

using Selrodex.OpmApi.Common;

using Newtonsoft.Json;

using NLog;

namespace Selrodex.OpmApi.ClientWebService
{
    /// <summary>
    /// Starts as GenericResult.Unknown, so a response the server never filled in does not read as
    /// success.
    /// </summary>
    public class LogoutResponse : ResponseBase
    {
        /// <summary>
        /// No Specific logic is implemented here, but if there was a need for any post action or 
        /// clean up, this is where it should be done.
        /// </summary>
        public LogoutResponse()
            : base (Convert.ToInt32(GenericResult.Unknown))
        {
        }

        public override bool Succeeded
        {
            get { return (ResultCode == GenericResult.Success); }
        }

        /// <summary>
        /// The result code of the update operation. To access the value as an integer, use the ResultNumber member. 
        /// Note that this member is not serialized to XML or JSON, but ResultNumber is.
        /// </summary>
        [XmlIgnore][JsonIgnore]
        public GenericResult ResultCode
        {
            // Enum.ToObject keeps values outside GenericResult without throwing.
            get { return (GenericResult)Enum.ToObject(typeof(GenericResult), ResultNumber); }
            set { ResultNumber = Convert.ToInt32(value); }
        }
    }
}

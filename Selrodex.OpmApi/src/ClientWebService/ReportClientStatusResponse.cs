using System;
using System.Xml.Serialization;

using Selrodex.OpmApi.Common;

using Newtonsoft.Json;

using NLog;

namespace Selrodex.OpmApi.ClientWebService
{
    public class ReportClientStatusResponse : ResponseBase
    {
        /// <summary>
        /// No Specific logic is implemented here, but if there was a need for any post action or 
        /// clean up, this is where it should be done.
        /// </summary>
        public ReportClientStatusResponse()
            : base()
        {
        }

        public override bool Succeeded
        {
            // Only UpdateResult.Success counts as success; an unrecognised number is treated as
            // failure.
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

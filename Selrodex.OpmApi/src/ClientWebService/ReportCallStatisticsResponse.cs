using System;
using System.Xml.Serialization;

using Selrodex.OpmApi.Common;

using Newtonsoft.Json;

using NLog;

namespace Selrodex.OpmApi.ClientWebService
{
    public class ReportCallStatisticsResponse : ResponseBase
    {
        public ReportCallStatisticsResponse()
            : base()
        {
        }

        public override bool Succeeded
        {
            // Any code other than UpdateResult.Success, including an unknown number, is reported
            // as failure.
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

using System;


using System.Xml.Serialization;
using Newtonsoft.Json;
namespace Selrodex.OpmApi.Common
{
    /// <summary>
    /// Common base for all responses
    /// </summary>
    public abstract class ResponseBase : IResponse
    {
        int resultNumber;
        long requestTimestampUtcTicks;

        /// <summary>
        /// Default ctor for serialization
        /// </summary>
        public ResponseBase()
            : this(0)
        {
        }

        /// <summary>
        /// Initialize with the specific result number.
        /// </summary>
        /// <param name="resultNumber">Specify the response result</param>
        public ResponseBase(int resultNumber)
        {
            // Every constructor path stamps the creation time, so a deserialized instance starts
            // with the local clock before the serializer overwrites it with the wire value.
            this.resultNumber = resultNumber;
            requestTimestampUtcTicks = DateTime.UtcNow.Ticks;
        }

        /// <summary>
        /// If the response succeeded.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]        
        public abstract bool Succeeded { get; }

        /// <summary>
        /// The result number of the operation, use as needed by the API.
        /// </summary>
        public int ResultNumber
        {
            get { return resultNumber; }
            set { resultNumber = value; }
        }

        /// <summary>
        /// A UTC timestamp (specified in Ticks)that represents when the request was created.
        /// </summary>
        [XmlElement("RequestTimestampUtc")]
        [JsonProperty(PropertyName = "RequestTimestampUtc")]
        public long RequestTimestampUtcTicks
        {
            get { return requestTimestampUtcTicks; }
            // Clamped to the DateTime tick range so the RequestTimestampUtc getter can always
            // build a DateTime; for example a negative value becomes zero ticks.
            set { requestTimestampUtcTicks = Math.Max(Math.Min(value, DateTime.MaxValue.Ticks), DateTime.MinValue.Ticks); }
        }

        /// <summary>
        /// A UTC timestamp that represents when the request was created.
        /// </summary>
        [XmlIgnore]
        [JsonIgnore]
        public DateTime RequestTimestampUtc
        {
            get { return new DateTime(requestTimestampUtcTicks, DateTimeKind.Utc); }
            // A Local or Unspecified value is converted to UTC first, so the stored ticks are
            // always UTC-based.
            set { requestTimestampUtcTicks = value.ToUniversalTime().Ticks; }
        }
    }
}

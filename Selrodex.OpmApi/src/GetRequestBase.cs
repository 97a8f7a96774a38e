/*
 * Holds a "modified since" cutoff as UTC ticks. It exposes the value two ways: as raw ticks,
 * serialized under the name ModifiedSinceUtc, and as a DateTime view that both serializers ignore.
 * Both setters write the same single tick field, so the two properties always agree.
 */
using System;
using System.Linq;

namespace Selrodex.OpmApi
{
    public class GetRequestBase
    {
        /// <summary>
        /// Delegates to the DateTime constructor with Common.DateTimeHelper.UtcMinValue.
        /// </summary>
        public GetRequestBase()
            : this(Common.DateTimeHelper.UtcMinValue)
        {
        }

        public GetRequestBase(DateTime modifiedSinceUtc)
        {
            ModifiedSinceUtc = modifiedSinceUtc;
        }

        public GetRequestBase(Int64 modifiedSinceUtcTicks)
        {
            ModifiedSinceUtcTicks = modifiedSinceUtcTicks;
        }


        private Int64 modifiedSinceUtcTicks;

        // xmlserializer
        [System.Xml.Serialization.XmlElement("ModifiedSinceUtc")]
        // jsonserializer
        [Newtonsoft.Json.JsonProperty(PropertyName = "ModifiedSinceUtc")]
        public Int64 ModifiedSinceUtcTicks
        {
            get
            {
                return this.modifiedSinceUtcTicks;
            }
            set
            {
                // Clamps into DateTime's tick range so that the ModifiedSinceUtc getter can always
                // build a DateTime, for example a deserialized -5 becomes 0 and Int64.MaxValue
                // becomes DateTime.MaxValue.Ticks.
                this.modifiedSinceUtcTicks = Math.Max(Math.Min((Int64)value, DateTime.MaxValue.Ticks), DateTime.MinValue.Ticks);
            }
        }

        // xmlserializer
        [System.Xml.Serialization.XmlIgnore]
        // jsonserializer
        [Newtonsoft.Json.JsonIgnore]
        public DateTime ModifiedSinceUtc
        {
            get
            {
                return new DateTime(this.modifiedSinceUtcTicks, DateTimeKind.Utc);
            }
            set
            {
                // Converts to UTC first, and ToUniversalTime treats a value of Kind Unspecified as
                // local time; this setter writes the field directly without the clamp.
                this.modifiedSinceUtcTicks = value.ToUniversalTime().Ticks;
            }
        }

    }

}

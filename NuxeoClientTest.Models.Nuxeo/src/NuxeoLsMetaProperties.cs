using Newtonsoft.Json;
using System;
using System.Globalization;
using System.Text.RegularExpressions;

namespace NuxeoClientTest.Models.Nuxeo
{
    public class NuxeoLsMetaProperties
    {
        [JsonProperty("ls-meta:altitude")]
        public string AltitudeString { get; set; }
        /// <summary>
        /// Takes the first number followed by "m", ignoring case and spaces: "12.5 m" gives 12.5.
        /// Returns null on empty text, no match or text that does not parse.
        /// </summary>
        public float? Altitude
        {
            get
            {
                var altitudeRegex = new Regex(@"([-+]?[0-9]*\.?[0-9]+)\s*m", RegexOptions.Compiled | RegexOptions.IgnoreCase);
                if(string.IsNullOrEmpty(this.AltitudeString))
                {
                    return null;
                }

                var altitudeMatch = altitudeRegex.Match(this.AltitudeString);
                if (altitudeMatch.Groups?.Count >= 1)
                {
                    if (altitudeMatch.Groups?[0].Success ?? false)
                    {
                        // The matched number always uses a dot as decimal separator, so it is
                        // parsed with the invariant culture.
                        if (!float.TryParse(altitudeMatch.Groups[1].Value, NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                        {
                            return null;
                        }

                        return value;
                    }
                }

                return null;
            }
        }
        [JsonProperty("ls-meta:author")]
        public string Author { get; set; }
        [JsonProperty("ls-meta:latitude-temp")]
        public string LatitudeString { get; set; }
        /// <summary>
        /// Null when the text is missing or not a number. A dot is the decimal separator whatever the culture.
        /// </summary>
        public float? Latitude
        {
            get
            {
                if (!float.TryParse(this.LatitudeString, NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                {
                    return null;
                }

                return value;
            }
        }
        [JsonProperty("ls-meta:longitude-temp")]
        public string LongitudeString { get; set; }
        /// <summary>
        /// Same rules as Latitude: null on missing or non-numeric text, a dot as decimal separator.
        /// </summary>
        public float? Longitude
        {
            get
            {
                if (!float.TryParse(this.LongitudeString, NumberStyles.Float, CultureInfo.InvariantCulture, out var value))
                {
                    return null;
                }

                return value;
            }
        }
        [JsonProperty("ls-meta:datetime")]
        public string CaptureTimeString { get; set; }
        /// <summary>
        /// Not serialized; derived from CaptureTimeString.
        /// </summary>
        [JsonIgnore]
        public DateTime? CaptureTime
        {
            get
            {
                // The format uses colons between the date parts, and day, hour, minute and second
                // may each be a single digit. The value is read as UTC; any other shape gives
                // null.
                if (DateTime.TryParseExact(this.CaptureTimeString, "yyyy:MM:d H:m:s", CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal, out var value))
                {
                    return value;
                }

                return null;
            }
        }
    }
}

namespace Selrodex.Utility
{
    using System;
    using System.Globalization;

    public static class BitRateUtilities
    {
        // These values are a "best guess" of the bit rates used by our endpoints
        // for various types of traffic.
        // This is our estimate of the actual overhead based on usage.
        // Not a real recommendation for rounding up network bandwidth.
        // so don't use these for bandwidth enforcement
        public const int APPROX_RTCP_BPS = 533;

        // Data streams are more hard to estimate.
        public const int DATASTREAM_BITRATE_ESTIMATE = 4000;          // Datastreams are estimated to be 4 Mbps during run time of the data feed.
        public const int DATASTREAM_OVERHEAD_BITRATE_ESTIMATE = 2000; // DataStream overhead should be billed at bandwidth used based on the value above.

        public const int G711_DATA_BITRATE = 64000; // g711 takes correctly and exactly 64kbs
        public const int GSM_DATA_BITRATE = 13000;  // gsm takes correctly and exactly 13kbs
        public const int OPUS_NB_DATA_BITRATE = 10000; // opus takes correctly and exactly 10kbs
        public const int OPUS_WB_DATA_BITRATE = 24000; // opus takes correctly and exactly 24kbs
        /// <summary>
        /// 108 bits per packet times 100 packets per second gives 10,800 bps.
        /// </summary>
        public const int AUDIO_OVERHEAD_BITRATE = 108 * 100; // about 1 pkt per 10ms

        //
        // These values can be used to get a best estimate of network bandwidth, but they do not
        // include RTCP.
        //
        public const int RTP_OVERHEAD_BITS = 54 * 8; // total overhead
        public const int RTP_HEADER_SIZE = 12;

        public const int H264_AVG_SLICE_SIZE = 950; // Used for estimating total bit rate

        public const string Kbps = "Kbps";
        public const string Mbps = "Mbps";
        public const string Kps = "Kps";
        public const string Mps = "Mps";

        ///<summary>Convert to right bit rate designation (Kbps, Kps, Mbps, Mps) formatting the value with
        ///the supplied format.</summary>
        /// <param name="formatProvider">Provider used to format the output number.</param>
        /// <param name="rate">Rate to convert.</param>
        /// <param name="trim">If true, trim fractional part in output number.</param>
        /// <param name="bits">If true, conversion is for bits per second.</param>
        /// <returns>String with formatted value and units of: Kbps, Mbps, Kps, Mps</returns>
        public static string BitRate(IFormatProvider formatProvider, int rate, bool trim, bool bits, bool trimleading)
        {
            // Rates of 1,000,000 and above are shown in mega units and everything below in kilo
            // units. The number is always rounded down, never up.
            double value;

            // Kilo values snap down to multiples of 5 and mega values to multiples of 0.5.
            // Example: 12,345 gives 12.345, floored to 10 Kbps; 2,760,000 gives 27.6, floored to
            // 25, then divided by 10 to give 2.5 Mbps. Rates below 5,000 show as 0.
            value = rate / (rate < 1000000 ? 1000.0 : 100000.0);
            value = ((Math.Floor(value / 5) * 5) / (rate < 1000000 ? 1 : 10));

            // Three decimals are always written, so the first fractional digit sits third from the
            // end. Because values are whole or end in .5, the fraction is either .000 or .500.
            string fmt = string.Format(formatProvider, "{0:0.000}", value);

            // Drops the separator and all three decimals when the fraction is zero, e.g. "10.000"
            // becomes "10".
            if (trimleading && (fmt[fmt.Length - 3] == '0'))
            {
                // remove the last 4 chars
                fmt = fmt.Substring(0, fmt.Length - 4);
            }

            int dotpos = fmt.IndexOf('.');
            // With trim, the text is cut at the dot ("2.500" to "2"); otherwise only trailing
            // zeros are removed ("2.500" to "2.5").
            if (dotpos != -1) fmt = trim ? fmt.Substring(0, dotpos) : fmt.TrimEnd(new char[] { '0' });

            // The unit uses the same 1,000,000 threshold as the scaling above, so the number and
            // the unit stay consistent.
            if (bits)
                fmt += " " + (rate < 1000000 ? Kbps : Mbps);
            else
                fmt += " " + (rate < 1000000 ? Kps : Mps);

            return fmt;
        }

        /// <summary>
        /// Defaults are fraction kept, bit units, and a zero fraction dropped.
        /// </summary>
        public static string BitRate(IFormatProvider formatProvider, int rate)
        {
            return BitRate(formatProvider, rate, false, true);
        }

        public static string BitRate(IFormatProvider formatProvider, int rate, bool trim, bool bits)
        {
            return BitRate(formatProvider, rate, trim, bits, true);
        }

        /// <summary>
        /// Convert to right bit rate designation (Kbps, Kps, Mbps, Mps) formatting the value with
        /// CurrentCulture.
        /// </summary>
        /// <param name="rate">Rate to convert.</param>
        /// <param name="trim">If true, trim fractional part in output number.</param>
        /// <param name="bits">If true, conversion is for bits per second.</param>
        /// <returns>String with formatted value and units of: Kbps, Mbps, Kps, Mps</returns>
        public static string BitRate(int rate, bool trim, bool bits, bool trimleading)
        {
            return BitRate(CultureInfo.CurrentCulture, rate, trim, bits, trimleading);
        }

        public static string BitRate(int rate, bool trim, bool bits)
        {
            return BitRate(rate, trim, bits, true);
        }

        public static string BitRate(int rate)
        {
            return BitRate(rate, false, true);
        }
    }
}

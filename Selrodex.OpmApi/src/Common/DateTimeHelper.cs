/*
 * Gives DateTime.MinValue and DateTime.MaxValue with Kind set to Utc, keeping the same tick
 * counts, so they compare cleanly with other UTC timestamps.
 */
using System;

namespace Selrodex.OpmApi.Common
{
    public static class DateTimeHelper
    {
        public static DateTime UtcMinValue
        {
            get
            {
                DateTime dt = DateTime.MinValue;
                return new DateTime(dt.Ticks, DateTimeKind.Utc);
            }
        }
        public static DateTime UtcMaxValue
        {
            get
            {
                DateTime dt = DateTime.MaxValue;
                return new DateTime(dt.Ticks, DateTimeKind.Utc);
            }
        }
    }
}

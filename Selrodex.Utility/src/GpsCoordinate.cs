namespace Selrodex.Utility
{
    using System;
    using System.Globalization;
    using System.Text;

    /// <summary>
    /// Degrees, minutes and seconds are stored as unsigned rationals, and the sign lives only in
    /// direction.
    /// </summary>
    public class GpsCoordinate : ICloneable
    {
        public const string North = "N";
        public const string East = "E";
        public const string South = "S";
        public const string West = "W";
        /// <summary>
        /// Allows at most two decimals and no group separator, so 58.456 formats as "58.46".
        /// </summary>
        public const string AltitudeFormat = "#####0.##";

        private GpsCoordinateType gpsCoordinateType;
        private Rational degrees;
        private Rational minutes;
        private Rational seconds;
        private string direction;

        /// <summary>
        /// Example: -33.875 as a latitude gives 33 degrees; 0.875 × 60 = 52.5, giving 52 minutes;
        /// 0.5 × 60 = 30 seconds, stored as 3000/100; the direction is S.
        /// </summary>
        public GpsCoordinate(double val, GpsCoordinateType gpsCoordinateType)
        {
            double fractionalPart;
            double integralPart;

            // Degrees are integral part of val.
            double valAbs = Math.Abs(val);
            integralPart = Math.Floor(valAbs);
            fractionalPart = valAbs - integralPart;
            // Minutes are integral part of fractional part * 60
            fractionalPart *= 60;
            double fracMinutes = Math.Floor(fractionalPart);
            // Seconds are fractional part of fractional part * 60
            double seconds = (fractionalPart - Math.Floor(fractionalPart)) * 60;

            this.degrees = new Rational(Convert.ToUInt32(integralPart), 1);
            this.minutes = new Rational(Convert.ToUInt32(fracMinutes), 1);
            // Seconds are truncated to hundredths, not rounded, so Value can come back up to 0.01
            // second short. NaN or infinity makes Convert.ToUInt32 throw.
            this.seconds = new Rational(Convert.ToUInt32(Math.Floor(seconds * 100)), 100);
            this.gpsCoordinateType = gpsCoordinateType;

            // For any other coordinate type, direction stays null.
            switch (gpsCoordinateType)
            {
                case GpsCoordinateType.Latitude:
                    this.direction = val < 0 ? South : North;
                    break;
                case GpsCoordinateType.Longitude:
                    this.direction = val < 0 ? West : East;
                    break;
            }
        }

        /// <summary>
        /// Rationals carry no sign, so this always starts at North or East. A caller that needs
        /// South or West sets Direction afterwards.
        /// </summary>
        public GpsCoordinate(Rational degrees, Rational minutes, Rational seconds, GpsCoordinateType gpsCoordinateType)
        {
            this.degrees = (Rational)degrees.Clone();
            this.minutes = (Rational)minutes.Clone();
            this.seconds = (Rational)seconds.Clone();
            this.gpsCoordinateType = gpsCoordinateType;

            switch (gpsCoordinateType)
            {
                case GpsCoordinateType.Latitude:
                    this.direction = North;
                    break;
                case GpsCoordinateType.Longitude:
                    this.direction = East;
                    break;
            }
        }

        /// <summary>
        /// Used by Clone, which fills every field itself.
        /// </summary>
        private GpsCoordinate()
        {
            // Prevent accidental use of parameterless constructor.
        }

        public double Value
        {
            get
            {
                // Example: 33 + 52/60 + 30/3600 = 33.875, negated to -33.875 for S.
                double totalValue = this.degrees.Value + this.minutes.Value / 60 + this.seconds.Value / 3600;
                return (this.direction == GpsCoordinate.West || this.direction == GpsCoordinate.South) ? -totalValue : totalValue;
            }
        }

        public string Direction
        {
            get
            {
                return this.direction;
            }

            set
            {
                // Letters not valid for this coordinate type, and any other text, are ignored
                // without error. The trimmed upper-case form is checked and stored.
                string direction = value.ToUpper().Trim();
                switch (direction)
                {
                    case North:
                    case South:
                        if (this.gpsCoordinateType == GpsCoordinateType.Latitude)
                        {
                            this.direction = direction;
                        }
                        break;
                    case East:
                    case West:
                        if (this.gpsCoordinateType == GpsCoordinateType.Longitude)
                        {
                            this.direction = direction;
                        }
                        break;
                }
            }
        }

        public GpsCoordinateType CoordinateType
        {
            get
            {
                return this.gpsCoordinateType;
            }
        }

        public override string ToString()
        {
            return ToDegreesMinutesSecondsString();
        }

        public string ToDegreesMinutesSecondsString()
        {
            var coordinate = new StringBuilder();
            // Example output: 33°52'30" S. Whole degrees print as 12° N, and minutes appear
            // whenever seconds do, even as 00'.
            coordinate.Append(this.degrees.Value.ToString("##0") + "°");

            // Exclude minutes and seconds if they are not present.
            if (this.minutes.Value > 0 || this.seconds.Value > 0)
            {
                coordinate.Append(this.minutes.Value.ToString("00.##") + "'");
            }

            // Exclude seconds if they are not present.
            if (this.seconds.Value > 0)
            {
                // Rounds half away from zero to two places; "00.##" pads to two integer digits and
                // drops trailing zeros.
                coordinate.Append(Math.Round(this.seconds.Value, 2, MidpointRounding.AwayFromZero).ToString("00.##") + "\"");
            }

            coordinate.Append(" " + this.direction);
            return coordinate.ToString();
        }

        public string ToRationalString()
        {
            // The direction is not included, so parsing this back always gives North or East.
            return string.Format("{0} {1} {2}", this.degrees, this.minutes, this.seconds);
        }

        /// <summary>
        /// Parse a <see cref="GpsCoordinate"/> from a string that contains either a double latitude/longitude value,
        /// or a string with the <see cref="Rational"/> format. The second format is three rationals separated by a space.
        /// </summary>
        /// <param name="strVal">String that contains the value in either format.</param>
        /// <param name="gpsCoordinateType">Coordinate type, either <see cref="GpsCoordinateType.Latitude"/> or
        /// <see cref="GpsCoordinateType.Longitude"/>.</param>
        /// <returns><see cref="GpsCoordinate"/> value or null on error.</returns>
        public static GpsCoordinate Parse(string strVal, GpsCoordinateType gpsCoordinateType)
        {
            if (!string.IsNullOrEmpty(strVal))
            {
                try
                {
                    double val;

                    // The decimal form is tried first, with invariant culture. NumberStyles.Any
                    // also accepts thousands separators, currency symbols and exponents, so
                    // "1,234" reads as 1234.
                    if (double.TryParse(strVal, NumberStyles.Any, CultureInfo.InvariantCulture, out val))
                    {
                        return new GpsCoordinate(val, gpsCoordinateType);
                    }
                }
                catch
                {
                    // Try the next option, do not rethrow.
                }

                try
                {
                    // Parts must be separated by single spaces; a double space yields an empty
                    // part and a count other than three.
                    string[] strParts = strVal.Trim().Split(' ');
                    if (strParts.Length == 3)
                    {
                        var deg = Rational.Parse(strParts[0]);
                        var min = Rational.Parse(strParts[1]);
                        var sec = Rational.Parse(strParts[2]);

                        return new GpsCoordinate(deg, min, sec, gpsCoordinateType);
                    }
                }
                catch
                {
                    // Allow parse to complete with a null value.
                }
            }

            return null;
        }

        #region ICloneable Members

        /// <summary>
        /// Implements the ICloneable interface.
        /// </summary>
        /// <returns>An object clone instance.</returns>
        public object Clone()
        {
            var instance = new GpsCoordinate();
            instance.degrees = (Rational)this.degrees.Clone();
            instance.minutes = (Rational)this.minutes.Clone();
            instance.seconds = (Rational)this.seconds.Clone();
            instance.direction = (string)this.direction.Clone();
            instance.gpsCoordinateType = this.gpsCoordinateType;

            return instance;
        }

        #endregion

        /// <summary>
        /// Converts latitude, longitude and altitude to a formatted string that can be displayed in a single line textbox.
        /// </summary>
        /// <param name="latitude">GPS latitude.</param>
        /// <param name="longitude">GPS longitude.</param>
        /// <param name="altitude">GPS altiutude.</param>
        /// <returns>A formatted string representing the specified location.</returns>
        public static string ToLocationString(GpsCoordinate latitude, GpsCoordinate longitude, SRational altitude)
        {
            string location = "";

            if (latitude != null && longitude != null)
            {
                // Example: 33°52'30" S 151°12'36" E 58 m. The result is empty unless both
                // coordinates are present, and altitude is optional.
                location = latitude.ToString() + " " + longitude.ToString();

                if (altitude != null)
                {
                    location += " " + GpsCoordinate.AltitudeToMeters(altitude);
                }
            }

            return location;
        }

        /// <summary>
        /// For the given longitude value, returns a <see cref="String"/> containing the value in DMS formatted in degrees.
        /// </summary>
        /// <param name="longitude">The longitude value to convert to degrees.</param>
        /// <returns>The given longitude value in degrees as a <see cref="String"/>. If value is not a valid value, the original value is returned.</returns>
        public static string LongitudeToDegrees(string longitude)
        {
            if (!string.IsNullOrEmpty(longitude))
            {
                try
                {
                    // Null or empty input gives "", and unparseable input comes back unchanged.
                    var coordinate = GpsCoordinate.Parse(longitude, GpsCoordinateType.Longitude);
                    return coordinate != null ? coordinate.ToString() : longitude;
                }
                catch
                {
                    // Just skip and return the original longitude value below.
                }

                return longitude;
            }

            return "";
        }

        /// <summary>
        /// For the given latitude value, returns a <see cref="String"/> containing the value in DMS formatted in degrees.
        /// </summary>
        /// <param name="latitude">The latitude value to convert to degrees.</param>
        /// <returns>The given latitude value in degrees as a <see cref="String"/>. If value is not a valid value, the original value is returned.</returns>
        public static string LatitudeToDegrees(string latitude)
        {
            if (!string.IsNullOrEmpty(latitude))
            {
                try
                {
                    var coordinate = GpsCoordinate.Parse(latitude, GpsCoordinateType.Latitude);
                    return coordinate != null ? coordinate.ToString() : latitude;
                }
                catch
                {
                    // Just skip and return the original latitude value below.
                }

                return latitude;
            }

            return "";
        }

        /// <summary>
        /// For the given altitude value, returns a <see cref="String"/> containing the value in meters.
        /// </summary>
        /// <param name="altitude">The altitude value to convert to meters.</param>
        /// <returns>The given altitude value in meters as a <see cref="String"/>. If value is not a valid value, the original value is returned.</returns>
        public static string AltitudeToMeters(string altitude)
        {
            if (!string.IsNullOrEmpty(altitude))
            {
                try
                {
                    // No unit conversion is done; the number is taken as meters already and " m"
                    // is appended. The output uses the current culture's decimal separator.
                    double altitudeValue = double.Parse(altitude, CultureInfo.InvariantCulture);
                        return altitudeValue.ToString(GpsCoordinate.AltitudeFormat) + " m";
                }
                catch
                {
                    // Exclude invalid data when it cannot be parsed.
                }

                return altitude;
            }

            return "";
        }

        /// <summary>
        /// For the given altitude value, returns a <see cref="String"/> containing the value in meters.
        /// </summary>
        /// <param name="altitude">The altitude value to convert to meters.</param>
        /// <returns>The given altitude value in meters as a <see cref="String"/>. If value is not a valid value, null is returned.</returns>
        public static string AltitudeToMeters(SRational altitude)
        {
            if (altitude != null)
            {
                // Null gives null here, unlike the string overload, which gives "".
                return altitude.Value.ToString(GpsCoordinate.AltitudeFormat) + " m";
            }

            return null;
        }

        public static string HorizontalAccuracyToMeters(string accuracy)
        {
            // Rounds to whole meters, so "4.6" becomes "±5 m". Unparseable input comes back
            // unchanged, and null or empty input gives "".
            if (!string.IsNullOrEmpty(accuracy))
            {
                try
                {
                    var plusMinus = "±";
                    double accuracyValue = double.Parse(accuracy, CultureInfo.InvariantCulture);

                    return plusMinus + accuracyValue.ToString("###0") + " m";
                }
                catch
                {
                    // Exclude invalid data when it cannot be parsed.
                }

                return accuracy;
            }

            return "";
        }
    }
}

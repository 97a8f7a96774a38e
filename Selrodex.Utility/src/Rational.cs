namespace Selrodex.Utility
{
    using System;
    using System.Globalization;

    /// <summary>
    /// An unsigned fraction, as GPS degrees, minutes and seconds are stored; its text form is "n/d".
    /// </summary>
    public class Rational : ICloneable
    {
        private readonly uint numerator;
        private readonly uint denominator;

        public Rational(uint numerator, uint denominator)
        {
            this.numerator = numerator;
            this.denominator = denominator;
        }

        public double Value
        {
            get { return (double)this.numerator / this.denominator; }
        }

        public object Clone()
        {
            return new Rational(this.numerator, this.denominator);
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.InvariantCulture, "{0}/{1}", this.numerator, this.denominator);
        }

        /// <summary>
        /// Parses the "n/d" text that <see cref="ToString"/> gives; anything else, or a zero
        /// denominator, throws <see cref="FormatException"/>.
        /// </summary>
        public static Rational Parse(string text)
        {
            string[] parts = (text ?? string.Empty).Split('/');
            if (parts.Length != 2)
            {
                throw new FormatException("A rational is written as numerator/denominator: " + text);
            }

            uint denominator = uint.Parse(parts[1], NumberStyles.None, CultureInfo.InvariantCulture);
            if (denominator == 0)
            {
                throw new FormatException("A rational's denominator is not zero: " + text);
            }

            return new Rational(uint.Parse(parts[0], NumberStyles.None, CultureInfo.InvariantCulture), denominator);
        }
    }
}

namespace Selrodex.Utility
{
    /// <summary>
    /// A signed fraction, as a GPS altitude is stored (below sea level is negative).
    /// </summary>
    public class SRational
    {
        private readonly int numerator;
        private readonly int denominator;

        public SRational(int numerator, int denominator)
        {
            this.numerator = numerator;
            this.denominator = denominator;
        }

        public double Value
        {
            get { return (double)this.numerator / this.denominator; }
        }
    }
}

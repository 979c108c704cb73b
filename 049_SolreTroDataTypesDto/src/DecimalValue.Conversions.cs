namespace SolreTro.DataTypes.Dto
{
    /// <summary>
    /// Conversions between the wire form of a decimal and <see cref="decimal" />. Units hold the
    /// whole part and nanos the fraction in billionths, both with the sign of the value, so 12.75
    /// is sent as units 12 and nanos 750000000.
    /// </summary>
    public sealed partial class DecimalValue
    {
        private const decimal NanoFactor = 1_000_000_000m;

        public DecimalValue(long units, int nanos)
        {
            Units = units;
            Nanos = nanos;
        }

        /// <summary>
        /// An unset value (null) reads as zero, as an absent message field does.
        /// </summary>
        public static implicit operator decimal(DecimalValue value)
        {
            if (value == null)
                return 0m;

            return value.Units + value.Nanos / NanoFactor;
        }

        /// <summary>
        /// Digits past the ninth decimal place are dropped.
        /// </summary>
        public static implicit operator DecimalValue(decimal value)
        {
            long units = decimal.ToInt64(decimal.Truncate(value));
            int nanos = decimal.ToInt32(decimal.Truncate((value - units) * NanoFactor));
            return new DecimalValue(units, nanos);
        }
    }
}

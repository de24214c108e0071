/*
 * Shows fractions as percentages and reads them back: Format multiplies by 100 and adds "%".
 * TryParse strips one trailing "%", divides by 100 and refuses non-positive or infinite results
 * unless negatives are allowed.
 */
using SpaceClaim.Api.V14;
using System;

namespace SelsaTo
{
    public class PercentMeasurementUnit : INumericPresentation
    {
        /// <summary>
        /// When false, zero is refused as well as negative values.
        /// </summary>
        private bool m_canBeNegative;

        public PercentMeasurementUnit( Units units, bool canBeNegative = false )
        {
            m_canBeNegative = canBeNegative;
        }

        public string Format( double d )
        {
            return UnitHelper.Format( d * ConversionFactor, Symbol );
        }

        public bool TryParse( string s, out double result )
        {
            s = s.Trim().ToLower();
            if( s.EndsWith( "%" ) ) // strip any %, this is pre division, so not accidental
            {
                s = s.Substring( 0, s.Length - 1 ).Trim();
            }
            if( double.TryParse( s, out result ) )
            {
                // Example: "25 %" parses as 25 and is stored as 0.25.
                result /= ConversionFactor;
                // NaN fails the > 0 test, so it is refused unless negatives are allowed.
                if( ( result > 0 || m_canBeNegative ) // must be positive, unless otherwise stated by it's constructor 
                    && !double.IsInfinity( result ) ) // cannot be infinity
                {
                    return true;
                }
                return false;
            }
            return false;

        }

        public string Symbol { get { return "%"; } }
        public double ConversionFactor { get { return 100; } }
    }
}

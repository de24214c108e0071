using SpaceClaim.Api.V14;
using System;

namespace SelsaTo
{
    /// <summary>
    /// Pressure values, always in pascal.
    /// </summary>
    public class PressureMeasurementUnit : INumericPresentation
    {
        /// <summary>
        /// Units is accepted so this unit can be built the same way as the others; pressure never
        /// depends on it.
        /// </summary>
        public PressureMeasurementUnit( Units units )
        {

        }

        public string Format( double d )
        {
            return UnitHelper.Format( d, Symbol );
        }

        /// <summary>
        /// Parsing is case-insensitive, so "5 PA" and "5pa" both read as 5; the value is not
        /// range-checked.
        /// </summary>
        public bool TryParse( string s, out double result )
        {
            s = s.Trim().ToLower();
            if( s.EndsWith( "pa" ) ) // strip any Pa's from the value
            {
                s = s.Substring( 0, s.Length - 2 ).Trim();
            }
            return double.TryParse( s, out result );
        }

        /// <summary>
        /// The symbol for these readings
        /// </summary>
        public string Symbol { get { return "Pa"; } }

        /// <summary>
        /// the conversion factor, always 1
        /// </summary>
        public double ConversionFactor { get { return 1; } }
    }
}

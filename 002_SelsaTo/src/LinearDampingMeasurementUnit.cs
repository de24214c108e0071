/*
 * Formats and parses linear damping as an impulse unit per document length unit, both derived from
 * the constructor's Units. Format converts the stored value with impulse factor / length factor
 * and writes "impulse/length". TryParse finds the longest leading number. If nothing follows it,
 * the document units are assumed. Otherwise the tail must be exactly "impulse/length", and the
 * stored value is number * impulse factor / length factor as reported by each unit's own parser.
 * Failures return false with 0.
 */
using SpaceClaim.Api.V14;
using System;

namespace SelsaTo
{
    /// <summary>
    /// For Linear damping constraints
    /// </summary>
    public class LinearDampingMeasurementUnit : INumericPresentation
    {
        private Units m_units;
        private ImpulseMeasurementUnit m_impulse;

        public LinearDampingMeasurementUnit( Units units )
        {
            m_units = units;
            m_impulse = new ImpulseMeasurementUnit( units );
        }

        public string Format( double d )
        {
            MeasurementUnit length = m_units.Length;
            // Example: an impulse factor of 3 and a length factor of 6 show a stored 4 as 4 * 3 /
            // 6 = 2.
            return UnitHelper.Format( ( d * m_impulse.ConversionFactor ) / length.ConversionFactor, m_impulse.Symbol + "/" + length.Symbol );
        }

        public bool TryParse( string s, out double result )
        {
            int lastSuccess = 0; // tracks read success
            double lastResult = 0;
            // The last successful prefix wins, so the number is the longest parsable start of s; a
            // string with no parsable start returns false.
            for( int i = 1; i < s.Length + 1; ++i )
            {
                double localResult;
                bool success = double.TryParse( s.Substring( 0, i ), out localResult );
                if( success ) // if success, store
                {
                    lastSuccess = i;
                    lastResult = localResult;
                }
            }
            if( lastSuccess == 0 ) // if there has not been a single success, we haven't found a value
            {
                result = 0;
                return false;
            }
            string units = s.Substring( lastSuccess, s.Length - lastSuccess );
            units = units.Trim();
            var force = units.Split( '/' );
            // A tail such as "a/b/c" has three parts and is refused.
            if( force.Length > 2 )
            {
                result = 0;
                return false;
            }
            double lengthFactor, forceFactor;
            if( force.Length == 1 ) // no format
            {
                // With nothing after the number, the document units apply; using reciprocals makes
                // the final formula the exact inverse of Format.
                if( force[ 0 ] == "" )
                {
                    MeasurementUnit length = m_units.Length;
                    lengthFactor = 1 / length.ConversionFactor; // implicit meter conversion of length
                    forceFactor = 1 / m_impulse.ConversionFactor; // implicit conversion of impulse
                }
                else
                {
                    result = 0;
                    return false;
                }
            }
            else // has format
            {
                force[ 0 ] = force[ 0 ].Trim();
                force[ 1 ] = force[ 1 ].Trim();
                MeasurementUnit length = m_units.Length;
                // The length text comes after the slash and the impulse text before it; each is
                // read as "1" plus the unit, giving its stored value per unit.
                bool success = length.TryParse( "1" + force[ 1 ], out lengthFactor );
                if( !success )
                {
                    result = 0;
                    return false;
                }
                success = m_impulse.TryParse( "1" + force[ 0 ], out forceFactor );
                if( !success )
                {
                    result = 0;
                    return false;
                }
            }
            // Example: a per-unit impulse of 2 and length of 0.1 turn 7 into 7 * 2 / 0.1 = 140.
            result = ( lastResult * forceFactor ) / lengthFactor;
            return true;
        }
    }
}

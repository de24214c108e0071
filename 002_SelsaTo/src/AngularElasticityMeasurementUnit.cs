/*
 * Shows and reads angular elasticity values as the torque unit per document angle unit, with both
 * units built from the Units passed in. Format multiplies the stored value by the torque factor,
 * divides by the angle factor and appends "torque/angle". TryParse takes the longest numeric
 * prefix and then handles the remainder. An empty remainder means document units. Two
 * slash-separated parts are each converted by their own unit. Anything else is refused with result
 * 0.
 */
using SpaceClaim.Api.V14;
using System;

namespace SelsaTo
{
    /// <summary>
    /// For regular angular elasticity constraints
    /// </summary>
    public class AngularElasticityMeasurementUnit : INumericPresentation
    {
        private Units m_units;
        private TorqueMeasurementUnit m_torque;

        public AngularElasticityMeasurementUnit( Units units )
        {
            m_units = units;
            m_torque = new TorqueMeasurementUnit( units );
        }

        public string Format( double d )
        {
            MeasurementUnit angle = m_units.Angle;
            // Example: a torque factor of 10 and an angle factor of 5 show a stored 3 as 3 * 10 /
            // 5 = 6.
            return UnitHelper.Format( ( d * m_torque.ConversionFactor ) / angle.ConversionFactor, m_torque.Symbol + "/" + angle.Symbol );
        }

        public bool TryParse( string s, out double result )
        {
            int lastSuccess = 0; // tracks read success
            double lastResult = 0;
            // Keeps the last prefix length that double.TryParse accepts. The number therefore
            // spans as much of the start as parses, and everything after it is unit text. An empty
            // input never enters the loop and fails.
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
            var momentum = units.Split( '/' );
            // More than one slash cannot be split into torque and angle, so it is refused.
            if( momentum.Length > 2 )
            {
                result = 0;
                return false;
            }
            double angleFactor, momentumFactor;
            if( momentum.Length == 1 ) // no format
            {
                // Non-empty unit text without a slash, such as a torque unit alone, is refused.
                // Only a bare number falls back to the document units, and the reciprocal factors
                // invert Format.
                if( momentum[ 0 ] == "" )
                {
                    MeasurementUnit angle = m_units.Angle;
                    angleFactor = 1 / angle.ConversionFactor; // implicit angle conversion of angle
                    momentumFactor = 1 / m_torque.ConversionFactor; // implicit conversion of torque
                }
                else
                {
                    result = 0;
                    return false;
                }
            }
            else // has format
            {
                momentum[ 0 ] = momentum[ 0 ].Trim();
                momentum[ 1 ] = momentum[ 1 ].Trim();
                MeasurementUnit angle = m_units.Angle;
                // "1" plus each unit text yields the stored value of one such unit; either side
                // failing to parse rejects the whole input.
                bool success = angle.TryParse( "1" + momentum[ 1 ], out angleFactor );
                if( !success )
                {
                    result = 0;
                    return false;
                }
                success = m_torque.TryParse( "1" + momentum[ 0 ], out momentumFactor );
                if( !success )
                {
                    result = 0;
                    return false;
                }
            }
            // Example: factors of 4 for torque and 2 for angle turn "5" with typed units into 5 *
            // 4 / 2 = 10.
            result = ( lastResult * momentumFactor ) / angleFactor;
            return true;
        }
    }
}

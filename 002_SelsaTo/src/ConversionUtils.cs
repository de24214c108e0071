/*
 * Converts between SpaceClaim geometry types and AGX math types, parses duration, time-step and
 * frequency text, and formats, compares and checks matrices and vectors. Every member is static
 * and keeps no state. Both SpaceClaim-to-AGX matrix conversions first strip a stray scale with
 * RemoveSmallScaleFromMatrix, then copy the sixteen elements with their indices swapped and report
 * whether the result is a finite rigid transformation. Frame and matrix conversions build on that:
 * SpaceClaim matrix to AGX matrix, then AGX matrix to Frame, then Frame to SpaceClaim matrix.
 * parseFrequency reuses parseTimeStep by appending a hertz unit and inverting the result.
 */
using System;
using agx;
using DSGeom = SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Display;
using MassProperties = SpaceClaim.Api.V14.Geometry.MassProperties;

namespace SelsaTo
{
    using SpaceClaim = SpaceClaim.Api.V14;

    static class ConversionUtils
    {
        /// <summary>
        /// Computes euler angles from matrix.
        /// </summary>
        /// <param name="rotation"></param>
        /// <returns></returns>
        public static double[] GetEulerAngles(DSGeom.Matrix rotation, out bool success)
        {
            // success only reports whether the converted matrix is finite and rigid; the angles
            // below are computed and returned even when it is false.
            agx.AffineMatrix4x4 m = ConvertMatrix(rotation, out success);
            // Only the rotation part is read through the Matrix4x4 view, so the translation has no
            // effect on the angles.
            agx.Quat q = ((agx.Matrix4x4)m).getRotate();
            agx.EulerAngles euler = new EulerAngles(q);
            double x = euler.x;
            double y = euler.y;
            double z = euler.z;
            return new double[] { x, y, z };
        }

        /// <summary>
        /// Accepts "&lt;number&gt;" or "&lt;number&gt; &lt;unit&gt;", where the unit is s, second,
        /// seconds, ms, frame, frames or #, in any letter case; frame counts are multiplied by
        /// timeStep. Any input that cannot be used yields 0.
        /// </summary>
        public static double parseDuration(string text, double timeStep)
        {
            // Tokens are split on single spaces, so "5  s" gives three tokens and falls through to
            // a result of 0.
            string[] labelParts = text.Split(' ');
            double durationValue = 0;
            double duration = 0;
            // Split always returns at least one token, so this parse check runs on every input,
            // including an empty string, which fails to parse and returns 0.
            if (labelParts.Length > 0)
            {
                // Zero, negative and infinite values are rejected before any unit is applied; the
                // number is parsed with the current culture's format.
                if (!double.TryParse(labelParts[0], out durationValue)
                    || durationValue <= 0 || double.IsInfinity(durationValue)
                    )
                {
                    return 0;
                }
            }
            if (labelParts.Length == 2)
            {
                string refUnit = labelParts[1].ToLower();

                if (refUnit == "s" || refUnit == "second" || refUnit == "seconds")
                {
                    duration = durationValue;
                }
                // This is a separate if rather than an else, but the unit strings are mutually
                // exclusive, so at most one branch assigns duration. An unrecognised unit leaves
                // duration at 0.
                if (refUnit == "ms")
                {
                    duration = durationValue * 0.001;
                }

                uint integerDurationValue;
                // Frame counts must parse as unsigned integers: "10 frames" with timeStep 0.01
                // gives 0.1, while "2.5 frames" fails the uint parse and returns 0.
                if ((refUnit == "frame" || refUnit == "frames" || refUnit == "#") && uint.TryParse(labelParts[0], out integerDurationValue))
                {
                    duration = integerDurationValue * timeStep;
                }
            }
            else
            {
                // A bare number is taken as seconds. Three or more tokens reach neither branch and
                // return 0.
                if (labelParts.Length == 1)
                {
                    duration = durationValue;
                }
            }
            return duration;
        }

        public static double parseFrequency(string text)
        {
            string[] labelParts = text.Split(' ');
            if (labelParts.Length == 1)
            {
                // A bare number is read as hertz, so "50" becomes "50 hz".
                text = text + " hz";
            }

            // parseTimeStep turns "50 hz" into 0.02, and its inverse gives 50 back. A unit of s or
            // ms is read as a period, so "0.02 s" also gives 50.
            double freq = 1.0 / parseTimeStep(text);

            // parseTimeStep returns 0 for unusable text, and 1.0/0 is positive infinity, which is
            // mapped to 0 so callers see the same failure value.
            return Double.IsInfinity(freq)?0.0:freq;
        }

        /// <summary>
        /// Same token and validation rules as parseDuration: "0.01", "0.01 s", "10 ms" and "100 hz"
        /// all give 0.01. Unknown units or more than two tokens give 0.
        /// </summary>
        public static double parseTimeStep(string text)
        {
            double timeStep = 0;
            string[] labelParts = text.Split(' ');
            double timeStepVal = 0;
            if (labelParts.Length > 0)
            {
                if (!double.TryParse(labelParts[0], out timeStepVal)
                    || timeStepVal <= 0 || double.IsInfinity(timeStepVal)
                    )
                {
                    return 0;
                }
            }

            if (labelParts.Length == 2)
            {
                string refUnit = labelParts[1].ToLower();

                if (refUnit == "s" || refUnit == "second" || refUnit == "seconds")
                {
                    timeStep = timeStepVal;
                }
                else if (refUnit == "ms")
                {
                    timeStep = timeStepVal / 1000.0;
                }
                else if (refUnit == "hz" || refUnit == "hzs" || refUnit == "hertz")
                {
                    // A frequency is inverted into a period; timeStepVal is already known to be
                    // positive and finite, so the division cannot be by zero.
                    timeStep = 1 / timeStepVal;
                }
            }
            else
            {
                if (labelParts.Length == 1)
                {
                    timeStep = timeStepVal;
                }
            }
            return timeStep;
        }

        public static SpaceClaim.Geometry.Point Add(SpaceClaim.Geometry.Point a, SpaceClaim.Geometry.Point b)
        {
            return SpaceClaim.Geometry.Point.Create(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        }

        public static SpaceClaim.Geometry.Point Mult(SpaceClaim.Geometry.Point a, double factor)
        {
            return SpaceClaim.Geometry.Point.Create(a.X * factor, a.Y * factor, a.Z * factor);
        }

        /// <summary>
        /// Removes the scale from the matrix, if the matrix reports no scale but its scale differs from 1 (not to be mixed with allowed scaling)
        /// </summary>
        /// <param name="matrix"></param>
        /// <returns></returns>
        public static SpaceClaim.Geometry.Matrix RemoveSmallScaleFromMatrix(SpaceClaim.Geometry.Matrix matrix)
        {
            // Acts only when the matrix reports no scale flag yet its Scale is not exactly 1. The
            // rebuild keeps translation and rotation and drops the scale factor, so later rigidity
            // checks are not tripped by it.
            if (!matrix.HasScale && matrix.Scale != 1)
            {
                return SpaceClaim.Geometry.Matrix.CreateTranslation(matrix.Translation) * matrix.Rotation;
            }
            return matrix;
        }

        public static agx.AffineMatrix4x4 ConvertMatrix(DSGeom.Matrix scMatrix, out bool success)
        {
            // The scale is stripped before copying, because a scaled matrix would fail the
            // rigid-transformation test below.
            scMatrix = RemoveSmallScaleFromMatrix(scMatrix);
            // Arguments are in AGX row-major order, so AGX element (i, j) comes from scMatrix[j,
            // i]. Printing the input with the SpaceClaim ToString overload and the result with the
            // AGX overload therefore shows the same grid.
            agx.AffineMatrix4x4 agxMatrix = new agx.AffineMatrix4x4(scMatrix[0, 0], scMatrix[1, 0], scMatrix[2, 0], scMatrix[3, 0],
                scMatrix[0, 1], scMatrix[1, 1], scMatrix[2, 1], scMatrix[3, 1],
                scMatrix[0, 2], scMatrix[1, 2], scMatrix[2, 2], scMatrix[3, 2],
                scMatrix[0, 3], scMatrix[1, 3], scMatrix[2, 3], scMatrix[3, 3]);
            // The matrix is returned even when success is false, so callers must check the flag
            // before relying on it.
            success = ((agx.Matrix4x4)agxMatrix).isFinite() && ((agx.Matrix4x4)agxMatrix).isRigidTransformation();
            return agxMatrix;
        }

        public static agx.Matrix4x4 ConvertMatrix4x4(DSGeom.Matrix scMatrix, out bool success)
        {
            scMatrix = RemoveSmallScaleFromMatrix(scMatrix);
            // Same index swap and validity test as ConvertMatrix, but the result is the general
            // Matrix4x4 type.
            agx.Matrix4x4 agxMatrix = new agx.Matrix4x4(scMatrix[0, 0], scMatrix[1, 0], scMatrix[2, 0], scMatrix[3, 0],
                 scMatrix[0, 1], scMatrix[1, 1], scMatrix[2, 1], scMatrix[3, 1],
                scMatrix[0, 2], scMatrix[1, 2], scMatrix[2, 2], scMatrix[3, 2],
                 scMatrix[0, 3], scMatrix[1, 3], scMatrix[2, 3], scMatrix[3, 3]);
            success = (agxMatrix).isFinite() && agxMatrix.isRigidTransformation();
            return agxMatrix;
        }

        public static agx.Vec3 ToVector(this SpaceClaim.Geometry.Point p)
        {
            return new agx.Vec3(p.X, p.Y, p.Z);
        }

        public static agx.Vec2 ConvertPoint(SpaceClaim.Geometry.PointUV uv)
        {
            agx.Vec2 agxVector = new agx.Vec2(uv.U, uv.V);
            return agxVector;
        }

        public static agx.Vec3 ConvertDirection(DSGeom.Direction scDirection)
        {
            agx.Vec3 agxVector = new agx.Vec3(scDirection.X, scDirection.Y, scDirection.Z);
            return agxVector;
        }

        public static agx.Vec3 ConvertVector(DSGeom.Vector scVector)
        {
            agx.Vec3 agxVector = new agx.Vec3(scVector.X, scVector.Y, scVector.Z);
            return agxVector;
        }

        /// <summary>
        /// Runs in the opposite direction from ConvertVector, copying the components of an AGX
        /// vector into a SpaceClaim Vector.
        /// </summary>
        public static DSGeom.Vector ToVector(this agx.Vec3 v)
        {
            return SpaceClaim.Geometry.Vector.Create(v.x, v.y, v.z);
        }

        public static SpaceClaim.Geometry.Point ToPoint(this agx.Vec3 v)
        {
            return SpaceClaim.Geometry.Point.Create(v.x, v.y, v.z);
        }

        public static SpaceClaim.Geometry.Point ToPoint(this SpaceClaim.Geometry.Vector v)
        {
            return SpaceClaim.Geometry.Point.Create(v.X,v.Y,v.Z);
        }

        /// <summary>
        /// The w component of the four-element vector is ignored; only x, y and z are used.
        /// </summary>
        public static DSGeom.Direction ToDirection(this agx.Vec4 v)
        {
            return DSGeom.Direction.Create(v.x, v.y, v.z);
        }

        public static DSGeom.Direction ToDirection(this agx.Vec3 v)
        {
            return DSGeom.Direction.Create(v.x, v.y, v.z);
        }

        /// <summary>
        /// Converts an AGX AffineMatrix4x4 into a SpaceClaim Frame.
        /// </summary>
        /// <param name="matrix">AGX matrix to convert</param>
        /// <returns>A SpaceClaim Frame</returns>
        public static SpaceClaim.Geometry.Frame ConvertToFrame(this agx.AffineMatrix4x4 matrix)
        {
            // Invalid matrices do not throw. A warning is logged and the world frame is returned,
            // so callers cannot tell this case from a genuine identity placement.
            if (!((agx.Matrix4x4)matrix).isFinite())
            {
                Logger.Warning(null, "ConvertMatrix: Non-finite matrix");
                return DSGeom.Frame.World;
            }
            
            if (!((agx.Matrix4x4)matrix).isRigidTransformation())
            {
                Logger.Warning(null, "ConvertMatrix: Non-rigid-transformation matrix");
                return DSGeom.Frame.World;
            }

            // The frame's origin is the AGX translation, and its X and Y axes are AGX rows 0 and
            // 1, which hold SpaceClaim elements [0..2, 0] and [0..2, 1] after the index swap in
            // ConvertMatrix.
            DSGeom.Point origin = ((agx.Matrix4x4)matrix).getTranslate().ToPoint();
            DSGeom.Direction X = ((agx.Matrix4x4)matrix).getRow(0).ToDirection();
            DSGeom.Direction Y = ((agx.Matrix4x4)matrix).getRow(1).ToDirection();
            DSGeom.Frame spaceClaimFrame = SpaceClaim.Geometry.Frame.Create(origin, X, Y);
            return spaceClaimFrame;
        }

        /// <summary>
        /// Converts a SpaceClaim Matrix into a SpaceClaim Frame.
        /// </summary>
        /// <param name="matrix">SpaceClaim matrix to convert</param>
        /// <returns>A SpaceClaim Frame, or null if the matrix is not a finite rigid transformation.</returns>
        public static SpaceClaim.Geometry.Frame? ConvertToFrame(SpaceClaim.Geometry.Matrix matrix)
        {
            bool succes;
            // The validity result is checked here so that an invalid matrix yields null instead of
            // the world-frame fallback used by the AGX overload.
            agx.AffineMatrix4x4 agxMatrix = ConversionUtils.ConvertMatrix(matrix, out succes);
            if (!succes)
            {
                return null;
            }
            SpaceClaim.Geometry.Frame scFrame = ConversionUtils.ConvertToFrame(agxMatrix);
            return scFrame;
        }

        /// <summary>
        /// Converts an AGX AffineMatrix4x4 into a SpaceClaim Matrix.
        /// </summary>
        /// <param name="matrix">AGX matrix to convert</param>
        /// <returns>A SpaceClaim Matrix.</returns>
        public static SpaceClaim.Geometry.Matrix ConvertMatrix(agx.AffineMatrix4x4 matrix)
        {
            // An invalid AGX matrix arrives here as the world frame, so the result is the world
            // frame's mapping rather than an error.
            SpaceClaim.Geometry.Frame scFrame = ConvertToFrame(matrix);
            SpaceClaim.Geometry.Matrix scMatrix = SpaceClaim.Geometry.Matrix.CreateMapping(scFrame);
            return scMatrix;
        }

        /// <summary>
        /// Converts an SpaceClaim Direction into a SpaceClaim Vector
        /// </summary>
        /// <param name="direction">SpaceClaim Direction</param>
        /// <returns>A SpaceClaim vector</returns>
        public static DSGeom.Vector ConvertDirectionToSCVector(DSGeom.Direction direction)
        {
            DSGeom.Vector v = SpaceClaim.Geometry.Vector.Create(direction.X, direction.Y, direction.Z);
            return v;
        }

        /// <summary>
        /// Converts an AGX quaternion into a rotation SpaceClaim Matrix
        /// </summary>
        /// <param name="quaternion">AGX Quat to convert</param>
        /// <returns>SpaceClaim Matrix</returns>
        public static DSGeom.Matrix ConvertQuatToMatrix(agx.Quat quaternion)
        {
            double angle = 0;
            agx.Vec3 axis = new Vec3();
            // get writes the rotation angle into angle and the axis into axis; the rotation is
            // then rebuilt about a line through the origin along that axis.
            quaternion.get(ref angle, axis);
            return DSGeom.Matrix.CreateRotation(SpaceClaim.Geometry.Line.Create(SpaceClaim.Geometry.Point.Create(0, 0, 0), SpaceClaim.Geometry.Direction.Create(axis.x,axis.y,axis.z)),angle);
        }

        /// <summary>
        /// Caps small values to zero and rounds the others.
        /// </summary>
        /// <param name="d">Value</param>
        /// <param name="use">Whether capping and rounding are applied</param>
        /// <param name="cap">Absolute values below this become zero</param>
        /// <param name="round">Number of decimals to round to</param>
        /// <returns>Capped value if 'use' is true</returns>
        static public double Cap(double d, bool use, double cap = 1e-14, int round = 2)
        {
            // With use set, 3e-15 becomes 0.0 and 0.126 becomes 0.13; with use cleared, the value
            // passes through unchanged.
            if (use && Math.Abs(d) < cap)
            {
                return 0.0;
            }
            else if (use)
            {
                return Math.Round(d, round);
            }
            return d;
        }
        
        public static string ToString(DSGeom.Matrix matrix, bool useCap = true)
        {
            // Each printed line lists scMatrix[0..3, k] for k = 0..3, matching the order in which
            // ConvertMatrix fills AGX row k.
            string matrixString = "|" + Cap(matrix[0, 0],useCap) + ", " + Cap(matrix[1, 0], useCap) + ", " + Cap(matrix[2, 0], useCap) + ", " + Cap(matrix[3, 0], useCap) + "|" + Environment.NewLine +
                            "|" + Cap(matrix[0, 1], useCap) + ", " + Cap(matrix[1, 1], useCap) + ", " + Cap(matrix[2, 1], useCap) + ", " + Cap(matrix[3, 1], useCap) + "|" + Environment.NewLine +
                            "|" + Cap(matrix[0, 2], useCap) + ", " + Cap(matrix[1, 2], useCap) + ", " + Cap(matrix[2, 2], useCap) + ", " + Cap(matrix[3, 2], useCap) + "|" + Environment.NewLine +
                            "|" + Cap(matrix[0, 3], useCap) + ", " + Cap(matrix[1, 3], useCap) + ", " + Cap(matrix[2, 3], useCap) + ", " + Cap(matrix[3, 3], useCap) + "|";
            return matrixString;
        }

        public static string ToString(agx.AffineMatrix4x4 matrix, bool useCap = true)
        {
            // Each printed line is one AGX row, read with at(row, column).
            string matrixString = "|" + Cap(matrix.at(0, 0),useCap) + ", " + Cap(matrix.at(0, 1), useCap) + ", " + Cap(matrix.at(0, 2), useCap) + ", " + Cap(matrix.at(0, 3), useCap) + "|" + Environment.NewLine +
                            "|" + Cap(matrix.at(1, 0), useCap) + ", " + Cap(matrix.at(1, 1), useCap) + ", " + Cap(matrix.at(1, 2), useCap) + ", " + Cap(matrix.at(1, 3), useCap) + "|" + Environment.NewLine +
                            "|" + Cap(matrix.at(2, 0), useCap) + ", " + Cap(matrix.at(2, 1), useCap) + ", " + Cap(matrix.at(2, 2), useCap) + ", " + Cap(matrix.at(2, 3), useCap) + "|" + Environment.NewLine +
                            "|" + Cap(matrix.at(3, 0), useCap) + ", " + Cap(matrix.at(3, 1), useCap) + ", " + Cap(matrix.at(3, 2), useCap) + ", " + Cap(matrix.at(3, 3), useCap) + "|";
            return matrixString;
        }

        public static string ToString(agx.Matrix3x3 matrix, bool useCap= true)
        {
            string matrixString = "|" + Cap(matrix.at(0, 0), useCap) + ", " + Cap(matrix.at(0, 1), useCap) + ", " + Cap(matrix.at(0, 2), useCap) + "|" + Environment.NewLine +
                            "|" + Cap(matrix.at(1, 0), useCap) + ", " + Cap(matrix.at(1, 1), useCap) + ", " + Cap(matrix.at(1, 2), useCap) + "|" + Environment.NewLine +
                            "|" + Cap(matrix.at(2, 0), useCap) + ", " + Cap(matrix.at(2, 1), useCap) + ", " + Cap(matrix.at(2, 2), useCap) + "|";
            return matrixString;
        }
        public static string ToString(SpaceClaim.Geometry.Vector v)
        {
            return v.ToString();
        }

        /// <summary>
        /// Converts a string Moniker to a generic SpaceClaim Object
        /// </summary>
        /// <param name="moniker">String Moniker  to convert</param>
        /// <param name="doc">Document where the object is expected </param>
        /// <typeparam name="T">SpaceClaim object where the String Moniker corresponds to</typeparam>
        /// <returns>a SpaceClaim Object</returns>
        public static T ConvertMoniker<T>(string moniker, SpaceClaim.Document doc, bool shouldWarn = true)
         where T: class, SpaceClaim.IDocObject
        {
            // Null or empty monikers resolve to null without attempting a parse.
            if (moniker == null ||  moniker == "")
            {
                return null;
            }
            try
            {
                SpaceClaim.Moniker<T> monikerValue = SpaceClaim.Moniker<T>.FromString(moniker);
                if (monikerValue != null)
                {
                    // Resolve looks the object up in the given document; if it is not there,
                    // whatever Resolve returns is passed straight back.
                    T resolvedValue = monikerValue.Resolve(doc);
                    return resolvedValue;
                }
                return null;
            }
            catch (System.Threading.LockRecursionException)
            {
                return null;
            }
        }

        public static string FormatTime(double time)
        {
            // Example: 125.5 gives min = 2, sec = (int)5.5 = 5 and secFrac = (int)(1000 × 0.5) =
            // 500, formatted as "02:05.500". Milliseconds are truncated, not rounded, so 0.1239 s
            // shows 123.
            int min = (int)Math.Floor(time/60.0);
            int sec = (int)(time - min * 60.0);
            int secFrac = (int)(1000*(time - Math.Truncate(time)));
            return string.Format("{0:D2}:{1:D2}.{2:D3}", min, sec, secFrac);
        }

        /// <summary>
        /// Computes place matrix composition in component.
        /// </summary>
        /// <param name="component"></param>
        /// <returns></returns>
        public static Matrix GetCompositePlacementMatrix(IComponent component)
        {
            IComponent currentAncestor = component;
            var mat = Matrix.Identity;
            do
            {
                // Each ancestor's placement is multiplied on the left, so for C inside B inside A
                // the result is A·B·C, with the outermost placement applied last.
                mat = currentAncestor.Master.Placement * mat;
                currentAncestor = currentAncestor.GetAncestor<IComponent>();
            }
            while (currentAncestor != null && !currentAncestor.Parent.IsDeleted);
            return mat;
        }

        public static Vector? GetRow(Matrix mat, int row)
        {
            // Valid rows are 0 to 3; a larger index returns null instead of throwing.
            if (row > 3)
            {
                return null;
            }
            if( row == 3)
            {
                // Row 3 is answered with the translation rather than the matrix entries.
                return mat.Translation;
            }
            return Vector.Create(mat[row, 0], mat[row, 1], mat[row, 2]);
        }

        public static bool EqualMatrices(Matrix matA, Matrix matB, double error = 1e-6)
        {
            // Only the upper-left 3×3 block and the translation are compared, each element against
            // an absolute tolerance; other entries are ignored.
            for (int r = 0; r < 3; r++)
            {
                for (int c = 0; c < 3; c++)
                {
                    if (Math.Abs(matA[r, c] - matB[r, c]) > error)
                    {
                        return false;
                    }
                }
            }
            
            return EqualVectors(matA.Translation, matB.Translation, error);
        }

        public static bool EqualVectors(Vector vecA, Vector vecB, double error = 1e-6)
        {
            Vector diffVec = vecA - vecB;
            for (int i = 0; i < 3; i++)
            {
                // A difference exactly equal to error still counts as equal; only a strictly
                // larger difference fails.
                if (Math.Abs(diffVec[i]) > error)
                {
                    return false;
                }
            }
            return true;
        }

        public static agx.Vec3 ToAgxVector(this DSGeom.Vector vec)
        {
            return ConvertVector(vec);
        }

        public static agx.Vec3 ToAgxVector(this DSGeom.Direction direction)
        {
            // The direction's unit vector is converted, so the AGX vector always has length 1.
            return ConvertVector(direction.UnitVector);
        }

        public static string ToFormatedString(this SpaceClaim.Geometry.Vector vec)
        {
            // Each component is formatted separately with the length unit helper and joined with
            // ", ".
            return UnitHelper.Length.Format(vec.X) + ", " + UnitHelper.Length.Format(vec.Y) + ", " + UnitHelper.Length.Format(vec.Z);
        }
        public static string ToFormatedString(this SpaceClaim.Geometry.Point point)
        {
            return UnitHelper.Length.Format(point.X) + ", " + UnitHelper.Length.Format(point.Y) + ", " + UnitHelper.Length.Format(point.Z);
        }
        public static string CenterOfMassToFormatedString(this MassProperties massProperties)
        {
            // Returns null when massProperties or its PrincipleAxes is null; otherwise it formats
            // the origin of the principal axes as the centre of mass.
            return massProperties?.PrincipleAxes != null ? massProperties.PrincipleAxes.Origin.ToFormatedString() : null;
        }

        public static bool HasNaN(this Matrix matrix)
        {
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    // All sixteen entries are checked, but only for NaN; infinite entries are not
                    // reported.
                    if (Double.IsNaN(matrix[i, j]))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

    }
}

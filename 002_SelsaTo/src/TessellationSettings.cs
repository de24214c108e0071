/*
 * Holds serializable tessellation parameters: whether to use graphics tessellation, four modeler
 * tessellation options, and vertex and face limits. Equals and GetHashCode compare all seven
 * fields by value. The TessellationOptions property rebuilds a modeler options object from the
 * stored numbers, and Clone goes through it to make an independent copy.
 */
using System;
using SpaceClaim.Api.V14.Modeler;

namespace SelsaTo
{

    [Serializable]
    public class TessellationSettings
    {
        public bool UseGraphicsTessellation;
        public double SurfaceDeviation;
        public double AngleDeviation;
        public double MaxAspectRatio;
        public double MaxEdgeLength;

        public uint MaxVertices;
        public uint MaxFaces;

        /// <summary>
        /// Surface deviation 0.001 and angle deviation 15 degrees in radians (about 0.2618), with
        /// limits of one million vertices and faces; aspect ratio and edge length take whatever the
        /// two-argument options constructor gives.
        /// </summary>
        public static readonly TessellationSettings DefaultSettings = new TessellationSettings(true, new TessellationOptions(0.001, 15 * Math.PI / 180), 1000000, 1000000);
        /// <summary>
        /// Refers to the same instance as DefaultSettings, and the fields are public and writable,
        /// so changing one changes the other; use Clone to get a separate copy.
        /// </summary>
        public static readonly TessellationSettings ExportSettings = DefaultSettings;

        public TessellationSettings(bool useGraphicsTessellation, TessellationOptions to, uint maxVert, uint maxFaces)
        {
            UseGraphicsTessellation = useGraphicsTessellation;
            SurfaceDeviation = to.SurfaceDeviation;
            AngleDeviation = to.AngleDeviation;
            MaxAspectRatio = to.MaximumAspectRatio;
            MaxEdgeLength = to.MaximumEdgeLength;

            MaxVertices = maxVert;
            MaxFaces = maxFaces;
        }

        public override bool Equals(object o)
        {
            if (!(o is TessellationSettings other))
                return false;

            return UseGraphicsTessellation == other.UseGraphicsTessellation 
                && SurfaceDeviation == other.SurfaceDeviation 
                && AngleDeviation == other.AngleDeviation 
                && MaxAspectRatio == other.MaxAspectRatio 
                && MaxEdgeLength == other.MaxEdgeLength
                && MaxVertices == other.MaxVertices
                && MaxFaces == other.MaxFaces;
        }

        public override int GetHashCode()
        {
            // Each field is shifted by a different amount, so equal values in different fields
            // usually change the hash; equal objects always hash alike because both methods use
            // the same fields.
            return UseGraphicsTessellation.GetHashCode()
                ^ (SurfaceDeviation.GetHashCode() << 1)
                ^ (AngleDeviation.GetHashCode() << 2)
                ^ (MaxAspectRatio.GetHashCode() << 3)
                ^ (MaxEdgeLength.GetHashCode() << 4)
                ^ (MaxVertices.GetHashCode() << 5)
                ^ (MaxFaces.GetHashCode() << 6);
        }

        public TessellationSettings Clone()
        {
            return new TessellationSettings(UseGraphicsTessellation, TessellationOptions, MaxVertices, MaxFaces);
        }

        public TessellationOptions TessellationOptions => new TessellationOptions(SurfaceDeviation, AngleDeviation, MaxAspectRatio, MaxEdgeLength);
    }
}

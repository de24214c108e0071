using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Geometry;

namespace SelsaTo.Extensibility
{
    /// <summary>
    /// Captures a cylindrical face together with its axis ends and direction already moved into
    /// world coordinates, so callers can compare cylinders from different components directly.
    /// </summary>
    public class CylinderFace
    {
        /// <summary>
        /// cylindrical face
        /// </summary>
        public IDesignFace Face;

        /// <summary>
        /// shape / surface of cylindrical face
        /// </summary>
        public ITrimmedSurface Shape
        {
            get { return Face.Shape; }
        }

        /// <summary>
        /// basic cylinder surface (without trims)
        /// </summary>

        public Cylinder Cylinder;

        /// <summary>
        /// component that contains this face 
        /// </summary>
        public IComponent FaceGrandParent;

        /// <summary>
        /// Range of the cylindrical face
        /// </summary>
        public Interval Range;

        /// <summary>
        /// cylinder axis start point
        /// </summary>
        public Point StPoint;

        /// <summary>
        /// cylinder axis end point
        /// </summary>
        public Point EnPoint;

        /// <summary>
        /// cylinder axis unit vector
        /// </summary>
        public Vector UnitVector;


        public CylinderFace(IDesignFace face, Cylinder cyl)
        {
            Face = face;
            Cylinder = cyl;
            FaceGrandParent = Face.GetAncestor<IComponent>();
            // Uses the V range of the face's parameter box as the extent along the axis, so the
            // axis points span only the trimmed face, not the infinite cylinder.
            Range = Face.Shape.BoxUV.RangeV;
            // The cylinder geometry is local to the owning component; the composite placement
            // matrix maps it into world space.
            var trgtMatrix = ConversionUtils.GetCompositePlacementMatrix(FaceGrandParent);
            StPoint = trgtMatrix * Cylinder.Axis.Evaluate(Range.Start).Point;
            EnPoint = trgtMatrix * Cylinder.Axis.Evaluate(Range.End).Point;
            // Transforms the direction only, so a rigid placement keeps it a unit vector.
            UnitVector = trgtMatrix * Cylinder.Axis.Direction.UnitVector;
        }
    }
}

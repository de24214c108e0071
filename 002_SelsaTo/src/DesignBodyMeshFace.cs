/*
 * Wraps either a modeled body face or a mesh face, so that adjacency, vertices, a local frame, a
 * centre point and surface type can be queried the same way for both. Each constructor fills one
 * field, and each member branches on IsBodyFace, then IsMeshFace. Vertices and adjacent faces are
 * rewrapped into DesignBodyMeshVertex and DesignBodyMeshFace on every read. Frame relies on
 * CalculateFaceCenter, which in turn reads Vertices. The As… methods return geometry only for body
 * faces.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Modeler;

namespace SelsaTo
{
    public class DesignBodyMeshFace
    {
        private IDesignFace m_bodyFace;
        private MeshFace m_meshFace;

        public DesignBodyMeshFace(IDesignFace bodyFace)
        {
            m_bodyFace = bodyFace;
        }

        public DesignBodyMeshFace(MeshFace meshFace)
        {
            m_meshFace = meshFace;
        }

        public IDesignFace BodyFace
        {
            get { return m_bodyFace; }
        }

        public MeshFace MeshFace
        {
            get { return m_meshFace; }
        }

        public bool IsBodyFace
        {
            get { return BodyFace != null; }
        }

        public bool IsMeshFace
        {
            get { return MeshFace != null; }
        }

        /// <summary>
        /// Only a body face has a document object. Mesh faces and empty wrappers give null.
        /// </summary>
        public IDocObject DocObject
        {
            get
            {
                if (IsBodyFace)
                {
                    return m_bodyFace;
                }
                return null;
            }
        }

        public IList<DesignBodyMeshVertex> Vertices
        {
            get
            {
                if (IsBodyFace)
                {
                    // Takes the vertices of the face's master shape. The list is rebuilt on every read.
                    return new List<DesignBodyMeshVertex>(BodyFace.Master.Shape.Vertices.Select(v => v.ToDesignBodyMeshVertex()));
                    
                }
                else if (IsMeshFace)
                {
                    return new List<DesignBodyMeshVertex>(MeshFace.Vertices.Select(v => v.ToDesignBodyMeshVertex()));
                }

                return new List<DesignBodyMeshVertex>();
            }
        }

        public IList<DesignBodyMeshFace> AdjacentFaces
        {
            get
            {
                if (IsBodyFace)
                {
                    // Adjacent body faces are read from BodyFace itself, not from its Master,
                    // unlike Vertices and the As… methods.
                    return new List<DesignBodyMeshFace>(BodyFace.AdjacentFaces.Select(f => f.ToDesignBodyMeshFace()));

                }
                else if (IsMeshFace)
                {
                    return new List<DesignBodyMeshFace>(MeshFace.AdjacentFaces.Select(f => f.ToDesignBodyMeshFace()));
                }

                return new List<DesignBodyMeshFace>();
            }
        }


        /// <summary>
        /// A body face has a frame only when its own shape's geometry is a Plane. Any other surface
        /// gives null.
        /// </summary>
        public Frame? Frame
        {
            get
            {
                if (IsBodyFace && BodyFace.Shape.Geometry is Plane)
                {
                    return (BodyFace.Shape.Geometry as Plane).Frame;
                }
                else if (IsMeshFace)
                {
                    // A mesh face gets a frame built from scratch: its origin is the triangle
                    // centre and its normal is the mesh face normal.
                    return SpaceClaim.Api.V14.Geometry.Frame.Create(CalculateFaceCenter(), MeshFace.Normal);
                }
                else
                {
                    return null;
                }
            }
        }


        /// <summary>
        /// Averages the coordinates of exactly three vertices. For example, (0,0,0), (3,0,0) and
        /// (0,3,0) give (1,1,0). Any other vertex count, including a body face with four corners,
        /// returns the origin.
        /// </summary>
        public Point CalculateFaceCenter()
        {
            // Vertices builds a new list on each read, so it is read once here and the copy is
            // indexed.
            var vertices = Vertices;

            if (vertices.Count == 3)
            {
                return Point.Create((vertices[0].X + vertices[1].X + vertices[2].X) / 3.0,
                    (vertices[0].Y + vertices[1].Y + vertices[2].Y) / 3.0,
                    (vertices[0].Z + vertices[1].Z + vertices[2].Z) / 3.0);
            }

            return Point.Origin;
        }

        public override bool Equals(object obj)
        {
            DesignBodyMeshFace face = obj as DesignBodyMeshFace;

            if (face == null)
            {
                return false;
            }

            if (IsBodyFace && face.IsBodyFace)
            {
                if (BodyFace == face.BodyFace)
                {
                    return true;
                }

                // Faces are replaced by their Original where one exists, so two distinct body
                // faces count as equal when they resolve to the same Master.
                IDesignFace f1 = BodyFace.Original == null ? BodyFace : BodyFace.Original;
                IDesignFace f2 = face.BodyFace.Original == null ? face.BodyFace : face.BodyFace.Original;

                return f1.Master == f2.Master;

            }
            else if (IsMeshFace && face.IsMeshFace)
            {
                return MeshFace == face.MeshFace;
            }


            // Mixed body and mesh wrappers, or wrappers holding neither, use reference equality of
            // the wrappers.
            return base.Equals(face);
        }

        /// <summary>
        /// Hashes the wrapped face object itself, not its Original or its Master.
        /// </summary>
        public override int GetHashCode()
        {
            if (IsBodyFace)
            {
                return BodyFace.GetHashCode();
            }
            else if (IsMeshFace)
            {
                return MeshFace.GetHashCode();
            }

            return base.GetHashCode();
        }

        /// <summary>
        /// Casts the master geometry with as, so a body face on any other surface returns null, and
        /// mesh faces always return null.
        /// </summary>
        public Sphere AsSphere()
        {
            if (IsBodyFace)
            {
                return BodyFace.Master.Shape.Geometry as Sphere;

            }
            else if (IsMeshFace)
            {
                return null;
            }
            return null;
        }

        /// <summary>
        /// Same rule as AsSphere: null unless the master geometry of a body face is a Cylinder.
        /// </summary>
        public Cylinder AsCylinder()
        {
            if (IsBodyFace)
            {
                return BodyFace.Master.Shape.Geometry as Cylinder;

            }
            else if (IsMeshFace)
            {
                return null;
            }
            return null;
        }

        /// <summary>
        /// Reads the master geometry, whereas Frame tests the face's own shape for a Plane.
        /// </summary>
        public Plane AsPlane()
        {
            if (IsBodyFace)
            {
                return BodyFace.Master.Shape.Geometry as Plane;

            }
            else if (IsMeshFace)
            {
                return null;
            }
            return null;
        }
    }
}

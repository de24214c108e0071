/*
 * Wraps either a modeled body edge or a mesh edge behind one type, so callers can ask for faces,
 * vertices, end points and identity without checking which source they hold. Each constructor sets
 * one of the two fields. Every property tests the body side first, then the mesh side, and falls
 * back to an empty list or the origin when neither is set. Equals and GetHashCode follow the same
 * two-way split. Faces and vertices are returned as DesignBodyMeshFace and DesignBodyMeshVertex
 * wrappers, which carry the same pattern down to faces and vertices.
 */
using System.Collections.Generic;
using System.Linq;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Modeler;

namespace SelsaTo
{
    public class DesignBodyMeshEdge
    {
        private IDesignEdge m_bodyEdge;
        private MeshEdge m_meshEdge;

        public DesignBodyMeshEdge(IDesignEdge bodyEdge)
        {
            m_bodyEdge = bodyEdge;
        }

        public DesignBodyMeshEdge(MeshEdge meshEdge)
        {
            m_meshEdge = meshEdge;
        }

        public IDesignEdge BodyEdge
        {
            get { return m_bodyEdge; }
        }

        public MeshEdge MeshEdge
        {
            get { return m_meshEdge; }
        }

        public bool IsBodyEdge
        {
            get { return BodyEdge != null; }
        }

        public bool IsMeshEdge
        {
            get { return MeshEdge != null; }
        }

        public IList<DesignBodyMeshFace> Faces
        {
            get
            {
                if (IsBodyEdge)
                {
                    // For a body edge, the faces come from BodyEdge.Master rather than from
                    // BodyEdge itself, and each is wrapped through ToDesignBodyMeshFace. A new
                    // list is built on every read, so changing it does not touch the model.
                    return new List<DesignBodyMeshFace>(BodyEdge.Master.Faces.Select(v => v.ToDesignBodyMeshFace()));

                }
                else if (IsMeshEdge)
                {
                    return new List<DesignBodyMeshFace>(MeshEdge.Faces.Select(v => v.ToDesignBodyMeshFace()));
                }

                return new List<DesignBodyMeshFace>();
            }
        }

        public IList<DesignBodyMeshVertex> Vertices
        {
            get
            {
                if (IsBodyEdge)
                {
                    // Takes the vertices of the edge's master shape, its two ends.
                    return new List<DesignBodyMeshVertex>(BodyEdge.Master.Shape.Vertices.Select(v => v.ToDesignBodyMeshVertex()));

                }
                else if (IsMeshEdge)
                {
                    return new List<DesignBodyMeshVertex>(MeshEdge.Vertices.Select(v => v.ToDesignBodyMeshVertex()));
                }

                return new List<DesignBodyMeshVertex>();
            }
        }


        public Point StartPoint
        {
            get
            {
                if (IsBodyEdge)
                {
                    return BodyEdge.Master.Shape.StartPoint;
                }
                else if (IsMeshEdge && MeshEdge.Vertices.Count >= 1)
                {
                    return MeshEdge.Vertices[0].Position;
                }

                return Point.Origin;
            }
        }

        public Point EndPoint
        {
            get
            {
                if (IsBodyEdge)
                {
                    return BodyEdge.Master.Shape.EndPoint;
                }
                else if (IsMeshEdge && MeshEdge.Vertices.Count >= 2)
                {
                    return MeshEdge.Vertices[1].Position;
                }

                return Point.Origin;
            }
        }

        public override bool Equals(object obj)
        {
            DesignBodyMeshEdge edge = obj as DesignBodyMeshEdge;

            if (edge == null)
            {
                return false;
            }

            // Two body edges are equal when they are the same object. Otherwise each is replaced
            // by its Original where one exists, and they are equal when both share the same
            // Master.
            if (IsBodyEdge && edge.IsBodyEdge)
            {
                if (BodyEdge == edge.BodyEdge)
                {
                    return true;
                }

                // When Original is null, the edge itself is used, so an edge without an Original
                // is still compared through its own Master.
                IDesignEdge f1 = BodyEdge.Original == null ? BodyEdge : BodyEdge.Original;
                IDesignEdge f2 = edge.BodyEdge.Original == null ? edge.BodyEdge : edge.BodyEdge.Original;

                return f1.Master == f2.Master;

            }
            else if (IsMeshEdge && edge.IsMeshEdge)
            {
                return MeshEdge == edge.MeshEdge;
            }


            // A body edge compared with a mesh edge, or wrappers that hold neither, fall back to
            // reference equality of the wrappers themselves.
            return base.Equals(edge);
        }

        /// <summary>
        /// Hashes the wrapped edge object itself, not its Original or its Master.
        /// </summary>
        public override int GetHashCode()
        {
            if (IsBodyEdge)
            {
                return BodyEdge.GetHashCode();
            }
            else if (IsMeshEdge)
            {
                return MeshEdge.GetHashCode();
            }

            return base.GetHashCode();
        }
    }
}

/*
 * Wraps either a modeled body vertex or a mesh vertex, so that position and identity can be read
 * the same way for both. Each constructor sets one of the two fields. Position picks the body
 * vertex first, then the mesh vertex, and falls back to the origin when neither is set. X, Y and Z
 * read through Position. Equality and hashing use the wrapped vertex directly.
 */
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Modeler;

namespace SelsaTo
{
    public class DesignBodyMeshVertex
    {
        private Vertex m_bodyVertex;
        private MeshVertex m_meshVertex;

        public DesignBodyMeshVertex(Vertex bodyVertex)
        {
            m_bodyVertex = bodyVertex;
        }

        public DesignBodyMeshVertex(MeshVertex meshVertex)
        {
            m_meshVertex = meshVertex;
        }

        public Vertex BodyVertex
        {
            get { return m_bodyVertex; }
        }

        public MeshVertex MeshVertex
        {
            get { return m_meshVertex; }
        }

        public bool IsBodyVertex
        {
            get { return m_bodyVertex != null; }
        }

        public bool IsMeshVertex
        {
            get { return m_meshVertex != null; }
        }

        /// <summary>
        /// The body branch wins if both fields are set. An empty wrapper returns the origin rather
        /// than null.
        /// </summary>
        public Point Position
        {
            get
            {
                if (IsBodyVertex)
                {
                    return BodyVertex.Position;
                }
                else if (IsMeshVertex)
                {
                    return MeshVertex.Position;
                }

                return Point.Origin;
            }
        }

        /// <summary>
        /// Each coordinate reads Position afresh and so repeats the body or mesh branch on every
        /// call.
        /// </summary>
        public double X
        {
            get { return Position.X; }
        }

        public double Y
        {
            get { return Position.Y; }
        }

        public double Z
        {
            get { return Position.Z; }
        }

        public override bool Equals(object obj)
        {
            DesignBodyMeshVertex vert = obj as DesignBodyMeshVertex;

            if (vert == null)
            {
                return false;
            }

            // Unlike the face and edge wrappers, body vertices are compared directly with ==, with
            // no Original or Master step.
            if (IsBodyVertex && vert.IsBodyVertex)
            {
                return BodyVertex == vert.BodyVertex;
            }
            else if (IsMeshVertex && vert.IsMeshVertex)
            {
                return MeshVertex == vert.MeshVertex;
            }


            // A body vertex compared with a mesh vertex, or wrappers with neither set, use
            // reference equality of the wrappers.
            return base.Equals(vert);
        }

        /// <summary>
        /// Uses the same branch order as Equals, hashing whichever wrapped vertex is set.
        /// </summary>
        public override int GetHashCode()
        {
            if (IsBodyVertex)
            {
                return BodyVertex.GetHashCode();
            }
            else if (IsMeshVertex)
            {
                return MeshVertex.GetHashCode();
            }

            return base.GetHashCode();
        }

    }
}

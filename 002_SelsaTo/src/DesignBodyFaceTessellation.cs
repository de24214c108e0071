/*
 * Holds the tessellation of one face as a collection of facets and a list of textured vertices.
 * The default constructor starts both empty, and the other keeps the caller's collections by
 * reference.
 */
using System.Collections.Generic;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Modeler;

namespace SelsaTo
{
    public class DesignBodyFaceTessellation
    {
        public ICollection<Facet> Facets = new List<Facet>();
        public IList<PositionNormalTextured> Vertices = new List<PositionNormalTextured>();

        public DesignBodyFaceTessellation()
        {

        }

        public DesignBodyFaceTessellation(ICollection<Facet> facets, IList<PositionNormalTextured> vertices)
        {
            this.Facets = facets;
            this.Vertices = vertices;
        }

    }
}

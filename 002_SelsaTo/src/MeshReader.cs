/*
 * Converts OBJ mesh text into a SpaceClaim display mesh. An ralnoBex OBJ reader parses the text
 * into vertex and index lists. CreateGraphicsFromObj then scales each triangle and gives it its
 * own three vertices carrying a face normal from the edge cross product, so the result is
 * flat-shaded, with 3 × triangles vertices. Empty input yields null.
 */
using System;
using System.Collections.Generic;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Modeler;


namespace SelsaTo
{
    public class MeshReader
    {
        /// <summary>
        /// A single reader kept for the object's lifetime, so each call replaces the data left by
        /// the previous parse.
        /// </summary>
        private ralnoBex.MeshReaderOBJ m_meshReaderObj;

        public MeshReader()
        {
            m_meshReaderObj = new ralnoBex.MeshReaderOBJ();
            
        }


        public MeshPrimitive CreateGraphicsFromObj( String meshString, double scaleFactor )
        {
            using(new ScopeLogger(null, LogLevel.Info, "CreateGraphicsFromObj"))
            {
                uint numTriangles;
                using (new TimedLog(null, LogLevel.Info, "m_meshReaderObj.readString"))
                    numTriangles = m_meshReaderObj.readString( meshString );
                // A parse that yields no triangles returns null instead of an empty mesh, so
                // callers must check for null.
                if (numTriangles == 0)
                    return null;

                var normalVertexList = new List<PositionNormal>();
                var facetList = new List<Facet>();
                var vertices = m_meshReaderObj.getVertices();
                var indices = m_meshReaderObj.getIndices();
                // Exactly one facet is added per triangle, so reserving the capacity up front
                // avoids regrowing the list.
                facetList.Capacity = (int)numTriangles;

                using (new TimedLog(null, LogLevel.Info, "MeshPrimitive.ConvertingData - Num Vertices: " + vertices.Count + " Num Indices: " + indices.Count + " Num triangles: " + numTriangles))
                {
                    for (int i = 0; i < numTriangles; i++)
                    {
                        // Triangle i reads indices 3i, 3i+1 and 3i+2. For example, i = 2 uses
                        // indices[6..8]. The scale factor is applied before the point conversion.
                        var p0 = ConversionUtils.ToPoint(vertices[(int)indices[3 * i + 0]] * scaleFactor);
                        var p1 = ConversionUtils.ToPoint(vertices[(int)indices[3 * i + 1]] * scaleFactor);
                        var p2 = ConversionUtils.ToPoint(vertices[(int)indices[3 * i + 2]] * scaleFactor);
                        // The normal follows the winding order p0→p1→p2, so counter-clockwise
                        // triangles face the viewer.
                        Direction normal = Vector.Cross(p1 - p0, p2 - p0).Direction;

                        normalVertexList.Add(new PositionNormal(p0, normal));
                        normalVertexList.Add(new PositionNormal(p1, normal));
                        normalVertexList.Add(new PositionNormal(p2, normal));
                        // Vertices are not shared, so facet i simply points at the three entries
                        // just added: i = 2 gives facet (6, 7, 8).
                        facetList.Add(new Facet(3 * i + 0, 3 * i + 1, 3 * i + 2));
                    }
                    // Confirms that the reader's vertex and index counts did not change while the
                    // loop was using them.
                    System.Diagnostics.Trace.Assert(m_meshReaderObj.getVertices().Count == vertices.Count && m_meshReaderObj.getIndices().Count == indices.Count);
                }

                using (new TimedLog(null, LogLevel.Info, "MeshPrimitive.CreateFacets"))
                    
                    return MeshPrimitive.CreateFacets(normalVertexList, facetList);
            }
        }


    }
}

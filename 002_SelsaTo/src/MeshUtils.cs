/*
 * Shape and display helpers for turning SpaceClaim geometry into AGX collision shapes. Mesh merges
 * per-face tessellations into one set of vertex, normal, texture-coordinate and triangle-index
 * buffers. Sphere, Box and Cylinder describe primitives that, through INonMeshAgxShape, create an
 * agxCollide shape together with a centre matrix; IToAgxShape is their common marker type.
 * GetBoundingBoxGraphic draws the 12 edges of a slightly enlarged bounding box in two overlaid
 * line styles.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using SpaceClaim.Api.V14;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Geometry;
using SpaceClaim.Api.V14.Modeler;
using Point = SpaceClaim.Api.V14.Geometry.Point;

namespace SelsaTo
{
	public static partial class MeshUtils
	{
        /// <summary>
        /// Returns null for an empty box, or for one that does not report exactly eight corners,
        /// since the edge pattern indexes all eight.
        /// </summary>
        public static Graphic GetBoundingBoxGraphic(SpaceClaim.Api.V14.Geometry.Box bbox)
        {
            if ( bbox.IsEmpty || bbox.Corners.Count != 8 ) return null;

            Graphic g1, g2;
            LinePrimitive line;

            var lines = new List<LineSegment>();
            GetBoundingBoxLineSegments( lines, bbox );
            line = LinePrimitive.Create( lines );

            // The same line primitive is drawn twice, as a wider, darker line in the transparent
            // pass and a thinner, lighter one in the antialias pass, and both go into one group
            // graphic.
            GraphicStyle style = new GraphicStyle() { ShowWhen = ShowWhen.DrawPass_Transparent, LineColor = Color.FromArgb( 255, 179, 0 ), LineWidth = 2.0f };
            g1 = Graphic.Create( style, line );

            style = new GraphicStyle() { ShowWhen = ShowWhen.DrawPass_Antialias, LineColor = Color.FromArgb( 255, 205, 87 ), LineWidth = 1.0f };
            g2 = Graphic.Create( style, line );

            return Graphic.Create( graphics: new Graphic[] { g2, g1 } );
        }

        static void GetBoundingBoxLineSegments( ICollection<LineSegment> lineSegments, SpaceClaim.Api.V14.Geometry.Box bbox )
        {
            // The box is grown by 1% of its diagonal length so the outline sits just outside the
            // body; a diagonal of 200 grows it by 2.
            Point[] ps = bbox.Inflate( bbox.Size.Magnitude * 0.01 ).Corners.ToArray();

            // Each call joins one corner to three others whose indices differ from it in exactly
            // one binary digit. The four starting corners 0, 3, 5 and 6, times three neighbours
            // each, give all 12 edges with none repeated.
            FillBoundingBoxLineSegments( lineSegments, ps, 0, 1, 2, 4 );
            FillBoundingBoxLineSegments( lineSegments, ps, 3, 1, 2, 7 );
            FillBoundingBoxLineSegments( lineSegments, ps, 5, 1, 4, 7 );
            FillBoundingBoxLineSegments( lineSegments, ps, 6, 2, 4, 7 );
        }

        /// <summary>
        /// Adds three segments, from the corner at index to the corners at index2, index3 and
        /// index4.
        /// </summary>
        static void FillBoundingBoxLineSegments( ICollection<LineSegment> lineSegments, Point[] corners, int index, int index2, int index3, int index4 )
        {
            lineSegments.Add( new LineSegment( corners[ index ], corners[ index2 ] ) );
            lineSegments.Add( new LineSegment( corners[ index ], corners[ index3 ] ) );
            lineSegments.Add( new LineSegment( corners[ index ], corners[ index4 ] ) );
        }

        /// <summary>
        /// Triangle mesh in AGX vector types. Vertices, normals and texture coordinates share one
        /// index, and every three entries of m_triangles form one triangle.
        /// </summary>
        public class Mesh : IToAgxShape
        {
            agx.Vec3Vector m_vertices = new agx.Vec3Vector();
            agx.Vec3Vector m_normals = new agx.Vec3Vector();
            agx.Vec2Vector m_texCoords = new agx.Vec2Vector();
            agx.UInt32Vector m_triangles = new agx.UInt32Vector();

            public Mesh( ICollection<DesignBodyFaceTessellation> tessellation )
            {
                foreach ( var faceTess in tessellation )
                {
                    var vertices = faceTess.Vertices;
                    // Facet indices are local to one face, so they are offset by the number of
                    // vertices already stored. If the first face added 4 vertices, the second
                    // face's local index 0 becomes 4.
                    var numVertices = m_vertices.Count;
                    foreach ( PositionNormalTextured v in vertices )
                    {
                        m_vertices.Add( v.Position.ToVector() );
                        m_normals.Add( ConversionUtils.ConvertDirection( v.Normal ) );
                        m_texCoords.Add( ConversionUtils.ConvertPoint( v.Param ) );
                    }

                    foreach ( Facet facet in faceTess.Facets )
                    {
                        m_triangles.Add( (UInt32)(numVertices + facet.Vertex0) );
                        m_triangles.Add( (UInt32)(numVertices + facet.Vertex1) );
                        m_triangles.Add( (UInt32)(numVertices + facet.Vertex2) );
                    }
                }
            }

            public agx.Vec3Vector Vertices { get { return m_vertices; } }
            public agx.Vec3Vector Normals { get { return m_normals; } }
            public agx.UInt32Vector TriangleIndices { get { return m_triangles; } }
            public agx.Vec2Vector TextureCoordinates { get { return m_texCoords; } }

            /// <summary>
            /// Counts whole triangles at three indices each, so 12 indices give 4.
            /// </summary>
            public int NumTriangles()
            {
                return m_triangles.Count / 3;
            }
        }

        public interface IToAgxShape
        {
        }

        /// <summary>
        /// Primitive shapes that create their own agxCollide shape and supply the matrix that
        /// places it; ShapeInfo treats anything not of this type as a mesh or as no shape.
        /// </summary>
        public interface INonMeshAgxShape : IToAgxShape
        {
            agxCollide.Shape CreateShape();
            agx.AffineMatrix4x4 CenterMatrix { get; }
        }

        public class Sphere : INonMeshAgxShape
        {
            double m_radius;
            Point m_center;

            public Sphere( double radius, Point center )
            {
                m_radius = radius;
                m_center = center;
            }

            public double Radius { get { return m_radius; } }

            public agxCollide.Shape CreateShape()
            {
                return new agxCollide.Sphere( Radius );
            }

            /// <summary>
            /// A pure translation to the centre. The conversion's success flag is not used.
            /// </summary>
            public agx.AffineMatrix4x4 CenterMatrix
            {
                get
                {
                    bool success;
                    return ConversionUtils.ConvertMatrix(Matrix.CreateTranslation(m_center.Vector), out success);
                }
            }
        }

        /// <summary>
        /// Stores the half extents and a ready-made placement matrix. CreateShape converts the half
        /// vector, so the resulting box measures twice HalfVector along each axis.
        /// </summary>
        public class Box : INonMeshAgxShape
        {
            Vector m_halfVector;
            agx.AffineMatrix4x4 m_matrix;

            public Box( Vector halfVector, agx.AffineMatrix4x4 mat )
            {
                m_halfVector = halfVector;
                m_matrix = mat;
            }

            public Vector HalfVector { get { return m_halfVector; } }

            public agxCollide.Shape CreateShape()
            {
                return new agxCollide.Box( ConversionUtils.ConvertVector( HalfVector ) );
            }

            public agx.AffineMatrix4x4 CenterMatrix
            {
                get
                {
                    return m_matrix;
                }
            }
        }

        /// <summary>
        /// Radius, height and placement matrix are kept as given, and CreateShape passes radius and
        /// height straight to agxCollide.Cylinder.
        /// </summary>
        public class Cylinder : INonMeshAgxShape
        {
            double m_radius;
            double m_height;
            agx.AffineMatrix4x4 m_matrix;

            public Cylinder( double rad, double height, agx.AffineMatrix4x4 mat )
            {
                m_radius = rad;
                m_height = height;
                m_matrix = mat;
            }

            public agxCollide.Shape CreateShape()
            {
                return new agxCollide.Cylinder( m_radius, m_height );
            }

            public agx.AffineMatrix4x4 CenterMatrix
            {
                get
                {
                    return m_matrix;
                }
            }
        }
	}
}

// Stand-in for the CAD host API (SpaceClaim.Api.V14.Display): graphics and primitives as plain
// records (style, primitives, children, transform), tessellation vertices and facets, and the
// surface materials that bodies carry. Nothing is drawn.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using SpaceClaim.Api.V14.Geometry;
using Point = SpaceClaim.Api.V14.Geometry.Point;

namespace SpaceClaim.Api.V14.Display
{
    [Flags]
    public enum ShowWhen
    {
        None = 0,
        Default = 1,
        Always = 2,
        AlwaysShow = 4,
        AlwaysHide = 8,
        ActiveContext = 16,
        NotActiveContext = 32,
        Preselected = 64,
        Selected = 128,
        SelectedOnly = 256,
        PartiallySelected = 512,
        PartiallyVisible = 1024,
        Select = 2048,
        Select2 = 4096,
        DrawPass_Antialias = 8192,
        DrawPass_Transparent = 16384
    }

    public enum MeshEdgeDisplay
    {
        None,
        Sharp,
        SmoothAndHard
    }

    public enum LocationPoint
    {
        CENTER,
        MiddleCenter,
        TopLeft,
        BottomLeft
    }

    public class GraphicStyle
    {
        public Color FillColor { get; set; }
        public Color LineColor { get; set; }
        public float LineWidth { get; set; } = 1;
        public bool EnableDepthBuffer { get; set; } = true;
        public bool EnableCulling { get; set; }
        public bool IsPixelSpace { get; set; }
        public bool IsSelectable { get; set; } = true;
        public ShowWhen ShowWhen { get; set; } = ShowWhen.Default;
    }

    public abstract class Primitive
    {
    }

    public struct LineSegment
    {
        public LineSegment(Point start, Point end) { StartPoint = start; EndPoint = end; }
        public Point StartPoint { get; }
        public Point EndPoint { get; }
    }

    public struct Facet
    {
        public Facet(int vertex0, int vertex1, int vertex2) { Vertex0 = vertex0; Vertex1 = vertex1; Vertex2 = vertex2; }
        public int Vertex0 { get; }
        public int Vertex1 { get; }
        public int Vertex2 { get; }
    }

    public struct PositionNormal
    {
        public PositionNormal(Point position, Direction normal) { Position = position; Normal = normal; }
        public Point Position { get; }
        public Direction Normal { get; }
    }

    public struct PositionNormalTextured
    {
        public PositionNormalTextured(Point position, Direction normal, PointUV param) { Position = position; Normal = normal; Param = param; }
        public Point Position { get; }
        public Direction Normal { get; }
        public PointUV Param { get; }
    }

    public class CurvePrimitive : Primitive
    {
        CurvePrimitive(ITrimmedCurve curve) { Curve = curve; }
        public static CurvePrimitive Create(ITrimmedCurve curve) => new CurvePrimitive(curve);
        public ITrimmedCurve Curve { get; }
    }

    public class LinePrimitive : Primitive
    {
        LinePrimitive(IList<LineSegment> lines) { Lines = lines; }
        public static LinePrimitive Create(IEnumerable<LineSegment> lines) => new LinePrimitive(lines.ToList());
        public static LinePrimitive Create(LineSegment line) => new LinePrimitive(new[] { line });
        public IList<LineSegment> Lines { get; }
    }

    public class TextPrimitive : Primitive
    {
        TextPrimitive(string text, LocationPoint location, Point position, double offsetX, double offsetY)
        {
            Text = text; Location = location; Position = position; OffsetX = offsetX; OffsetY = offsetY;
        }
        public static TextPrimitive Create(string text, LocationPoint location, Point position) => new TextPrimitive(text, location, position, 0, 0);
        public static TextPrimitive Create(string text, LocationPoint location, Point position, double offsetX, double offsetY) =>
            new TextPrimitive(text, location, position, offsetX, offsetY);
        public string Text { get; }
        public LocationPoint Location { get; }
        public Point Position { get; }
        public double OffsetX { get; }
        public double OffsetY { get; }
    }

    public class MeshPrimitive : Primitive
    {
        MeshPrimitive(string shape, IList<PositionNormal> vertices, IList<Facet> facets) { Shape = shape; Vertices = vertices; Facets = facets; }
        public string Shape { get; }
        public IList<PositionNormal> Vertices { get; }
        public IList<Facet> Facets { get; }

        public static MeshPrimitive CreateFacets(IEnumerable<PositionNormal> vertices, IEnumerable<Facet> facets) =>
            new MeshPrimitive("facets", vertices.ToList(), facets.ToList());

        public static MeshPrimitive CreateCylinder(Frame frame, int resolution, double radius, double length) =>
            Revolve("cylinder", frame, resolution, new[] { (radius, 0.0), (radius, length) });

        public static MeshPrimitive CreateCone(Frame frame, int resolution, double radius, double length) =>
            Revolve("cone", frame, resolution, new[] { (radius, 0.0), (0.0, length) });

        public static MeshPrimitive CreateHemisphere(Frame frame, int resolutionU, int resolutionV, double radius)
        {
            var profile = new List<(double, double)>();
            int n = Math.Max(1, resolutionV);
            for (int i = 0; i <= n; i++)
            {
                double a = Math.PI / 2 * i / n;
                profile.Add((radius * Math.Cos(a), radius * Math.Sin(a)));
            }
            return Revolve("hemisphere", frame, resolutionU, profile);
        }

        /// <summary>Turns a profile of (radius, height) pairs about the frame's Z axis.</summary>
        static MeshPrimitive Revolve(string shape, Frame frame, int resolution, IList<(double r, double z)> profile)
        {
            int n = Math.Max(3, resolution);
            var vertices = new List<PositionNormal>();
            var facets = new List<Facet>();
            for (int i = 0; i <= n; i++)
            {
                double a = 2 * Math.PI * i / n;
                Vector radial = frame.DirX * Math.Cos(a) + frame.DirY * Math.Sin(a);
                foreach (var (r, z) in profile)
                    vertices.Add(new PositionNormal(frame.Origin + radial * r + frame.DirZ * z, radial.Direction));
            }
            int m = profile.Count;
            for (int i = 0; i < n; i++)
                for (int j = 0; j < m - 1; j++)
                {
                    int a = i * m + j, b = (i + 1) * m + j;
                    facets.Add(new Facet(a, b, b + 1));
                    facets.Add(new Facet(a, b + 1, a + 1));
                }
            return new MeshPrimitive(shape, vertices, facets);
        }
    }

    /// <summary>A graphic: a style, primitives, child graphics and a transform, kept as given.</summary>
    public class Graphic
    {
        Graphic(GraphicStyle style, IList<Primitive> primitives, IList<Graphic> children, Matrix transform, MeshEdgeDisplay edgeDisplay)
        {
            Style = style;
            Primitives = primitives;
            Children = children;
            Transform = transform;
            EdgeDisplay = edgeDisplay;
        }

        public static Graphic Create(GraphicStyle styleIn, Primitive primitive) =>
            Create(styleIn, new[] { primitive });
        public static Graphic Create(GraphicStyle styleIn = null, IEnumerable<Primitive> primitivesToCombine = null, params Graphic[] graphics) =>
            Create(styleIn, primitivesToCombine, (IEnumerable<Graphic>)graphics);
        public static Graphic Create(GraphicStyle styleIn, IEnumerable<Primitive> primitivesToCombine, IEnumerable<Graphic> subGraphics,
            Matrix matrix = default(Matrix), MeshEdgeDisplay edgeDisplay = default(MeshEdgeDisplay)) =>
            new Graphic(styleIn, primitivesToCombine == null ? new List<Primitive>() : primitivesToCombine.Where(p => p != null).ToList(),
                subGraphics == null ? new List<Graphic>() : subGraphics.Where(c => c != null).ToList(), matrix, edgeDisplay);

        public GraphicStyle Style { get; }
        public IList<Primitive> Primitives { get; }
        public IList<Graphic> Children { get; }
        public Matrix Transform { get; }
        public MeshEdgeDisplay EdgeDisplay { get; }
    }

    /// <summary>The icon of a custom object in the structure tree: image indices.</summary>
    public class DisplayImage
    {
        public DisplayImage(int imageIndex, int selectedImageIndex) { ImageIndex = imageIndex; SelectedImageIndex = selectedImageIndex; }
        public int ImageIndex { get; }
        public int SelectedImageIndex { get; }
    }

    public abstract class SurfaceMaterial
    {
        public string Name { get; internal set; }
    }

    public class KeyShotSurfaceMaterial : SurfaceMaterial
    {
        public string Bip { get; internal set; }
    }

    public class TextureSurfaceMaterial : SurfaceMaterial
    {
        public string FileName { get; internal set; }
    }
}

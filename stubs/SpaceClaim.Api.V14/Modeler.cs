// Stand-in for the CAD host API (SpaceClaim.Api.V14.Modeler): solid bodies with their faces, edges
// and vertices, tessellation and meshes. A body is a box or a cylinder; its tessellation is made
// from that shape.
using System;
using System.Collections.Generic;
using System.Linq;
using SpaceClaim.Api.V14.Display;
using SpaceClaim.Api.V14.Geometry;

namespace SpaceClaim.Api.V14.Modeler
{
    public class TessellationOptions
    {
        public TessellationOptions() : this(0.00075, 20 * Math.PI / 180) { }
        public TessellationOptions(double surfaceDeviation, double angleDeviation) : this(surfaceDeviation, angleDeviation, 0, 0) { }
        public TessellationOptions(double surfaceDeviation, double angleDeviation, double maximumAspectRatio, double maximumEdgeLength)
        {
            SurfaceDeviation = surfaceDeviation;
            AngleDeviation = angleDeviation;
            MaximumAspectRatio = maximumAspectRatio;
            MaximumEdgeLength = maximumEdgeLength;
        }
        public double SurfaceDeviation { get; }
        public double AngleDeviation { get; }
        public double MaximumAspectRatio { get; }
        public double MaximumEdgeLength { get; }
    }

    public class FaceTessellation
    {
        internal FaceTessellation(IList<PositionNormalTextured> vertices, ICollection<Facet> facets) { Vertices = vertices; Facets = facets; }
        public IList<PositionNormalTextured> Vertices { get; }
        public ICollection<Facet> Facets { get; }
    }

    public abstract class Topology
    {
        public int Index { get; internal set; }
        /// <summary>
        /// IsDeleted is fixed false in this stub, while in the host API it becomes true once the
        /// topology has been deleted.
        /// </summary>
        public bool IsDeleted => false;
    }

    /// <summary>The closed set of faces of a body.</summary>
    public class Shell
    {
        internal Shell(Body body) { Body = body; }
        public Body Body { get; }
        public ICollection<Face> Faces => Body.Faces;
        public ICollection<Vertex> Vertices => Body.Vertices;
    }

    public class Vertex : Topology
    {
        internal Vertex(Point position) { Position = position; }
        public Point Position { get; }
        /// <summary>The distinct end points of the edges, numbered in order.</summary>
        internal static ICollection<Vertex> AtEnds(IEnumerable<Edge> edges) =>
            edges.SelectMany(e => new[] { e.StartPoint, e.EndPoint }).Distinct().Select((p, i) => new Vertex(p) { Index = i }).ToList();
    }

    public class Edge : Topology, ITrimmedCurve, IHasTrimmedCurve
    {
        internal readonly List<Face> faces = new List<Face>();
        internal Edge(Body body, Curve curve, Interval bounds) { Body = body; Geometry = curve; Bounds = bounds; }
        public Body Body { get; }
        public Shell Shell => Body.Shell;
        public Curve Geometry { get; }
        ITrimmedCurve IHasTrimmedCurve.Shape => this;
        /// <summary>
        /// IsReversed is fixed false here, while the host API reports whether the edge runs against
        /// the direction of its curve.
        /// </summary>
        public bool IsReversed => false;
        public IList<Point> GetPolyline(PolylineOptions options) => CurveSegment.Create(Geometry, Bounds).GetPolyline(options);
        public Interval Bounds { get; }
        public Point StartPoint => Geometry.Evaluate(Bounds.Start).Point;
        public Point EndPoint => Geometry.Evaluate(Bounds.End).Point;
        public double Length => Geometry is Circle c ? c.Radius * Bounds.Span : Bounds.Span;
        public ICollection<Face> Faces => faces;
        /// <summary>
        /// Each call builds two new Vertex objects, both with Index 0, unlike the host API, where
        /// an edge's vertices are the body's own shared vertex objects.
        /// </summary>
        public ICollection<Vertex> Vertices => new[] { new Vertex(StartPoint), new Vertex(EndPoint) };
        public T GetGeometry<T>() where T : Curve => Geometry as T;
        public CurveEvaluation ProjectPoint(Point point) => Geometry.ProjectPoint(point);
    }

    public class Face : Topology, ITrimmedSurface
    {
        internal readonly List<Edge> edges = new List<Edge>();
        internal Func<int, FaceTessellation> tessellate;
        internal Face(Body body, Surface surface, BoxUV boxUV) { Body = body; Geometry = surface; BoxUV = boxUV; }
        public Body Body { get; }
        public Shell Shell => Body.Shell;
        public Surface Geometry { get; }
        public BoxUV BoxUV { get; }
        public ICollection<Edge> Edges => edges;
        public ICollection<Face> AdjacentFaces => edges.SelectMany(e => e.Faces).Where(f => f != this).Distinct().ToList();
        public ICollection<Vertex> Vertices => Vertex.AtEnds(edges);
        public T GetGeometry<T>() where T : Surface => Geometry as T;
        public SurfaceEvaluation ProjectPoint(Point point) => Geometry.ProjectPoint(point);
        public double Area { get; internal set; }
    }

    /// <summary>A closed solid: a box centred on its frame's origin, or a cylinder along its frame's Z axis.</summary>
    public class Body : ITrimmedSpace
    {
        const int Segments = 24;
        readonly List<Face> faces = new List<Face>();
        readonly List<Edge> edges = new List<Edge>();
        readonly Frame frame;
        readonly bool isCylinder;
        readonly double sx, sy, sz, radius;

        Body(Frame frame, bool isCylinder, double sx, double sy, double sz)
        {
            this.frame = frame;
            this.isCylinder = isCylinder;
            this.sx = sx; this.sy = sy; this.sz = sz;
            radius = sx / 2;
        }

        /// <summary>A box of the given size centred on the frame's origin, its sides along the frame's axes.</summary>
        internal static Body CreateBox(Frame frame, double sizeX, double sizeY, double sizeZ)
        {
            var body = new Body(frame, false, sizeX, sizeY, sizeZ);
            double[] half = { sizeX / 2, sizeY / 2, sizeZ / 2 };
            Direction[] axes = { frame.DirX, frame.DirY, frame.DirZ };
            var corner = new Dictionary<string, Point>();
            Point P(int i, int j, int k) => frame.Origin + axes[0] * (i * half[0]) + axes[1] * (j * half[1]) + axes[2] * (k * half[2]);
            var faceOf = new Dictionary<(int, int), Face>();
            for (int a = 0; a < 3; a++)
                for (int s = -1; s <= 1; s += 2)
                {
                    Direction n = s > 0 ? axes[a] : -axes[a];
                    Direction u = axes[(a + 1) % 3], v = axes[(a + 2) % 3];
                    double hu = half[(a + 1) % 3], hv = half[(a + 2) % 3];
                    Point o = frame.Origin + n * half[a];
                    Frame ff = Frame.Create(o, s > 0 ? u : v, s > 0 ? v : u);
                    double ru = s > 0 ? hu : hv, rv = s > 0 ? hv : hu;
                    var face = new Face(body, Plane.Create(ff), BoxUV.Create(Interval.Create(-ru, ru), Interval.Create(-rv, rv)));
                    face.Area = 4 * ru * rv;
                    face.tessellate = _ =>
                    {
                        var vs = new List<PositionNormalTextured>();
                        foreach (var (pu, pv) in new[] { (-ru, -rv), (ru, -rv), (ru, rv), (-ru, rv) })
                            vs.Add(new PositionNormalTextured(o + ff.DirX * pu + ff.DirY * pv, ff.DirZ, PointUV.Create(pu, pv)));
                        return new FaceTessellation(vs, new List<Facet> { new Facet(0, 1, 2), new Facet(0, 2, 3) });
                    };
                    face.Index = body.faces.Count;
                    body.faces.Add(face);
                    faceOf[(a, s)] = face;
                }
            for (int a = 0; a < 3; a++)
                for (int s1 = -1; s1 <= 1; s1 += 2)
                    for (int s2 = -1; s2 <= 1; s2 += 2)
                    {
                        int b = (a + 1) % 3, c = (a + 2) % 3;
                        int[] lo = new int[3], hi = new int[3];
                        lo[a] = -1; hi[a] = 1; lo[b] = hi[b] = s1; lo[c] = hi[c] = s2;
                        Point p0 = P(lo[0], lo[1], lo[2]), p1 = P(hi[0], hi[1], hi[2]);
                        var edge = new Edge(body, Line.CreateThroughPoints(p0, p1), Interval.Create(0, (p1 - p0).Magnitude));
                        body.Link(edge, faceOf[(b, s1)], faceOf[(c, s2)]);
                    }
            return body;
        }

        /// <summary>A cylinder of the given radius and length along the frame's Z axis, centred on the frame's origin.</summary>
        internal static Body CreateCylinder(Frame frame, double radius, double length)
        {
            var body = new Body(frame, true, 2 * radius, 2 * radius, length);
            double h = length / 2;
            var side = new Face(body, Cylinder.Create(Frame.Create(frame.Origin - frame.DirZ * h, frame.DirX, frame.DirY), radius),
                BoxUV.Create(Interval.Create(0, 2 * Math.PI), Interval.Create(0, length)));
            side.Area = 2 * Math.PI * radius * length;
            side.tessellate = n =>
            {
                var vs = new List<PositionNormalTextured>();
                var fs = new List<Facet>();
                for (int i = 0; i <= n; i++)
                {
                    double u = 2 * Math.PI * i / n;
                    Vector r = frame.DirX * Math.Cos(u) + frame.DirY * Math.Sin(u);
                    vs.Add(new PositionNormalTextured(frame.Origin + r * radius - frame.DirZ * h, r.Direction, PointUV.Create(u, 0)));
                    vs.Add(new PositionNormalTextured(frame.Origin + r * radius + frame.DirZ * h, r.Direction, PointUV.Create(u, length)));
                }
                for (int i = 0; i < n; i++)
                {
                    fs.Add(new Facet(2 * i, 2 * i + 2, 2 * i + 3));
                    fs.Add(new Facet(2 * i, 2 * i + 3, 2 * i + 1));
                }
                return new FaceTessellation(vs, fs);
            };
            body.faces.Add(side);
            for (int s = -1; s <= 1; s += 2)
            {
                Direction n = s > 0 ? frame.DirZ : -frame.DirZ;
                Point o = frame.Origin + frame.DirZ * (s * h);
                Frame ff = Frame.Create(o, frame.DirX, s > 0 ? frame.DirY : -frame.DirY);
                var cap = new Face(body, Plane.Create(ff), BoxUV.Create(Interval.Create(-radius, radius), Interval.Create(-radius, radius)));
                cap.Area = Math.PI * radius * radius;
                cap.tessellate = segs =>
                {
                    var vs = new List<PositionNormalTextured> { new PositionNormalTextured(o, n, PointUV.Origin) };
                    var fs = new List<Facet>();
                    for (int i = 0; i < segs; i++)
                    {
                        double u = 2 * Math.PI * i / segs;
                        double cu = Math.Cos(u) * radius, su = Math.Sin(u) * radius;
                        vs.Add(new PositionNormalTextured(o + ff.DirX * cu + ff.DirY * su, n, PointUV.Create(cu, su)));
                        fs.Add(new Facet(0, 1 + i, 1 + (i + 1) % segs));
                    }
                    return new FaceTessellation(vs, fs);
                };
                cap.Index = body.faces.Count;
                body.faces.Add(cap);
                var rim = new Edge(body, Circle.Create(Frame.Create(o, frame.DirX, frame.DirY), radius), Interval.Create(0, 2 * Math.PI));
                body.Link(rim, side, cap);
            }
            return body;
        }

        void Link(Edge edge, Face a, Face b)
        {
            edge.Index = edges.Count;
            edges.Add(edge);
            edge.faces.Add(a);
            edge.faces.Add(b);
            a.edges.Add(edge);
            b.edges.Add(edge);
        }

        public ICollection<Face> Faces => faces;
        public ICollection<Edge> Edges => edges;
        public ICollection<Vertex> Vertices => Vertex.AtEnds(edges);
        public Shell Shell => new Shell(this);
        /// <summary>
        /// IsClosed is fixed true in this stub, whereas the host API reports whether the body
        /// really is closed.
        /// </summary>
        public bool IsClosed => true;
        public double Volume => isCylinder ? Math.PI * radius * radius * sz : sx * sy * sz;
        public double SurfaceArea => faces.Sum(f => f.Area);

        public MassProperties MassProperties
        {
            get
            {
                double m = Volume;
                double[] moments = isCylinder
                    ? new[] { m * (3 * radius * radius + sz * sz) / 12, m * (3 * radius * radius + sz * sz) / 12, m * radius * radius / 2 }
                    : new[] { m * (sy * sy + sz * sz) / 12, m * (sx * sx + sz * sz) / 12, m * (sx * sx + sy * sy) / 12 };
                return new MassProperties(m, frame.Origin, frame, moments);
            }
        }

        public bool ContainsPoint(Point point)
        {
            Vector v = point - frame.Origin;
            double x = Vector.Dot(v, frame.DirX.UnitVector), y = Vector.Dot(v, frame.DirY.UnitVector), z = Vector.Dot(v, frame.DirZ.UnitVector);
            if (isCylinder)
                return x * x + y * y <= radius * radius && Math.Abs(z) <= sz / 2;
            return Math.Abs(x) <= sx / 2 && Math.Abs(y) <= sy / 2 && Math.Abs(z) <= sz / 2;
        }

        /// <summary>
        /// Of the options, this stub reads only AngleDeviation, and uses it only to set how many
        /// segments a cylinder's side and caps get (at least 8, or 24 with no options); box faces
        /// always give two triangles. Surface deviation, aspect ratio and edge length are ignored,
        /// while the host's tessellator uses them.
        /// </summary>
        public IDictionary<Face, FaceTessellation> GetTessellation(ICollection<Face> faces, TessellationOptions options)
        {
            int segments = Segments;
            if (options != null && options.AngleDeviation > 0)
                segments = Math.Max(8, (int)Math.Ceiling(2 * Math.PI / options.AngleDeviation));
            var result = new Dictionary<Face, FaceTessellation>();
            foreach (Face face in faces ?? this.faces)
                result[face] = face.tessellate(segments);
            return result;
        }

        /// <summary>
        /// The tight argument is ignored in this stub, and the box is built from the vertices of
        /// the default tessellation.
        /// </summary>
        public Box GetBoundingBox(Matrix trans, bool tight = false) =>
            Box.Create(GetTessellation(null, null).Values.SelectMany(t => t.Vertices).Select(v => trans * v.Position));

        public Body Copy() => isCylinder ? CreateCylinder(frame, radius, sz) : CreateBox(frame, sx, sy, sz);
    }

    public class MeshVertex : Topology
    {
        internal MeshVertex(Point position) { Position = position; }
        public Point Position { get; }
    }

    public class MeshFace : Topology
    {
        internal readonly List<MeshEdge> edges = new List<MeshEdge>();
        internal MeshFace(IList<MeshVertex> vertices)
        {
            Vertices = vertices;
            Normal = Vector.Cross(vertices[1].Position - vertices[0].Position, vertices[2].Position - vertices[0].Position).Direction;
        }
        public IList<MeshVertex> Vertices { get; }
        public Direction Normal { get; }
        public ICollection<MeshFace> AdjacentFaces => edges.SelectMany(e => e.Faces).Where(f => f != this).Distinct().ToList();
    }

    public class MeshEdge : Topology
    {
        internal readonly List<MeshFace> faces = new List<MeshFace>();
        internal MeshEdge(MeshVertex a, MeshVertex b) { Vertices = new[] { a, b }; }
        public IList<MeshVertex> Vertices { get; }
        public ICollection<MeshFace> Faces => faces;
    }

    /// <summary>A triangle mesh.</summary>
    public class Mesh
    {
        Mesh(IList<MeshVertex> vertices, IList<MeshFace> faces, IList<MeshEdge> edges) { Vertices = vertices; Faces = faces; Edges = edges; }

        internal static Mesh Create(IList<Point> points, IList<Facet> facets)
        {
            var vertices = points.Select((p, i) => new MeshVertex(p) { Index = i }).ToList();
            var faces = new List<MeshFace>();
            var edges = new Dictionary<(int, int), MeshEdge>();
            foreach (Facet f in facets)
            {
                var face = new MeshFace(new[] { vertices[f.Vertex0], vertices[f.Vertex1], vertices[f.Vertex2] }) { Index = faces.Count };
                faces.Add(face);
                foreach (var (a, b) in new[] { (f.Vertex0, f.Vertex1), (f.Vertex1, f.Vertex2), (f.Vertex2, f.Vertex0) })
                {
                    var key = (Math.Min(a, b), Math.Max(a, b));
                    if (!edges.TryGetValue(key, out MeshEdge edge))
                        edges[key] = edge = new MeshEdge(vertices[key.Item1], vertices[key.Item2]) { Index = edges.Count };
                    edge.faces.Add(face);
                    face.edges.Add(edge);
                }
            }
            return new Mesh(vertices, faces, edges.Values.ToList());
        }

        public IList<MeshVertex> Vertices { get; }
        public IList<MeshFace> Faces { get; }
        public IList<MeshEdge> Edges { get; }
        public Box GetBoundingBox(Matrix trans, bool tight = false) => Box.Create(Vertices.Select(v => trans * v.Position));
    }
}

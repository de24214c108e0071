// Stand-in for the CAD host API (SpaceClaim.Api.V14.Geometry): the geometry maths that the add-in
// computes with (points, vectors, directions, frames, matrices, boxes, curves and surfaces). Plain
// arithmetic, no CAD kernel.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SpaceClaim.Api.V14.Geometry
{
    public static class Accuracy
    {
        public static double LinearResolution => 1e-8;
        public static double AngularResolution => 1e-6;
        public static bool LengthIsZero(double length) => Math.Abs(length) < LinearResolution;
        public static bool EqualLengths(double a, double b) => LengthIsZero(a - b);
        public static bool AngleIsZero(double angle) => Math.Abs(angle) < AngularResolution;
        public static bool EqualAngles(double a, double b) => AngleIsZero(a - b);
    }

    public struct Vector : IEquatable<Vector>
    {
        readonly double x, y, z;
        Vector(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }
        public static Vector Create(double x, double y, double z) => new Vector(x, y, z);
        public static Vector Zero => new Vector(0, 0, 0);
        public double X => x;
        public double Y => y;
        public double Z => z;
        public double this[int i] => i == 0 ? x : i == 1 ? y : z;
        public double Magnitude => Math.Sqrt(x * x + y * y + z * z);
        public Direction Direction => Direction.Create(x, y, z);
        public bool IsZero => Accuracy.LengthIsZero(Magnitude);
        public static double Dot(Vector a, Vector b) => a.x * b.x + a.y * b.y + a.z * b.z;
        public static Vector Cross(Vector a, Vector b) => new Vector(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
        public static Vector operator +(Vector a, Vector b) => new Vector(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector operator -(Vector a, Vector b) => new Vector(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector operator -(Vector a) => new Vector(-a.x, -a.y, -a.z);
        public static Vector operator *(Vector a, double s) => new Vector(a.x * s, a.y * s, a.z * s);
        public static Vector operator *(double s, Vector a) => a * s;
        public static Vector operator /(Vector a, double s) => new Vector(a.x / s, a.y / s, a.z / s);
        public static bool operator ==(Vector a, Vector b) => a.Equals(b);
        public static bool operator !=(Vector a, Vector b) => !a.Equals(b);
        public bool Equals(Vector o) => x == o.x && y == o.y && z == o.z;
        public override bool Equals(object o) => o is Vector v && Equals(v);
        public override int GetHashCode() => x.GetHashCode() ^ (y.GetHashCode() * 31) ^ (z.GetHashCode() * 17);
        public override string ToString() => string.Format("({0}, {1}, {2})", x, y, z);
    }

    public struct Point : IEquatable<Point>
    {
        readonly double x, y, z;
        Point(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }
        public static Point Create(double x, double y, double z) => new Point(x, y, z);
        public static Point Origin => new Point(0, 0, 0);
        public double X => x;
        public double Y => y;
        public double Z => z;
        public double this[int i] => i == 0 ? x : i == 1 ? y : z;
        public Vector Vector => Vector.Create(x, y, z);
        public static Vector operator -(Point a, Point b) => Vector.Create(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Point operator +(Point a, Vector b) => new Point(a.x + b.X, a.y + b.Y, a.z + b.Z);
        public static Point operator -(Point a, Vector b) => new Point(a.x - b.X, a.y - b.Y, a.z - b.Z);
        public static Point operator *(Point a, double s) => new Point(a.x * s, a.y * s, a.z * s);
        public static Point operator *(double s, Point a) => a * s;
        public static bool operator ==(Point a, Point b) => a.Equals(b);
        public static bool operator !=(Point a, Point b) => !a.Equals(b);
        public bool Equals(Point o) => x == o.x && y == o.y && z == o.z;
        public override bool Equals(object o) => o is Point p && Equals(p);
        public override int GetHashCode() => x.GetHashCode() ^ (y.GetHashCode() * 31) ^ (z.GetHashCode() * 17);
        public override string ToString() => string.Format("({0}, {1}, {2})", x, y, z);
    }

    public struct Direction : IEquatable<Direction>
    {
        readonly double x, y, z;
        Direction(double x, double y, double z) { this.x = x; this.y = y; this.z = z; }
        public static Direction Create(double x, double y, double z)
        {
            double m = Math.Sqrt(x * x + y * y + z * z);
            return m == 0 ? new Direction(0, 0, 0) : new Direction(x / m, y / m, z / m);
        }
        public static Direction Zero => new Direction(0, 0, 0);
        public static Direction DirX => new Direction(1, 0, 0);
        public static Direction DirY => new Direction(0, 1, 0);
        public static Direction DirZ => new Direction(0, 0, 1);
        public double X => x;
        public double Y => y;
        public double Z => z;
        public double this[int i] => i == 0 ? x : i == 1 ? y : z;
        public bool IsZero => x == 0 && y == 0 && z == 0;
        public Vector UnitVector => Vector.Create(x, y, z);
        public Direction ArbitraryPerpendicular
        {
            get
            {
                Vector other = Math.Abs(x) < 0.9 ? Vector.Create(1, 0, 0) : Vector.Create(0, 1, 0);
                return Vector.Cross(UnitVector, other).Direction;
            }
        }
        public bool IsParallel(Direction other) => Accuracy.AngleIsZero(Vector.Cross(UnitVector, other.UnitVector).Magnitude);
        public bool IsPerpendicular(Direction other) => Accuracy.AngleIsZero(Dot(this, other));
        public static Direction Cross(Direction a, Direction b) => Vector.Cross(a.UnitVector, b.UnitVector).Direction;
        public static double Dot(Direction a, Direction b) => a.x * b.x + a.y * b.y + a.z * b.z;
        public static Direction operator -(Direction a) => new Direction(-a.x, -a.y, -a.z);
        public static Vector operator *(Direction a, double s) => Vector.Create(a.x * s, a.y * s, a.z * s);
        public static Vector operator *(double s, Direction a) => a * s;
        public static Vector operator +(Direction a, Direction b) => a.UnitVector + b.UnitVector;
        public static Vector operator -(Direction a, Direction b) => a.UnitVector - b.UnitVector;
        public static bool operator ==(Direction a, Direction b) => a.Equals(b);
        public static bool operator !=(Direction a, Direction b) => !a.Equals(b);
        public bool Equals(Direction o) => x == o.x && y == o.y && z == o.z;
        public override bool Equals(object o) => o is Direction d && Equals(d);
        public override int GetHashCode() => x.GetHashCode() ^ (y.GetHashCode() * 31) ^ (z.GetHashCode() * 17);
        public override string ToString() => string.Format("({0}, {1}, {2})", x, y, z);
    }

    public struct PointUV
    {
        readonly double u, v;
        PointUV(double u, double v) { this.u = u; this.v = v; }
        public static PointUV Create(double u, double v) => new PointUV(u, v);
        public static PointUV Origin => new PointUV(0, 0);
        public double U => u;
        public double V => v;
    }

    public struct Interval
    {
        readonly double start, end;
        Interval(double start, double end) { this.start = start; this.end = end; }
        public static Interval Create(double start, double end) => new Interval(start, end);
        public double Start => start;
        public double End => end;
        public double Span => end - start;
        public double Mid => (start + end) / 2;
        public bool Contains(double t) => t >= start && t <= end;
    }

    public struct BoxUV
    {
        readonly Interval u, v;
        BoxUV(Interval u, Interval v) { this.u = u; this.v = v; }
        public static BoxUV Create(Interval u, Interval v) => new BoxUV(u, v);
        public Interval RangeU => u;
        public Interval RangeV => v;
    }

    public struct Frame
    {
        readonly Point origin;
        readonly Direction dirX, dirY, dirZ;
        readonly bool set;
        Frame(Point origin, Direction dirX, Direction dirY, Direction dirZ)
        {
            this.origin = origin; this.dirX = dirX; this.dirY = dirY; this.dirZ = dirZ; set = true;
        }
        public static Frame World => new Frame(Point.Origin, Direction.DirX, Direction.DirY, Direction.DirZ);
        public static Frame Create(Point origin, Direction dirZ)
        {
            Direction dirX = dirZ.ArbitraryPerpendicular;
            return new Frame(origin, dirX, Direction.Cross(dirZ, dirX), dirZ);
        }
        public static Frame Create(Point origin, Direction dirX, Direction dirY)
        {
            Direction dirZ = Direction.Cross(dirX, dirY);
            return new Frame(origin, dirX, Direction.Cross(dirZ, dirX), dirZ);
        }
        public Point Origin => origin;
        public Direction DirX => set ? dirX : Direction.DirX;
        public Direction DirY => set ? dirY : Direction.DirY;
        public Direction DirZ => set ? dirZ : Direction.DirZ;
        public override string ToString() => string.Format("Frame({0}, {1}, {2}, {3})", Origin, DirX, DirY, DirZ);
    }

    /// <summary>4x4 transform acting on column vectors: [row, column], translation in column 3.
    /// The default value is the identity.</summary>
    public struct Matrix : IEquatable<Matrix>
    {
        readonly double[] m;
        Matrix(double[] m) { this.m = m; }
        static double[] IdentityArray() => new double[] { 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 };
        double[] M => m ?? IdentityArray();
        public double this[int row, int column] => m == null ? (row == column ? 1 : 0) : m[row * 4 + column];

        public static Matrix Identity => new Matrix(IdentityArray());
        public bool IsIdentity => Equals(Identity);

        public static Matrix CreateTranslation(Vector v)
        {
            double[] a = IdentityArray();
            a[3] = v.X; a[7] = v.Y; a[11] = v.Z;
            return new Matrix(a);
        }
        public static Matrix CreateScale(double s)
        {
            double[] a = IdentityArray();
            a[0] = a[5] = a[10] = s;
            return new Matrix(a);
        }
        public static Matrix CreateScale(double s, Point center) =>
            CreateTranslation(center.Vector) * CreateScale(s) * CreateTranslation(-center.Vector);
        public static Matrix CreateMapping(Frame frame)
        {
            Direction x = frame.DirX, y = frame.DirY, z = frame.DirZ;
            Point o = frame.Origin;
            return new Matrix(new double[] { x.X, y.X, z.X, o.X, x.Y, y.Y, z.Y, o.Y, x.Z, y.Z, z.Z, o.Z, 0, 0, 0, 1 });
        }
        public static Matrix CreateRotation(Line axis, double angle)
        {
            Direction d = axis.Direction;
            double c = Math.Cos(angle), s = Math.Sin(angle), t = 1 - c;
            double x = d.X, y = d.Y, z = d.Z;
            var r = new Matrix(new double[] {
                t * x * x + c, t * x * y - s * z, t * x * z + s * y, 0,
                t * x * y + s * z, t * y * y + c, t * y * z - s * x, 0,
                t * x * z - s * y, t * y * z + s * x, t * z * z + c, 0,
                0, 0, 0, 1 });
            Vector o = axis.Origin.Vector;
            return CreateTranslation(o) * r * CreateTranslation(-o);
        }

        public Vector Translation => Vector.Create(this[0, 3], this[1, 3], this[2, 3]);
        public double Scale => Math.Pow(Math.Abs(Det3()), 1.0 / 3.0);
        public bool HasScale => !Accuracy.EqualLengths(Scale, 1);
        public Matrix Rotation
        {
            get
            {
                double s = Scale;
                if (s == 0) s = 1;
                double[] a = IdentityArray();
                for (int r = 0; r < 3; r++)
                    for (int c = 0; c < 3; c++)
                        a[r * 4 + c] = this[r, c] / s;
                return new Matrix(a);
            }
        }
        double Det3() =>
            this[0, 0] * (this[1, 1] * this[2, 2] - this[1, 2] * this[2, 1])
            - this[0, 1] * (this[1, 0] * this[2, 2] - this[1, 2] * this[2, 0])
            + this[0, 2] * (this[1, 0] * this[2, 1] - this[1, 1] * this[2, 0]);

        public void Decompose(ref double scale, ref Matrix rotation, ref Vector translation)
        {
            scale = Scale;
            rotation = Rotation;
            translation = Translation;
        }

        public Matrix Inverse
        {
            get
            {
                double[] a = M, inv = new double[16];
                inv[0] = a[5] * a[10] * a[15] - a[5] * a[11] * a[14] - a[9] * a[6] * a[15] + a[9] * a[7] * a[14] + a[13] * a[6] * a[11] - a[13] * a[7] * a[10];
                inv[4] = -a[4] * a[10] * a[15] + a[4] * a[11] * a[14] + a[8] * a[6] * a[15] - a[8] * a[7] * a[14] - a[12] * a[6] * a[11] + a[12] * a[7] * a[10];
                inv[8] = a[4] * a[9] * a[15] - a[4] * a[11] * a[13] - a[8] * a[5] * a[15] + a[8] * a[7] * a[13] + a[12] * a[5] * a[11] - a[12] * a[7] * a[9];
                inv[12] = -a[4] * a[9] * a[14] + a[4] * a[10] * a[13] + a[8] * a[5] * a[14] - a[8] * a[6] * a[13] - a[12] * a[5] * a[10] + a[12] * a[6] * a[9];
                inv[1] = -a[1] * a[10] * a[15] + a[1] * a[11] * a[14] + a[9] * a[2] * a[15] - a[9] * a[3] * a[14] - a[13] * a[2] * a[11] + a[13] * a[3] * a[10];
                inv[5] = a[0] * a[10] * a[15] - a[0] * a[11] * a[14] - a[8] * a[2] * a[15] + a[8] * a[3] * a[14] + a[12] * a[2] * a[11] - a[12] * a[3] * a[10];
                inv[9] = -a[0] * a[9] * a[15] + a[0] * a[11] * a[13] + a[8] * a[1] * a[15] - a[8] * a[3] * a[13] - a[12] * a[1] * a[11] + a[12] * a[3] * a[9];
                inv[13] = a[0] * a[9] * a[14] - a[0] * a[10] * a[13] - a[8] * a[1] * a[14] + a[8] * a[2] * a[13] + a[12] * a[1] * a[10] - a[12] * a[2] * a[9];
                inv[2] = a[1] * a[6] * a[15] - a[1] * a[7] * a[14] - a[5] * a[2] * a[15] + a[5] * a[3] * a[14] + a[13] * a[2] * a[7] - a[13] * a[3] * a[6];
                inv[6] = -a[0] * a[6] * a[15] + a[0] * a[7] * a[14] + a[4] * a[2] * a[15] - a[4] * a[3] * a[14] - a[12] * a[2] * a[7] + a[12] * a[3] * a[6];
                inv[10] = a[0] * a[5] * a[15] - a[0] * a[7] * a[13] - a[4] * a[1] * a[15] + a[4] * a[3] * a[13] + a[12] * a[1] * a[7] - a[12] * a[3] * a[5];
                inv[14] = -a[0] * a[5] * a[14] + a[0] * a[6] * a[13] + a[4] * a[1] * a[14] - a[4] * a[2] * a[13] - a[12] * a[1] * a[6] + a[12] * a[2] * a[5];
                inv[3] = -a[1] * a[6] * a[11] + a[1] * a[7] * a[10] + a[5] * a[2] * a[11] - a[5] * a[3] * a[10] - a[9] * a[2] * a[7] + a[9] * a[3] * a[6];
                inv[7] = a[0] * a[6] * a[11] - a[0] * a[7] * a[10] - a[4] * a[2] * a[11] + a[4] * a[3] * a[10] + a[8] * a[2] * a[7] - a[8] * a[3] * a[6];
                inv[11] = -a[0] * a[5] * a[11] + a[0] * a[7] * a[9] + a[4] * a[1] * a[11] - a[4] * a[3] * a[9] - a[8] * a[1] * a[7] + a[8] * a[3] * a[5];
                inv[15] = a[0] * a[5] * a[10] - a[0] * a[6] * a[9] - a[4] * a[1] * a[10] + a[4] * a[2] * a[9] + a[8] * a[1] * a[6] - a[8] * a[2] * a[5];
                double det = a[0] * inv[0] + a[1] * inv[4] + a[2] * inv[8] + a[3] * inv[12];
                if (det == 0)
                    return Identity;
                for (int i = 0; i < 16; i++)
                    inv[i] /= det;
                return new Matrix(inv);
            }
        }

        public static Matrix operator *(Matrix a, Matrix b)
        {
            double[] r = new double[16];
            for (int i = 0; i < 4; i++)
                for (int j = 0; j < 4; j++)
                {
                    double s = 0;
                    for (int k = 0; k < 4; k++)
                        s += a[i, k] * b[k, j];
                    r[i * 4 + j] = s;
                }
            return new Matrix(r);
        }
        public static Point operator *(Matrix a, Point p) => Point.Create(
            a[0, 0] * p.X + a[0, 1] * p.Y + a[0, 2] * p.Z + a[0, 3],
            a[1, 0] * p.X + a[1, 1] * p.Y + a[1, 2] * p.Z + a[1, 3],
            a[2, 0] * p.X + a[2, 1] * p.Y + a[2, 2] * p.Z + a[2, 3]);
        public static Vector operator *(Matrix a, Vector v) => Vector.Create(
            a[0, 0] * v.X + a[0, 1] * v.Y + a[0, 2] * v.Z,
            a[1, 0] * v.X + a[1, 1] * v.Y + a[1, 2] * v.Z,
            a[2, 0] * v.X + a[2, 1] * v.Y + a[2, 2] * v.Z);
        public static Direction operator *(Matrix a, Direction d) => (a * d.UnitVector).Direction;
        public static Frame operator *(Matrix a, Frame f) => Frame.Create(a * f.Origin, a * f.DirX, a * f.DirY);
        public static Line operator *(Matrix a, Line l) => Line.Create(a * l.Origin, a * l.Direction);
        public static Box operator *(Matrix a, Box b) => b.IsEmpty ? b : Box.Create(b.Corners.Select(c => a * c));

        public static bool operator ==(Matrix a, Matrix b) => a.Equals(b);
        public static bool operator !=(Matrix a, Matrix b) => !a.Equals(b);
        public bool Equals(Matrix o)
        {
            for (int r = 0; r < 4; r++)
                for (int c = 0; c < 4; c++)
                    if (this[r, c] != o[r, c])
                        return false;
            return true;
        }
        public override bool Equals(object o) => o is Matrix mo && Equals(mo);
        public override int GetHashCode() => this[0, 3].GetHashCode() ^ this[1, 3].GetHashCode() ^ this[2, 3].GetHashCode();
        public override string ToString() { Matrix m = this; return string.Join(" ", Enumerable.Range(0, 16).Select(i => m[i / 4, i % 4].ToString())); }
    }

    public struct Box
    {
        readonly Point min, max;
        readonly bool notEmpty;
        Box(Point min, Point max) { this.min = min; this.max = max; notEmpty = true; }
        public static Box Empty => default(Box);
        public static Box Create(Point a, Point b) => new Box(
            Point.Create(Math.Min(a.X, b.X), Math.Min(a.Y, b.Y), Math.Min(a.Z, b.Z)),
            Point.Create(Math.Max(a.X, b.X), Math.Max(a.Y, b.Y), Math.Max(a.Z, b.Z)));
        public static Box Create(IEnumerable<Point> points)
        {
            Box box = Empty;
            foreach (Point p in points)
                box = box | p;
            return box;
        }
        public bool IsEmpty => !notEmpty;
        public Point MinCorner => min;
        public Point MaxCorner => max;
        public Point Center => IsEmpty ? Point.Origin : Point.Create((min.X + max.X) / 2, (min.Y + max.Y) / 2, (min.Z + max.Z) / 2);
        public Vector Size => IsEmpty ? Vector.Zero : max - min;
        public IList<Point> Corners => IsEmpty ? new Point[0] : new[] {
            Point.Create(min.X, min.Y, min.Z), Point.Create(max.X, min.Y, min.Z), Point.Create(min.X, max.Y, min.Z), Point.Create(max.X, max.Y, min.Z),
            Point.Create(min.X, min.Y, max.Z), Point.Create(max.X, min.Y, max.Z), Point.Create(min.X, max.Y, max.Z), Point.Create(max.X, max.Y, max.Z) };
        public Box Inflate(double d) => IsEmpty ? this : new Box(min - Vector.Create(d, d, d), max + Vector.Create(d, d, d));
        public bool Contains(Point p) => !IsEmpty && p.X >= min.X && p.Y >= min.Y && p.Z >= min.Z && p.X <= max.X && p.Y <= max.Y && p.Z <= max.Z;
        public static Box operator |(Box a, Point p) => a.IsEmpty ? new Box(p, p) : Create(
            Point.Create(Math.Min(a.min.X, p.X), Math.Min(a.min.Y, p.Y), Math.Min(a.min.Z, p.Z)),
            Point.Create(Math.Max(a.max.X, p.X), Math.Max(a.max.Y, p.Y), Math.Max(a.max.Z, p.Z)));
        public static Box operator |(Box a, Box b) => b.IsEmpty ? a : (a | b.min) | b.max;
    }

    public class CurveEvaluation
    {
        internal CurveEvaluation(double param, Point point, Direction tangent) { Param = param; Point = point; Tangent = tangent; }
        public double Param { get; }
        public Point Point { get; }
        public Direction Tangent { get; }
    }

    public class SurfaceEvaluation
    {
        internal SurfaceEvaluation(PointUV param, Point point, Direction normal) { Param = param; Point = point; Normal = normal; }
        public PointUV Param { get; }
        public Point Point { get; }
        public Direction Normal { get; }
    }

    public abstract class Curve
    {
        public abstract CurveEvaluation Evaluate(double param);
        public abstract CurveEvaluation ProjectPoint(Point point);
        public virtual bool TryOffsetParam(double param, double distance, out double result)
        {
            result = param + distance;
            return true;
        }
    }

    public class Line : Curve
    {
        Line(Point origin, Direction direction) { Origin = origin; Direction = direction; }
        public static Line Create(Point origin, Direction direction) => new Line(origin, direction);
        public static Line CreateThroughPoints(Point a, Point b) => new Line(a, (b - a).Direction);
        public Point Origin { get; }
        public Direction Direction { get; }
        public override CurveEvaluation Evaluate(double param) => new CurveEvaluation(param, Origin + Direction * param, Direction);
        public override CurveEvaluation ProjectPoint(Point point) => Evaluate(Vector.Dot(point - Origin, Direction.UnitVector));
    }

    public class Circle : Curve
    {
        Circle(Frame frame, double radius) { Frame = frame; Radius = radius; }
        public static Circle Create(Frame frame, double radius) => new Circle(frame, radius);
        public Frame Frame { get; }
        public double Radius { get; }
        public Line Axis => Line.Create(Frame.Origin, Frame.DirZ);
        public override CurveEvaluation Evaluate(double param)
        {
            Vector r = Frame.DirX * Math.Cos(param) + Frame.DirY * Math.Sin(param);
            Vector t = Frame.DirY * Math.Cos(param) - Frame.DirX * Math.Sin(param);
            return new CurveEvaluation(param, Frame.Origin + r * Radius, t.Direction);
        }
        public override CurveEvaluation ProjectPoint(Point point)
        {
            Vector v = point - Frame.Origin;
            return Evaluate(Math.Atan2(Vector.Dot(v, Frame.DirY.UnitVector), Vector.Dot(v, Frame.DirX.UnitVector)));
        }
        public override bool TryOffsetParam(double param, double distance, out double result)
        {
            result = param + distance / Radius;
            return true;
        }
    }

    /// <summary>A curve through points, straight between them; the parameter is the arc length.</summary>
    public class NurbsCurve : Curve
    {
        readonly Point[] points;
        NurbsCurve(Point[] points) { this.points = points; }
        /// <summary>
        /// The tolerance argument is ignored here, and the points are joined by straight segments,
        /// while the host API fits a smooth NURBS curve through the points within that tolerance.
        /// </summary>
        public static NurbsCurve CreateThroughPoints(bool isClosed, IEnumerable<Point> points, double tolerance)
        {
            var list = points.ToList();
            if (isClosed && list.Count > 0)
                list.Add(list[0]);
            return new NurbsCurve(list.ToArray());
        }
        internal IList<Point> Points => points;
        public double Length
        {
            get
            {
                double length = 0;
                for (int i = 1; i < points.Length; i++)
                    length += (points[i] - points[i - 1]).Magnitude;
                return length;
            }
        }
        public override CurveEvaluation Evaluate(double param)
        {
            if (points.Length == 0)
                return new CurveEvaluation(param, Point.Origin, Direction.DirX);
            double s = 0;
            for (int i = 1; i < points.Length; i++)
            {
                Vector seg = points[i] - points[i - 1];
                double len = seg.Magnitude;
                if (param <= s + len || i == points.Length - 1)
                {
                    double f = len == 0 ? 0 : (param - s) / len;
                    return new CurveEvaluation(param, points[i - 1] + seg * f, seg.Direction);
                }
                s += len;
            }
            return new CurveEvaluation(param, points[0], Direction.DirX);
        }
        public override CurveEvaluation ProjectPoint(Point point)
        {
            double best = double.MaxValue, bestParam = 0, s = 0;
            for (int i = 1; i < points.Length; i++)
            {
                Vector seg = points[i] - points[i - 1];
                double len = seg.Magnitude;
                double t = len == 0 ? 0 : Math.Max(0, Math.Min(len, Vector.Dot(point - points[i - 1], seg / len)));
                double d = (points[i - 1] + (len == 0 ? Vector.Zero : seg / len * t) - point).Magnitude;
                if (d < best)
                {
                    best = d;
                    bestParam = s + t;
                }
                s += len;
            }
            return Evaluate(bestParam);
        }
    }

    public abstract class Surface
    {
        public abstract SurfaceEvaluation Evaluate(PointUV param);
        public abstract SurfaceEvaluation ProjectPoint(Point point);
    }

    public class Plane : Surface
    {
        Plane(Frame frame) { Frame = frame; }
        public static Plane Create(Frame frame) => new Plane(frame);
        public static Plane PlaneXY => new Plane(Frame.World);
        public Frame Frame { get; }
        public override SurfaceEvaluation Evaluate(PointUV param) =>
            new SurfaceEvaluation(param, Frame.Origin + Frame.DirX * param.U + Frame.DirY * param.V, Frame.DirZ);
        public override SurfaceEvaluation ProjectPoint(Point point)
        {
            Vector v = point - Frame.Origin;
            return Evaluate(PointUV.Create(Vector.Dot(v, Frame.DirX.UnitVector), Vector.Dot(v, Frame.DirY.UnitVector)));
        }
        public bool TryIntersectLine(Line line, out Point point)
        {
            double denom = Direction.Dot(line.Direction, Frame.DirZ);
            if (Math.Abs(denom) < 1e-12)
            {
                point = Point.Origin;
                return false;
            }
            double t = Vector.Dot(Frame.Origin - line.Origin, Frame.DirZ.UnitVector) / denom;
            point = line.Origin + line.Direction * t;
            return true;
        }
    }

    public class Cylinder : Surface
    {
        Cylinder(Frame frame, double radius) { Frame = frame; Radius = radius; }
        public static Cylinder Create(Frame frame, double radius) => new Cylinder(frame, radius);
        public Frame Frame { get; }
        public double Radius { get; }
        public Line Axis => Line.Create(Frame.Origin, Frame.DirZ);
        public override SurfaceEvaluation Evaluate(PointUV param)
        {
            Vector r = Frame.DirX * Math.Cos(param.U) + Frame.DirY * Math.Sin(param.U);
            return new SurfaceEvaluation(param, Frame.Origin + r * Radius + Frame.DirZ * param.V, r.Direction);
        }
        public override SurfaceEvaluation ProjectPoint(Point point)
        {
            Vector v = point - Frame.Origin;
            double u = Math.Atan2(Vector.Dot(v, Frame.DirY.UnitVector), Vector.Dot(v, Frame.DirX.UnitVector));
            return Evaluate(PointUV.Create(u, Vector.Dot(v, Frame.DirZ.UnitVector)));
        }
    }

    public class Cone : Surface
    {
        Cone(Frame frame, double radius, double halfAngle) { Frame = frame; Radius = radius; HalfAngle = halfAngle; }
        public static Cone Create(Frame frame, double radius, double halfAngle) => new Cone(frame, radius, halfAngle);
        public Frame Frame { get; }
        public double Radius { get; }
        public double HalfAngle { get; }
        public Line Axis => Line.Create(Frame.Origin, Frame.DirZ);
        public override SurfaceEvaluation Evaluate(PointUV param)
        {
            Vector r = Frame.DirX * Math.Cos(param.U) + Frame.DirY * Math.Sin(param.U);
            double radius = Radius + param.V * Math.Tan(HalfAngle);
            return new SurfaceEvaluation(param, Frame.Origin + r * radius + Frame.DirZ * param.V, r.Direction);
        }
        public override SurfaceEvaluation ProjectPoint(Point point)
        {
            Vector v = point - Frame.Origin;
            double u = Math.Atan2(Vector.Dot(v, Frame.DirY.UnitVector), Vector.Dot(v, Frame.DirX.UnitVector));
            return Evaluate(PointUV.Create(u, Vector.Dot(v, Frame.DirZ.UnitVector)));
        }
    }

    public class Sphere : Surface
    {
        Sphere(Frame frame, double radius) { Frame = frame; Radius = radius; }
        public static Sphere Create(Frame frame, double radius) => new Sphere(frame, radius);
        public Frame Frame { get; }
        public double Radius { get; }
        public override SurfaceEvaluation Evaluate(PointUV param)
        {
            Vector r = (Frame.DirX * Math.Cos(param.U) + Frame.DirY * Math.Sin(param.U)) * Math.Cos(param.V) + Frame.DirZ * Math.Sin(param.V);
            return new SurfaceEvaluation(param, Frame.Origin + r * Radius, r.Direction);
        }
        public override SurfaceEvaluation ProjectPoint(Point point)
        {
            Vector v = point - Frame.Origin;
            double u = Math.Atan2(Vector.Dot(v, Frame.DirY.UnitVector), Vector.Dot(v, Frame.DirX.UnitVector));
            double m = v.Magnitude;
            return Evaluate(PointUV.Create(u, m == 0 ? 0 : Math.Asin(Vector.Dot(v, Frame.DirZ.UnitVector) / m)));
        }
    }

    public class Torus : Surface
    {
        Torus(Frame frame, double majorRadius, double minorRadius) { Frame = frame; MajorRadius = majorRadius; MinorRadius = minorRadius; }
        public static Torus Create(Frame frame, double majorRadius, double minorRadius) => new Torus(frame, majorRadius, minorRadius);
        public Frame Frame { get; }
        public double MajorRadius { get; }
        public double MinorRadius { get; }
        public Line Axis => Line.Create(Frame.Origin, Frame.DirZ);
        public override SurfaceEvaluation Evaluate(PointUV param)
        {
            Vector r = Frame.DirX * Math.Cos(param.U) + Frame.DirY * Math.Sin(param.U);
            Vector n = r * Math.Cos(param.V) + Frame.DirZ * Math.Sin(param.V);
            return new SurfaceEvaluation(param, Frame.Origin + r * MajorRadius + n * MinorRadius, n.Direction);
        }
        public override SurfaceEvaluation ProjectPoint(Point point)
        {
            Vector v = point - Frame.Origin;
            double u = Math.Atan2(Vector.Dot(v, Frame.DirY.UnitVector), Vector.Dot(v, Frame.DirX.UnitVector));
            Vector r = Frame.DirX * Math.Cos(u) + Frame.DirY * Math.Sin(u);
            Vector w = v - r * MajorRadius;
            return Evaluate(PointUV.Create(u, Math.Atan2(Vector.Dot(w, Frame.DirZ.UnitVector), Vector.Dot(w, r))));
        }
    }

    /// <summary>How finely a curve is divided into a polyline.</summary>
    public class PolylineOptions
    {
        public PolylineOptions(double angularDeviation, double chordDeviation) { AngularDeviation = angularDeviation; ChordDeviation = chordDeviation; }
        public static PolylineOptions Default => new PolylineOptions(Math.PI / 24, 0);
        public double AngularDeviation { get; }
        public double ChordDeviation { get; }
    }

    public interface ITrimmedCurve
    {
        Curve Geometry { get; }
        Interval Bounds { get; }
        bool IsReversed { get; }
        IList<Point> GetPolyline(PolylineOptions options);
        Point StartPoint { get; }
        Point EndPoint { get; }
        double Length { get; }
        T GetGeometry<T>() where T : Curve;
        CurveEvaluation ProjectPoint(Point point);
    }

    public interface ITrimmedSurface
    {
        Surface Geometry { get; }
        BoxUV BoxUV { get; }
        T GetGeometry<T>() where T : Surface;
        SurfaceEvaluation ProjectPoint(Point point);
    }

    public interface ITrimmedSpace
    {
        bool ContainsPoint(Point point);
    }

    public interface IHasTrimmedCurve
    {
        ITrimmedCurve Shape { get; }
        Curve Geometry { get; }
    }

    public class CurveSegment : ITrimmedCurve
    {
        protected CurveSegment(Curve curve, Interval bounds) { Geometry = curve; Bounds = bounds; }
        public static CurveSegment Create(Point start, Point end) =>
            new CurveSegment(Line.CreateThroughPoints(start, end), Interval.Create(0, (end - start).Magnitude));
        public static CurveSegment Create(Curve curve, Interval bounds) => new CurveSegment(curve, bounds);
        public static CurveSegment Create(Curve curve)
        {
            if (curve is NurbsCurve nurbs)
                return new CurveSegment(curve, Interval.Create(0, nurbs.Length));
            if (curve is Circle)
                return new CurveSegment(curve, Interval.Create(0, 2 * Math.PI));
            return new CurveSegment(curve, Interval.Create(0, 1));
        }
        public Curve Geometry { get; }
        public Interval Bounds { get; }
        public Point StartPoint => Geometry.Evaluate(Bounds.Start).Point;
        public Point EndPoint => Geometry.Evaluate(Bounds.End).Point;
        public double Length
        {
            get
            {
                if (Geometry is Circle circle)
                    return circle.Radius * Bounds.Span;
                if (Geometry is NurbsCurve nurbs && Bounds.Start == 0)
                    return Math.Min(nurbs.Length, Bounds.End);
                return Math.Abs(Bounds.Span);
            }
        }
        /// <summary>
        /// Always false in this stub, while in the host API a trimmed curve can run against the
        /// direction of its geometry and then reports true.
        /// </summary>
        public bool IsReversed => false;
        public T GetGeometry<T>() where T : Curve => Geometry as T;
        public CurveEvaluation ProjectPoint(Point point) => Geometry.ProjectPoint(point);

        /// <summary>Points along the curve: a line gives its ends, a polyline its points, a circle one point per angular step.</summary>
        public IList<Point> GetPolyline(PolylineOptions options)
        {
            if (Geometry is Line)
                return new List<Point> { StartPoint, EndPoint };
            if (Geometry is NurbsCurve nurbs && Bounds.Start == 0 && Bounds.End >= nurbs.Length)
                return nurbs.Points.ToList();
            // Only the angular deviation is read, and only for a circle. Other curves are cut into
            // 32 equal parameter steps, and the chord deviation is never used, while the host API
            // divides a curve according to both deviations.
            double step = Geometry is Circle ? Math.Max(1e-3, options.AngularDeviation) : Math.Max(Bounds.Span / 32, 1e-9);
            int n = Math.Max(1, (int)Math.Ceiling(Bounds.Span / step));
            return Enumerable.Range(0, n + 1).Select(i => Geometry.Evaluate(Bounds.Start + Bounds.Span * i / n).Point).ToList();
        }
    }

    /// <summary>A trimmed curve whose geometry is known to be a T.</summary>
    public class CurveSegment<T> : CurveSegment where T : Curve
    {
        internal CurveSegment(T curve, Interval bounds) : base(curve, bounds) { }
        public new T Geometry => (T)base.Geometry;
    }

    public class MassProperties
    {
        internal MassProperties(double mass, Point center, Frame principleAxes, double[] principleMoments)
        {
            Mass = mass;
            Center = center;
            PrincipleAxes = principleAxes;
            PrincipleMoments = principleMoments;
        }

        /// <summary>The same body with its mass (and inertia) scaled.</summary>
        public static MassProperties operator *(MassProperties a, double factor) =>
            new MassProperties(a.Mass * factor, a.Center, a.PrincipleAxes, a.PrincipleMoments.Select(m => m * factor).ToArray());

        /// <summary>Two bodies taken as one: the masses add, the centre is the weighted mean and the
        /// inertia about it (parallel axes) is brought to its principle axes.</summary>
        public static MassProperties operator +(MassProperties a, MassProperties b)
        {
            double mass = a.Mass + b.Mass;
            Point center = mass == 0 ? a.Center : Point.Origin + (a.Center.Vector * a.Mass + b.Center.Vector * b.Mass) / mass;
            var t = new double[3, 3];
            foreach (MassProperties p in new[] { a, b })
            {
                double[,] own = p.GetInertiaTensor(Frame.Create(p.Center, Direction.DirX, Direction.DirY));
                Vector d = p.Center - center;
                for (int i = 0; i < 3; i++)
                    for (int j = 0; j < 3; j++)
                        t[i, j] += own[i, j] + p.Mass * ((i == j ? Vector.Dot(d, d) : 0) - d[i] * d[j]);
            }
            Jacobi(t, out double[] moments, out double[,] axes);
            Direction x = Direction.Create(axes[0, 0], axes[1, 0], axes[2, 0]);
            Direction y = Direction.Create(axes[0, 1], axes[1, 1], axes[2, 1]);
            return new MassProperties(mass, center, Frame.Create(center, x, y), moments);
        }

        /// <summary>Eigenvalues and eigenvectors (columns) of a symmetric 3x3 matrix.</summary>
        static void Jacobi(double[,] m, out double[] values, out double[,] vectors)
        {
            var a = (double[,])m.Clone();
            var v = new double[3, 3] { { 1, 0, 0 }, { 0, 1, 0 }, { 0, 0, 1 } };
            for (int sweep = 0; sweep < 50; sweep++)
            {
                double off = Math.Abs(a[0, 1]) + Math.Abs(a[0, 2]) + Math.Abs(a[1, 2]);
                if (off < 1e-15)
                    break;
                for (int p = 0; p < 2; p++)
                    for (int q = p + 1; q < 3; q++)
                    {
                        if (Math.Abs(a[p, q]) < 1e-300)
                            continue;
                        double theta = (a[q, q] - a[p, p]) / (2 * a[p, q]);
                        double tt = Math.Sign(theta == 0 ? 1 : theta) / (Math.Abs(theta) + Math.Sqrt(theta * theta + 1));
                        double c = 1 / Math.Sqrt(tt * tt + 1), s = tt * c;
                        for (int k = 0; k < 3; k++)
                        {
                            double akp = a[k, p], akq = a[k, q];
                            a[k, p] = c * akp - s * akq;
                            a[k, q] = s * akp + c * akq;
                        }
                        for (int k = 0; k < 3; k++)
                        {
                            double apk = a[p, k], aqk = a[q, k];
                            a[p, k] = c * apk - s * aqk;
                            a[q, k] = s * apk + c * aqk;
                        }
                        for (int k = 0; k < 3; k++)
                        {
                            double vkp = v[k, p], vkq = v[k, q];
                            v[k, p] = c * vkp - s * vkq;
                            v[k, q] = s * vkp + c * vkq;
                        }
                    }
            }
            values = new[] { a[0, 0], a[1, 1], a[2, 2] };
            vectors = v;
        }
        public double Mass { get; }
        public double Volume => Mass;
        public Point Center { get; }
        public Frame PrincipleAxes { get; }
        public double[] PrincipleMoments { get; }
        /// <summary>The inertia tensor about the centre, in the axes of the given frame.</summary>
        public double[,] GetInertiaTensor(Frame frame)
        {
            var t = new double[3, 3];
            Matrix r = (Matrix.CreateMapping(frame).Inverse * Matrix.CreateMapping(PrincipleAxes)).Rotation;
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                {
                    double s = 0;
                    for (int k = 0; k < 3; k++)
                        s += r[i, k] * PrincipleMoments[k] * r[j, k];
                    t[i, j] = s;
                }
            return t;
        }
    }
}

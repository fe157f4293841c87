// Stand-in for the devDept Eyeshot host library, written from the callers in EvdaRexEyeshot (not the vendor's code): it keeps what it is given.
using System;
using System.Drawing;
using devDept.Eyeshot.Entities;

namespace devDept.Geometry
{
    public static class Utility { public const double TOL6 = 1e-6; }

    public class Point2D
    {
        public double X { get; set; }
        public double Y { get; set; }
        public Point2D(double x, double y) { X = x; Y = y; }
        public static Point2D Origin => new Point2D(0, 0);
    }

    public class Point3D
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public Point3D(double x, double y, double z) { X = x; Y = y; Z = z; }
        /// <summary>
        /// Only Point3D plus Vector3D is defined in this stub, while Eyeshot's Point3D also has
        /// more operators, such as subtracting two points to get a Vector3D.
        /// </summary>
        public static Point3D operator +(Point3D p, Vector3D v) => new Point3D(p.X + v.X, p.Y + v.Y, p.Z + v.Z);
    }

    public class PointRGB : Point3D
    {
        public byte R { get; set; }
        public byte G { get; set; }
        public byte B { get; set; }
        public PointRGB(double x, double y, double z, Color color) : base(x, y, z) { R = color.R; G = color.G; B = color.B; }
    }

    public class Point4D
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public double W { get; set; }
        public Point4D(double x, double y, double z, double w) { X = x; Y = y; Z = z; W = w; }
    }

    public class Vector2D
    {
        public double X { get; set; }
        public double Y { get; set; }
        public Vector2D(double x, double y) { X = x; Y = y; }
    }

    public class Vector3D
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Z { get; set; }
        public Vector3D(double x, double y, double z) { X = x; Y = y; Z = z; }
        public static Vector3D operator *(Vector3D v, double d) => new Vector3D(v.X * d, v.Y * d, v.Z * d);
        public void Reverse() { X = -X; Y = -Y; Z = -Z; }
        // A direction takes the linear part of the matrix only.
        public void TransformBy(Transformation t)
        {
            double x = X, y = Y, z = Z;
            X = t[0, 0] * x + t[0, 1] * y + t[0, 2] * z;
            Y = t[1, 0] * x + t[1, 1] * y + t[1, 2] * z;
            Z = t[2, 0] * x + t[2, 1] * y + t[2, 2] * z;
        }
        internal static Vector3D Cross(Vector3D a, Vector3D b) => new Vector3D(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        internal Vector3D Unit() { var l = Math.Sqrt(X * X + Y * Y + Z * Z); return l > 0 ? this * (1 / l) : new Vector3D(X, Y, Z); }
    }

    public class Segment3D
    {
        public Point3D P0 { get; set; }
        public Point3D P1 { get; set; }
        public Segment3D(Point3D p0, Point3D p1) { P0 = p0; P1 = p1; }
    }

    public class Plane
    {
        public Point3D Origin { get; }
        public Vector3D AxisX { get; }
        public Vector3D AxisY { get; }
        public Vector3D AxisZ { get; }
        public Plane(Point3D origin, Vector3D xAxis, Vector3D yAxis) { Origin = origin; AxisX = xAxis; AxisY = yAxis; AxisZ = Vector3D.Cross(xAxis, yAxis).Unit(); }
        // From a normal alone, any in-plane X axis will do.
        public Plane(Point3D origin, Vector3D normal)
        {
            Origin = origin; AxisZ = normal.Unit();
            AxisY = Vector3D.Cross(AxisZ, Math.Abs(AxisZ.X) < 0.9 ? new Vector3D(1, 0, 0) : new Vector3D(0, 1, 0)).Unit();
            AxisX = Vector3D.Cross(AxisY, AxisZ);
        }
        internal Point3D PointAt(Point2D p) => Origin + AxisX * p.X + AxisY * p.Y;
    }

    // A 4x4 matrix, identity until set.
    public class Transformation
    {
        readonly double[,] m = new double[4, 4];
        public Transformation() { for (int i = 0; i < 4; i++) m[i, i] = 1; }
        public double this[int row, int col] { get => m[row, col]; set => m[row, col] = value; }
    }

    public class Identity : Transformation { }

    // Rotation by an angle (radians) about an axis through a point.
    public class Rotation : Transformation
    {
        public Rotation(double angle, Vector3D axis, Point3D center)
        {
            var a = axis.Unit(); double x = a.X, y = a.Y, z = a.Z, c = Math.Cos(angle), s = Math.Sin(angle), t = 1 - c;
            double[,] r = { { t * x * x + c, t * x * y - s * z, t * x * z + s * y }, { t * x * y + s * z, t * y * y + c, t * y * z - s * x }, { t * x * z - s * y, t * y * z + s * x, t * z * z + c } };
            double[] p = { center.X, center.Y, center.Z };
            for (int i = 0; i < 3; i++)
            {
                for (int j = 0; j < 3; j++) this[i, j] = r[i, j];
                this[i, 3] = p[i] - (r[i, 0] * p[0] + r[i, 1] * p[1] + r[i, 2] * p[2]);
            }
        }
    }

    public class IndexTriangle
    {
        public int V1 { get; } public int V2 { get; } public int V3 { get; }
        public IndexTriangle(int v1, int v2, int v3) { V1 = v1; V2 = v2; V3 = v3; }
    }

    public class SmoothTriangle : IndexTriangle
    {
        public int N1 { get; } public int N2 { get; } public int N3 { get; }
        public SmoothTriangle(int v1, int v2, int v3, int n1, int n2, int n3) : base(v1, v2, v3) { N1 = n1; N2 = n2; N3 = n3; }
    }

    public class RichTriangle : IndexTriangle
    {
        public int T1 { get; } public int T2 { get; } public int T3 { get; }
        public RichTriangle(int v1, int v2, int v3, int t1, int t2, int t3) : base(v1, v2, v3) { T1 = t1; T2 = t2; T3 = t3; }
    }

    public class RichSmoothTriangle : IndexTriangle
    {
        public int N1 { get; } public int N2 { get; } public int N3 { get; }
        public int T1 { get; } public int T2 { get; } public int T3 { get; }
        public RichSmoothTriangle(int v1, int v2, int v3, int n1, int n2, int n3, int t1, int t2, int t3) : base(v1, v2, v3) { N1 = n1; N2 = n2; N3 = n3; T1 = t1; T2 = t2; T3 = t3; }
    }

    public class ColorTriangle : IndexTriangle
    {
        public Color Color { get; }
        public ColorTriangle(int v1, int v2, int v3, Color color) : base(v1, v2, v3) { Color = color; }
    }

    public class ColorSmoothTriangle : IndexTriangle
    {
        public int N1 { get; } public int N2 { get; } public int N3 { get; }
        public Color Color { get; }
        public ColorSmoothTriangle(int v1, int v2, int v3, int n1, int n2, int n3, Color color) : base(v1, v2, v3) { N1 = n1; N2 = n2; N3 = n3; Color = color; }
    }

    // TrimAt(t, true) keeps the part from t on, TrimAt(t, false) the part up to t.
    public interface ICurve
    {
        /// <summary>
        /// Only Offset and TrimAt are declared in this stub, while Eyeshot's ICurve declares many
        /// more members, such as StartPoint, EndPoint and Domain.
        /// </summary>
        ICurve Offset(double amount, Vector3D planeNormal, double tolerance, bool sharp);
        void TrimAt(double t, bool start);
    }

    public abstract class AnalyticSurf
    {
        public Point3D Origin { get; }
        public Vector3D Axis { get; }
        public Vector3D RefDir { get; }
        protected AnalyticSurf() { }
        protected AnalyticSurf(Point3D origin, Vector3D axis, Vector3D refDir) { Origin = origin; Axis = axis; RefDir = refDir; }
        // Only surfaces that already hold freeform data give a bounded Surface; the others give none.
        public virtual Surface[] GetSurface(ICurve[] boundary, bool reversed) => new Surface[0];
    }

    public class PlanarSurf : AnalyticSurf
    {
        public PlanarSurf(Point3D origin, Vector3D normal, Vector3D xAxis) : base(origin, normal, xAxis) { }
    }

    public class CylindricalSurf : AnalyticSurf
    {
        public double Radius { get; }
        public CylindricalSurf(Point3D origin, Vector3D axis, Vector3D refDir, double radius) : base(origin, axis, refDir) { Radius = radius; }
    }

    public class ConicalSurf : AnalyticSurf
    {
        public double Radius { get; }
        public double SemiAngle { get; }
        public ConicalSurf(Point3D origin, Vector3D axis, Vector3D refDir, double radius, double semiAngle) : base(origin, axis, refDir) { Radius = radius; SemiAngle = semiAngle; }
    }

    public class SphericalSurf : AnalyticSurf
    {
        public double Radius { get; }
        public SphericalSurf(Point3D origin, Vector3D axis, Vector3D refDir, double radius) : base(origin, axis, refDir) { Radius = radius; }
    }

    public class ToroidalSurf : AnalyticSurf
    {
        public double MajorRadius { get; }
        public double MinorRadius { get; }
        public ToroidalSurf(Point3D origin, Vector3D axis, Vector3D refDir, double majorRadius, double minorRadius) : base(origin, axis, refDir) { MajorRadius = majorRadius; MinorRadius = minorRadius; }
    }

    public class RevolvedSurf : AnalyticSurf
    {
        public ICurve Generatrix { get; }
        public RevolvedSurf(Point3D origin, Vector3D axis, Vector3D refDir, ICurve generatrix) : base(origin, axis, refDir) { Generatrix = generatrix; }
    }

    public class TabulatedSurf : AnalyticSurf
    {
        public ICurve Directrix { get; }
        public Vector3D Generatrix { get; }
        public TabulatedSurf(ICurve directrix, Vector3D generatrix) { Directrix = directrix; Generatrix = generatrix; }
        public override Surface[] GetSurface(ICurve[] boundary, bool reversed) => new Surface[] { new TabulatedSurface(Directrix, Generatrix) { Boundary = boundary } };
    }

    public class NurbsSurf : AnalyticSurf
    {
        public int DegreeU { get; } public double[] KnotVectorU { get; }
        public int DegreeV { get; } public double[] KnotVectorV { get; }
        public Point4D[,] ControlPoints { get; }
        public NurbsSurf(int degreeU, double[] knotsU, int degreeV, double[] knotsV, Point4D[,] controlPoints)
        { DegreeU = degreeU; KnotVectorU = knotsU; DegreeV = degreeV; KnotVectorV = knotsV; ControlPoints = controlPoints; }
        public override Surface[] GetSurface(ICurve[] boundary, bool reversed) => new[] { new Surface(DegreeU, KnotVectorU, DegreeV, KnotVectorV, ControlPoints) { Boundary = boundary } };
    }
}

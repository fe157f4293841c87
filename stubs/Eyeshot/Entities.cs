// Stand-in for the devDept Eyeshot host library, written from the callers in EvdaRexEyeshot (not the vendor's code): it keeps what it is given.
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    public enum colorMethodType { byEntity, byParent }

    public abstract class Entity
    {
        public Color Color { get; set; }
        public colorMethodType ColorMethod { get; set; }
        public string MaterialName { get; set; }
        public object EntityData { get; set; }
        public virtual object Clone() => MemberwiseClone();
    }

    public class BlockReference : Entity
    {
        public string BlockName { get; }
        public Transformation Transformation { get; set; } = new Identity();
        public BlockReference(string blockName) { BlockName = blockName; }
    }

    // Curves keep their data and a parameter range [T0, T1] that TrimAt narrows; Offset returns a copy that adds up the distance asked for.
    public class Line : Entity, ICurve
    {
        public Point3D StartPoint { get; }
        public Point3D EndPoint { get; }
        public Line(Point3D start, Point3D end) { StartPoint = start; EndPoint = end; T1 = 1; }
        public Line(Segment3D segment) : this(segment.P0, segment.P1) { }
        public double T0 { get; private set; }
        public double T1 { get; private set; }
        public double OffsetDistance { get; private set; }
        public void TrimAt(double t, bool start) { if (start) T0 = t; else T1 = t; }
        /// <summary>
        /// Eyeshot's Offset returns a curve moved by the amount within the given plane. This stub
        /// only copies the line with the same end points and adds to OffsetDistance, ignoring the
        /// normal, tolerance and sharp arguments.
        /// </summary>
        public ICurve Offset(double amount, Vector3D planeNormal, double tolerance, bool sharp) { var c = (Line)Clone(); c.OffsetDistance += amount; return c; }
    }

    public class Arc : Entity, ICurve
    {
        public Plane Plane { get; }
        public Point3D Center { get; }
        public double Radius { get; }
        public Arc(Plane plane, Point3D center, double radius, double startAngle, double endAngle) { Plane = plane; Center = center; Radius = radius; T0 = startAngle; T1 = endAngle; }
        public Arc(Plane plane, Point2D center, double radius, double startAngle, double endAngle) : this(plane, plane.PointAt(center), radius, startAngle, endAngle) { }
        public double T0 { get; private set; }
        public double T1 { get; private set; }
        public double OffsetDistance { get; private set; }
        public void TrimAt(double t, bool start) { if (start) T0 = t; else T1 = t; }
        public ICurve Offset(double amount, Vector3D planeNormal, double tolerance, bool sharp) { var c = (Arc)Clone(); c.OffsetDistance += amount; return c; }
    }

    public class EllipticalArc : Entity, ICurve
    {
        public Plane Plane { get; }
        public Point3D Center { get; }
        public double RadiusX { get; }
        public double RadiusY { get; }
        public EllipticalArc(Plane plane, Point3D center, double radiusX, double radiusY, double startAngle, double endAngle)
        { Plane = plane; Center = center; RadiusX = radiusX; RadiusY = radiusY; T0 = startAngle; T1 = endAngle; }
        public double T0 { get; private set; }
        public double T1 { get; private set; }
        public double OffsetDistance { get; private set; }
        public void TrimAt(double t, bool start) { if (start) T0 = t; else T1 = t; }
        public ICurve Offset(double amount, Vector3D planeNormal, double tolerance, bool sharp) { var c = (EllipticalArc)Clone(); c.OffsetDistance += amount; return c; }
    }

    public class Curve : Entity, ICurve
    {
        public int Degree { get; }
        public double[] KnotVector { get; }
        public Point4D[] ControlPoints { get; }
        public bool Flag { get; }
        public Point3D[] FitPoints { get; private set; }
        public Curve(int degree, double[] knotVector, Point4D[] controlPoints, bool flag)
        {
            Degree = degree; KnotVector = knotVector; ControlPoints = controlPoints; Flag = flag;
            T0 = knotVector?.Length > 0 ? knotVector[0] : 0; T1 = knotVector?.Length > 0 ? knotVector[knotVector.Length - 1] : 1;
        }
        public Curve(int degree, Point4D[] controlPoints) : this(degree, null, controlPoints, false) { }
        // Keeps the points to pass through and the degree; no fitting is done.
        public static ICurve GlobalInterpolation(Point3D[] points, int degree) => new Curve(degree, null) { FitPoints = points };
        public double T0 { get; private set; }
        public double T1 { get; private set; }
        public double OffsetDistance { get; private set; }
        public void TrimAt(double t, bool start) { if (start) T0 = t; else T1 = t; }
        public ICurve Offset(double amount, Vector3D planeNormal, double tolerance, bool sharp) { var c = (Curve)Clone(); c.OffsetDistance += amount; return c; }
    }

    // Each piece spans one unit of the range: piece i covers [i, i+1].
    public class CompositeCurve : Entity, ICurve
    {
        public ICurve[] CurveList { get; }
        public CompositeCurve(ICurve[] curves) { CurveList = curves; T1 = curves?.Length ?? 0; }
        public double T0 { get; private set; }
        public double T1 { get; private set; }
        public double OffsetDistance { get; private set; }
        public void TrimAt(double t, bool start) { if (start) T0 = t; else T1 = t; }
        public ICurve Offset(double amount, Vector3D planeNormal, double tolerance, bool sharp) { var c = (CompositeCurve)Clone(); c.OffsetDistance += amount; return c; }
    }

    public class LinearPath : Entity
    {
        public Point3D[] Vertices { get; set; }
        public LinearPath(List<Point3D> points) { Vertices = points.ToArray(); }
    }

    public class Mesh : Entity
    {
        public enum natureType { Plain, Smooth, ColorPlain, ColorSmooth, MulticolorPlain, MulticolorSmooth, Rich, RichSmooth }
        public natureType NatureType { get; }
        public Point3D[] Vertices { get; set; }
        public IndexTriangle[] Triangles { get; set; }
        public Vector3D[] Normals { get; set; }
        public PointF[] TextureCoords { get; set; }
        public Mesh(natureType nature) { NatureType = nature; }
    }

    public class PointCloud : Entity
    {
        public enum natureType { UncoloredCloud, ColoredCloud }
        public natureType NatureType { get; }
        public Point3D[] Vertices { get; set; }
        public PointCloud(int size, natureType nature) { Vertices = new Point3D[size]; NatureType = nature; }
    }

    public class Text : Entity
    {
        public Plane Plane { get; }
        public Point3D InsertionPoint { get; }
        public string TextString { get; }
        public double Height { get; }
        public Text(Plane plane, Point3D insertionPoint, string textString, double height) { Plane = plane; InsertionPoint = insertionPoint; TextString = textString; Height = height; }
    }

    public class Surface : Entity
    {
        public int DegreeU { get; } public double[] KnotVectorU { get; }
        public int DegreeV { get; } public double[] KnotVectorV { get; }
        public Point4D[,] ControlPoints { get; }
        public ICurve[] Boundary { get; set; }
        public Surface(int degreeU, double[] knotVectorU, int degreeV, double[] knotVectorV, Point4D[,] controlPoints)
        { DegreeU = degreeU; KnotVectorU = knotVectorU; DegreeV = degreeV; KnotVectorV = knotVectorV; ControlPoints = controlPoints; }
    }

    public class TabulatedSurface : Surface
    {
        public ICurve Directrix { get; }
        public Vector3D Generatrix { get; }
        public TabulatedSurface(ICurve directrix, Vector3D generatrix) : base(0, null, 0, null, null) { Directrix = directrix; Generatrix = generatrix; }
    }

    public class Brep : Entity
    {
        public Point3D[] Vertices { get; }
        public Edge[] Edges { get; }
        public Face[] Faces { get; }
        public Face[][] Shells { get; }
        public bool Flag { get; }
        public double Tolerance { get; }
        public Brep(Point3D[] vertices, Edge[] edges, Face[] faces, Face[][] shells, bool flag, double tolerance)
        { Vertices = vertices; Edges = edges; Faces = faces; Shells = shells; Flag = flag; Tolerance = tolerance; }

        public class Vertex : Point3D { public Vertex(double x, double y, double z) : base(x, y, z) { } }

        public class Edge
        {
            public ICurve Curve { get; }
            public int StartVertex { get; }
            public int EndVertex { get; }
            public Edge(ICurve curve, int startVertex, int endVertex) { Curve = curve; StartVertex = startVertex; EndVertex = endVertex; }
        }

        public class OrientedEdge
        {
            public int CurveIndex { get; }
            public bool Sense { get; }
            public OrientedEdge(int curveIndex, bool sense) { CurveIndex = curveIndex; Sense = sense; }
        }

        public class Loop
        {
            public OrientedEdge[] Edges { get; }
            public bool Sense { get; }
            public Loop(OrientedEdge[] edges, bool sense) { Edges = edges; Sense = sense; }
        }

        public class Face
        {
            public AnalyticSurf Surface { get; }
            public Loop[] Loops { get; }
            public bool Sense { get; }
            public Color Color { get; set; }
            public Face(AnalyticSurf surface, Loop[] loops, bool sense) { Surface = surface; Loops = loops; Sense = sense; }
        }
    }
}

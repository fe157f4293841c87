/*
 * Tests the presentation layer without a window. The scene-node factory builds nodes from a model,
 * filtered by a representation mask. Scenes and nodes accept visitors, child nodes move between
 * parents, and selections merge and are visited. The manipulator reports to its observer, the
 * measurement factory computes distances, angles and radii from shapes, and the offscreen viewport
 * grabs pixels and writes PPM files. TwoParts and Square are internal, and ViewOpenGlTests reuses
 * TwoParts. Nodes, Kinds, Picks and Watcher record what they receive so the tests can check order
 * and counts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace evdarex.Tests {

public class ViewTests {
  static Base_UTF16String S(string s) => new Base_UTF16String(s);
  static ModelData_Direction D(double x, double y, double z) => new ModelData_Direction(x, y, z);
  /// <summary>
  /// The placement has its origin at (0, 0, z), with the given main axis and X direction.
  /// </summary>
  static ModelData_Axis3Placement Axis(double z, ModelData_Direction theAxis, ModelData_Direction theX) =>
    new ModelData_Axis3Placement(new ModelData_Point(0, 0, z), theAxis, theX);
  /// <summary>
  /// A unit face in the plane z, with both parameter ranges running from 0 to 1.
  /// </summary>
  internal static ModelData_Face Square(double z) => new ModelData_Face(new ModelData_Plane(Axis(z, D(0, 0, 1), D(1, 0, 0))), 0, 1, 0, 1);
  /// <summary>
  /// A cylinder of radius r about Z through the origin, going once round (0 to 6.28) and 1 high.
  /// </summary>
  static ModelData_Face Cylinder(double r) => new ModelData_Face(new ModelData_CylindricalSurface(Axis(0, D(0, 0, 1), D(1, 0, 0)), r), 0, 6.28, 0, 1);

  // A model of two parts, one B-rep, one poly.
  internal static ModelData_Model TwoParts() {
    var aBody = new ModelData_Body();
    aBody.Append(Square(0));
    var aModel = new ModelData_Model(S("m"));
    aModel.AddRoot(new ModelData_Part(new ModelData_BRepRepresentation(aBody), S("brep")));
    var aTriangles = new ModelData_IndexedTriangleSet(new double[] { 0, 0, 0, 1, 0, 0, 0, 1, 0 }, new[] { 0, 1, 2 });
    aModel.AddRoot(new ModelData_Part(new ModelData_PolyRepresentation(aTriangles), S("poly")));
    return aModel;
  }

  class Nodes : ModelPrs_SceneNodeVisitor {
    public List<ModelPrs_SceneNode> Entered = new List<ModelPrs_SceneNode>();
    /// <summary>
    /// VisitEnter returns Descend, which decides whether the traversal goes into the node's
    /// children.
    /// </summary>
    public bool Descend = true;
    public int Left;
    /// <summary>
    /// Entered keeps nodes in visiting order, and Left counts how often leaving was reported.
    /// </summary>
    public override bool VisitEnter(ModelPrs_SceneNode theNode) { Entered.Add(theNode); return Descend; }
    public override void VisitLeave(ModelPrs_SceneNode theNode) { ++Left; }
  }

  /// <summary>
  /// Records which Visit overload each geometry dispatches to.
  /// </summary>
  class Kinds : ModelPrs_GeometryVoidVisitor {
    public List<string> Seen = new List<string>();
    public override void Visit(ModelData_BRepRepresentation theRep) { Seen.Add("brep"); }
    public override void Visit(ModelData_PolyRepresentation theRep) { Seen.Add("poly"); }
    public override void Visit(ModelPrs_Measurement theMeasurement) { Seen.Add("measurement"); }
  }

  [Fact]
  public void FactoryMakesOneNodePerPartWithItsGeometry() {
    var aRoot = new ModelPrs_SceneNodeFactory().CreateGraph(TwoParts(), ModelData_RepresentationMask.ModelData_RM_Any);
    var aScene = new ModelPrs_Scene();
    aScene.AddRoot(aRoot);
    var aNodes = new Nodes();
    aScene.Accept(aNodes);
    // The three nodes are the graph root and one node per part. Each node is entered once and left
    // once.
    Assert.Equal(3, aNodes.Entered.Count);
    Assert.Equal(3, aNodes.Left);
    var aKinds = new Kinds();
    // Entries 1 and 2 are the part nodes, in the model's root order.
    foreach (var aNode in aNodes.Entered.GetRange(1, 2)) aNode.Geometry().Accept(aKinds);
    Assert.Equal(new[] { "brep", "poly" }, aKinds.Seen);
    Assert.Equal(ModelPrs_GeometryType.ModelPrs_GeometryType_PolyRepresentation, aNodes.Entered[2].Geometry().Type());
    Assert.NotNull(aNodes.Entered[1].Parent());
    // IsEqual compares the same node's geometry with itself, and IsNotEqual compares the two
    // parts' geometries.
    Assert.True(EvdaRexView.IsEqual(aNodes.Entered[1].Geometry(), aNodes.Entered[1].Geometry()));
    Assert.True(EvdaRexView.IsNotEqual(aNodes.Entered[1].Geometry(), aNodes.Entered[2].Geometry()));

    // A visitor that does not enter a node skips its children.
    var aShallow = new Nodes { Descend = false };
    aScene.Accept(aShallow);
    // The root's VisitEnter returns false, so only the root is entered.
    Assert.Single(aShallow.Entered);
  }

  [Fact]
  public void MaskLeavesPartsWithoutMatchingRepresentationEmpty() {
    // With the poly-only mask the B-rep part still gets a node, but that node has no geometry.
    var aRoot = new ModelPrs_SceneNodeFactory().CreateGraph(TwoParts(), ModelData_RepresentationMask.ModelData_RM_Poly);
    var aNodes = new Nodes();
    aRoot.Accept(aNodes);
    Assert.Null(aNodes.Entered[1].Geometry());
    Assert.NotNull(aNodes.Entered[2].Geometry());
  }

  [Fact]
  public void ChildNodesMoveBetweenParentsAndNeverFormACycle() {
    ModelPrs_SceneNode a = new ModelPrs_SceneNode(), b = new ModelPrs_SceneNode(), c = new ModelPrs_SceneNode();
    Assert.True(a.AddChildNode(c));
    // Adding c to b moves it away from a, so removing it from a afterwards fails.
    Assert.True(b.AddChildNode(c));
    Assert.False(a.RemoveChildNode(c));
    // b is c's parent, so making b a child of c would form a cycle and is refused.
    Assert.False(c.AddChildNode(b));
    Assert.True(c.Detach());
    Assert.Null(c.Parent());
    // A new node has the identity transformation, whose diagonal entry (1,1) is 1.
    Assert.Equal(1, c.Transformation().Data(1, 1));
    // A null child throws ApplicationException rather than returning false.
    Assert.Throws<ApplicationException>(() => a.AddChildNode(null));
  }

  class Picks : ModelPrs_SelectionVisitor {
    public List<string> Seen = new List<string>();
    public override void Visit(ModelPrs_SceneNode theNode) { Seen.Add("node"); }
    /// <summary>
    /// This overload receives entries that carry a shape along with the node.
    /// </summary>
    public override void Visit(ModelPrs_SceneNode theNode, ModelData_Shape theShape) { Seen.Add("shape"); }
  }

  [Fact]
  public void SelectionVisitsEachNodeAndShape() {
    var aSelection = new ModelPrs_Selection(new Base_PublicObject.initialized());
    aSelection.Append(new ModelPrs_SceneNode());
    var anOther = new ModelPrs_Selection(new Base_PublicObject.initialized());
    var aNode = new ModelPrs_SceneNode();
    anOther.Append(aNode, Square(0));
    anOther.Append(aNode, Square(1));
    // Merge appends the other selection's entries after this one's own: the node-only entry, then
    // the two shape entries.
    aSelection.Merge(anOther);
    var aPicks = new Picks();
    aSelection.Accept(aPicks);
    Assert.Equal(new[] { "node", "shape", "shape" }, aPicks.Seen);
  }

  class Watcher : ModelPrs_ManipulatorObserver {
    public List<string> Calls = new List<string>();
    public double Moved;
    /// <summary>
    /// The mode change is logged with the Y component of its direction. Moved keeps the X
    /// translation of the last local transformation.
    /// </summary>
    public override void ModeChanged(ModelPrs_ManipulatorMode theMode, ModelData_Direction theDirection) { Calls.Add("mode " + theDirection.Y()); }
    public override void StartTransformation() { Calls.Add("start"); }
    public override void Transformed(ModelData_Transformation theLocalTrsf, ModelData_Transformation theGlobalTrsf, double theValue) { Calls.Add("moved"); Moved = theLocalTrsf.Data(0, 3); }
    public override void StopTransformation() { Calls.Add("stop"); }
  }

  [Fact]
  public void ManipulatorTellsItsObserver() {
    var aNode = new ModelPrs_SceneNode();
    // The node starts at X 3.
    aNode.SetTransformation(new ModelData_Transformation(3, 0, 0));
    var aManipulator = new ModelPrs_Manipulator();
    var aWatcher = new Watcher();
    aManipulator.Register(aWatcher);
    aManipulator.AttachTo(aNode);
    // Switching to rotation reports a direction whose Y is 1.
    aManipulator.SetMode(ModelPrs_ManipulatorMode.ModelPrs_ManipulatorMode_Rotation);
    // ResetTransformation runs a full start, move and stop cycle. Its local transformation moves X
    // by -3, which brings the node back to 0.
    aManipulator.ResetTransformation();
    Assert.Equal(new[] { "mode 1", "start", "moved", "stop" }, aWatcher.Calls);
    Assert.Equal(-3, aWatcher.Moved);
    Assert.Equal(0, aNode.Transformation().Data(0, 3));
    // The reset keeps the rotation mode.
    Assert.Equal(ModelPrs_ManipulatorMode.ModelPrs_ManipulatorMode_Rotation, aManipulator.Mode());
  }

  [Fact]
  public void MeasurementsComeFromTheShapes() {
    var aFactory = new ModelPrs_MeasurementFactory();
    // The second square lies in z 5 and is shifted by 0.3 in both parameters, so it still overlaps
    // the first. The distance between them is the gap of 5.
    var aDistance = aFactory.CreateDistance(Square(0), new ModelData_Face(new ModelData_Plane(Axis(5, D(0, 0, 1), D(1, 0, 0))), 0.3, 1.3, 0.3, 1.3));
    Assert.Equal(5, aDistance.Value(), 9);
    // The edge's start vertex is the point (0.3, 0.4, 3), which lies 3 above the square at z 0.
    var aVertex = new ModelData_Edge(new ModelData_Line(new ModelData_Point(0.3, 0.4, 3), D(1, 0, 0)), 0, 1).StartVertex();
    Assert.Equal(3, aFactory.CreateDistance(aVertex, Square(0)).Value(), 9);
    // An edge counts along its curve, a curved face over its surface (a cylinder of radius 1.5 about Z through (2, 1)).
    var anEdge = new ModelData_Edge(new ModelData_Line(new ModelData_Point(0, 0, 0), D(4, 0, 0)), 0, 1);
    // One edge lies on y 0 in the plane z 0, and the other runs along Y at x 2 and z 3. Their
    // closest points are (2,0,0) and (2,0,3), which are 3 apart.
    Assert.Equal(3, aFactory.CreateDistance(anEdge, new ModelData_Edge(new ModelData_Line(new ModelData_Point(2, -1, 3), D(0, 6, 0)), 0, 1)).Value(), 9);
    var aCylinder = new ModelData_Face(new ModelData_CylindricalSurface(new ModelData_Axis3Placement(new ModelData_Point(2, 1, 0), D(0, 0, 1), D(1, 0, 0)), 1.5), 0, 2 * Math.PI, 0, 3);
    // The point is 3 from the cylinder's axis at 45 degrees, at a height of 1.3 within the face's
    // 0 to 3. It is therefore 3 - 1.5 = 1.5 from the surface.
    var anOutside = new ModelData_Edge(new ModelData_Line(new ModelData_Point(2 + 3 * Math.Cos(Math.PI / 4), 1 + 3 * Math.Sin(Math.PI / 4), 1.3), D(1, 0, 0)), 0, 1).StartVertex();
    Assert.Equal(1.5, aFactory.CreateDistance(anOutside, aCylinder).Value(), 9);
    // An angle with a null second shape gives NaN instead of throwing.
    Assert.True(double.IsNaN(aFactory.CreateAngle(aVertex, null, aVertex).Value()));
    Assert.Equal(ModelPrs_MeasurementType.ModelPrs_MeasurementType_Distance, aDistance.Type());
    Assert.Equal(2, aFactory.CreateMajorRadius(Cylinder(2)).Value(), 9);
    // For a cylinder of radius 2, the major radius is 2 and the minor diameter is 4.
    Assert.Equal(4, aFactory.CreateMinorDiameter(Cylinder(2)).Value(), 9);
    var aWall = new ModelData_Face(new ModelData_Plane(Axis(0, D(1, 0, 0), D(0, 1, 0))), 0, 1, 0, 1);
    // The wall's normal is X and the square's normal is Z, so the angle between them is 90
    // degrees.
    Assert.Equal(90, aFactory.CreateAngle(Square(0), aWall).Value(), 9);
    // A plane has no radius.
    Assert.True(double.IsNaN(aFactory.CreateMinorRadius(Square(0)).Value()));
    // A measurement becomes a node whose geometry visits it.
    var aKinds = new Kinds();
    // CreateNode wraps a measurement, and its geometry dispatches to the measurement Visit
    // overload.
    new ModelPrs_SceneNodeFactory().CreateNode(aDistance).Geometry().Accept(aKinds);
    Assert.Equal(new[] { "measurement" }, aKinds.Seen);
  }

  [Fact]
  public void OffscreenViewPortGrabsItsSizeInTheBackgroundColour() {
    var aScene = new ModelPrs_Scene();
    aScene.AddRoot(new ModelPrs_SceneNodeFactory().CreateGraph(TwoParts(), ModelData_RepresentationMask.ModelData_RM_Any));
    var aView = new ModelPrs_OffscreenViewPort();
    // Grabbing before the viewport has a scene and a size returns null.
    Assert.Null(aView.GrabToPixMap());
    Assert.True(aView.AttachToScene(aScene));
    aView.Resize(4, 3);
    aView.FitAll();
    var aColour = aView.BackgroundStyle().TopColor();
    var aPixMap = aView.GrabToPixMap();
    Assert.Equal(4u, aPixMap.Width());
    Assert.Equal(3u, aPixMap.Height());
    var aBytes = aPixMap.PixelData();
    // In RGB24 a 4 x 3 image takes 4 x 3 x 3 = 36 bytes.
    Assert.Equal(36u, aBytes.Size());
    // Byte 33 is the red channel of the last pixel: (2 x 4 + 3) x 3 = 33. It matches the top
    // colour's red scaled to 0..255.
    Assert.Equal((byte)Math.Round(aColour.R() * 255), aBytes.Element(33));
    Assert.Equal(ModelData_PixelFormat.Format_RGB24, aPixMap.PixelFormat());
    // A gradient runs from the top colour in the first row to the bottom colour in the last.
    aView.SetBackgroundStyle(new ModelPrs_BackgroundStyle(new ModelData_Color(1, 0, 0, 1), new ModelData_Color(0, 0, 1, 1)));
    var aGradient = aView.GrabToPixMap().PixelData();
    // The first pixel, bytes 0 to 2, is pure red.
    Assert.Equal(new byte[] { 255, 0, 0 }, new[] { aGradient.Element(0), aGradient.Element(1), aGradient.Element(2) });
    // The last pixel, bytes 33 to 35 in the last row, is pure blue.
    Assert.Equal(new byte[] { 0, 0, 255 }, new[] { aGradient.Element(33), aGradient.Element(34), aGradient.Element(35) });

    // A GUID in the file name keeps parallel runs from writing to the same temporary file.
    string aPath = Path.Combine(Path.GetTempPath(), "evdarex-view-" + Guid.NewGuid() + ".ppm");
    Assert.True(aView.GrabToImage(S(aPath)));
    byte[] aFile = File.ReadAllBytes(aPath);
    File.Delete(aPath);
    // The binary PPM header "P6", width and height, and maximum value 255 take 11 bytes. The 36
    // raw RGB bytes follow.
    Assert.Equal("P6\n4 3\n255\n", System.Text.Encoding.ASCII.GetString(aFile, 0, 11));
    Assert.Equal(11 + 36, aFile.Length);
    // The target directory does not exist, so GrabToImage returns false instead of throwing.
    Assert.False(aView.GrabToImage(S(Path.Combine(aPath, "no", "such", "dir.ppm"))));

    // These setters are read back below to check that each value round-trips.
    aView.Exploder().SetValue(0.5);
    aView.SetViewCubeEnabled(false);
    aView.SetCameraProjectionType(ModelPrs_CameraProjectionType.ModelPrs_CameraProjectionType_Orthographic);
    Assert.Equal(0.5, aView.Exploder().Value());
    Assert.False(aView.ViewCubeEnabled());
    Assert.Equal(ModelPrs_CameraProjectionType.ModelPrs_CameraProjectionType_Orthographic, aView.CameraProjectionType());
    Assert.NotNull(aView.ViewCubeStyle());
  }
}
}

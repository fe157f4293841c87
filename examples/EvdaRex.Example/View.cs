/*
 * Exercises the presentation layer on a model of a B-rep square and a poly triangle. The model
 * becomes a scene through the node factory. A visitor collects the scene's nodes, and their order
 * then indexes the selection and the manipulator target. The code visits the geometry, selects
 * nodes, attaches a manipulator with an observer, measures between unit faces, and renders through
 * an offscreen viewport to a pixmap and to a temporary file. VwFace and VwAxis shorten building
 * those faces and placements.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace evdarex.Example {

static partial class Program {
  /// <summary>
  /// Every face spans 0 to 1 in both u and v.
  /// </summary>
  static ModelData_Face VwFace(ModelData_Surface theSurface) => new ModelData_Face(theSurface, 0, 1, 0, 1);
  /// <summary>
  /// The x direction is the axis components rotated, (az, ax, ay). For a coordinate axis this is
  /// perpendicular: (0, 0, 1) gives (1, 0, 0), and (1, 0, 0) gives (0, 1, 0).
  /// </summary>
  static ModelData_Axis3Placement VwAxis(double z, double ax, double ay, double az) =>
    new ModelData_Axis3Placement(new ModelData_Point(0, 0, z), new ModelData_Direction(ax, ay, az), new ModelData_Direction(az, ax, ay));

  // A model of two parts: a B-rep square and a poly triangle.
  static ModelData_Model VwModel() {
    var aBody = new ModelData_Body();
    aBody.Append(VwFace(new ModelData_Plane(VwAxis(0, 0, 0, 1))));
    var aModel = new ModelData_Model(new Base_UTF16String("two parts"));
    aModel.AddRoot(new ModelData_Part(new ModelData_BRepRepresentation(aBody), new Base_UTF16String("square")));
    var aTriangle = new ModelData_IndexedTriangleSet(new double[] { 0, 0, 0, 1, 0, 0, 0, 1, 0 }, new[] { 0, 1, 2 });
    aModel.AddRoot(new ModelData_Part(new ModelData_PolyRepresentation(aTriangle), new Base_UTF16String("triangle")));
    return aModel;
  }

  class VwNodes : ModelPrs_SceneNodeVisitor {
    public List<ModelPrs_SceneNode> Nodes = new List<ModelPrs_SceneNode>();
    /// <summary>
    /// Returning true descends into children, so Nodes ends up holding every node in visiting
    /// order.
    /// </summary>
    public override bool VisitEnter(ModelPrs_SceneNode theNode) { Nodes.Add(theNode); return true; }
    public override void VisitLeave(ModelPrs_SceneNode theNode) { }
  }

  class VwGeometry : ModelPrs_GeometryVoidVisitor {
    public override void Visit(ModelData_BRepRepresentation theRep) { Console.WriteLine("  geometry: B-rep representation"); }
    public override void Visit(ModelData_PolyRepresentation theRep) { Console.WriteLine("  geometry: poly representation"); }
  }

  class VwPicks : ModelPrs_SelectionVisitor {
    public override void Visit(ModelPrs_SceneNode theNode) { Console.WriteLine("  selected: whole node"); }
    public override void Visit(ModelPrs_SceneNode theNode, ModelData_Shape theShape) { Console.WriteLine("  selected: a shape of a node"); }
  }

  class VwWatcher : ModelPrs_ManipulatorObserver {
    public override void ModeChanged(ModelPrs_ManipulatorMode theMode, ModelData_Direction theDirection) { Console.WriteLine($"  observer: mode {theMode}"); }
    public override void StartTransformation() { Console.WriteLine("  observer: start"); }
    public override void Transformed(ModelData_Transformation theLocalTrsf, ModelData_Transformation theGlobalTrsf, double theValue) { Console.WriteLine($"  observer: moved {theValue}"); }
    public override void StopTransformation() { Console.WriteLine("  observer: stop"); }
  }

  static partial void View() {
    Console.WriteLine("== presentation (EvdaRexView)");
    var aScene = new ModelPrs_Scene();
    aScene.AddRoot(new ModelPrs_SceneNodeFactory().CreateGraph(VwModel(), ModelData_RepresentationMask.ModelData_RM_Any));
    var aNodes = new VwNodes();
    aScene.Accept(aNodes);
    Console.WriteLine($"scene: {aNodes.Nodes.Count} nodes (a root and one per part)");
    // The ?. skips nodes that have no geometry of their own.
    foreach (var aNode in aNodes.Nodes) aNode.Geometry()?.Accept(new VwGeometry());

    var aSelection = new ModelPrs_Selection(new Base_PublicObject.initialized());
    // Indices 1 and 2 assume the three nodes the scene line reports. The second entry carries a
    // body as the selected shape, so it reaches the other Visit overload.
    aSelection.Append(aNodes.Nodes[1]);
    aSelection.Append(aNodes.Nodes[2], new ModelData_Body());
    aSelection.Accept(new VwPicks());

    var aNode3 = aNodes.Nodes[1];
    // The transformation is set before the manipulator is attached to the node.
    aNode3.SetTransformation(new ModelData_Transformation(0, 4, 0));
    var aManipulator = new ModelPrs_Manipulator();
    // Registering first puts the observer in place for the mode change and the reset that follow.
    aManipulator.Register(new VwWatcher());
    aManipulator.AttachTo(aNode3);
    aManipulator.SetMode(ModelPrs_ManipulatorMode.ModelPrs_ManipulatorMode_Translation);
    aManipulator.ResetTransformation();

    var aFactory = new ModelPrs_MeasurementFactory();
    var aLow = VwFace(new ModelData_Plane(VwAxis(0, 0, 0, 1)));
    // aLow and aHigh are parallel planes 3 apart, and aWall's normal is along x, so it stands
    // perpendicular to aLow.
    var aHigh = VwFace(new ModelData_Plane(VwAxis(3, 0, 0, 1)));
    var aWall = VwFace(new ModelData_Plane(VwAxis(0, 1, 0, 0)));
    // A cylinder of radius 2.5, so its diameter is 5.
    var aPipe = VwFace(new ModelData_CylindricalSurface(VwAxis(0, 0, 0, 1), 2.5));
    Console.WriteLine($"measurements: distance {aFactory.CreateDistance(aLow, aHigh).Value()}, radius {aFactory.CreateMajorRadius(aPipe).Value()}, diameter {aFactory.CreateMajorDiameter(aPipe).Value()}, angle {aFactory.CreateAngle(aLow, aWall).Value()}");

    var aView = new ModelPrs_OffscreenViewPort();
    aView.AttachToScene(aScene);
    aView.Resize(32, 24);
    aView.FitAll();
    // The two colours form the gradient; TopColor below reads the first one back.
    aView.SetBackgroundStyle(new ModelPrs_BackgroundStyle(new ModelData_Color(0.9f, 0.9f, 1, 1), new ModelData_Color(0.2f, 0.2f, 0.4f, 1)));
    aView.Exploder().SetValue(0.25);
    aView.SetCameraProjectionType(ModelPrs_CameraProjectionType.ModelPrs_CameraProjectionType_Orthographic);
    var aPixMap = aView.GrabToPixMap();
    var aColour = aView.BackgroundStyle().TopColor();
    Console.WriteLine($"offscreen: pixmap {aPixMap.Width()}x{aPixMap.Height()}, {aPixMap.PixelData().Size()} bytes, gradient {aView.BackgroundStyle().IsGradient()} from ({aColour.R()}, {aColour.G()}, {aColour.B()}), exploder {aView.Exploder().Value()}, {aView.CameraProjectionType()}");
    string aPath = Path.Combine(Path.GetTempPath(), "evdarex-view.ppm");
    // The file is written by GrabToImage before FileInfo reads its size, since interpolation holes
    // run left to right; it is deleted right after.
    Console.WriteLine($"offscreen: image written {aView.GrabToImage(new Base_UTF16String(aPath))}, {new FileInfo(aPath).Length} bytes (binary PPM)");
    File.Delete(aPath);
  }
}
}

/*
 * Tests the OpenGL viewport's handling of input and camera changes. A recording Notifier counts
 * Update calls, logs each cursor type it is told to show, and keeps the last context-menu point.
 * View builds a viewport, checks that it cannot render before it has a scene, and attaches the
 * two-part scene from ViewTests. Drag sends a press, a move and a release from (10,10) to (30,15),
 * which is dx 20 and dy 5, and the manipulator expectations below are worked from that move. The
 * touch list, cursors and the resource manager are checked as well.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

namespace evdarex.Tests {

public class ViewOpenGlTests {
  class Notifier : ModelPrs_ViewPortNotifyer {
    public int Updates;
    public List<ModelPrs_CursorType> Cursors = new List<ModelPrs_CursorType>();
    public ModelData_Point2d Menu;
    /// <summary>
    /// The viewport calls Update when it wants a redraw, and these tests count those calls.
    /// </summary>
    public override void Update() { ++Updates; }
    public override void SetCursor(ModelPrs_Cursor theCursor) { Cursors.Add(theCursor.Type()); }
    public override void ShowContextMenu(ModelData_Point2d thePoint) { Menu = thePoint; }
  }

  static ModelData_Point2d At(double x, double y) => new ModelData_Point2d(x, y);
  const ModelPrs_MouseButton Left = ModelPrs_MouseButton.ModelPrs_MouseButton_Left, Right = ModelPrs_MouseButton.ModelPrs_MouseButton_Right;

  static ModelPrsOpenGl_ViewPort View(Notifier theNotifier) {
    var aView = new ModelPrsOpenGl_ViewPort(new IntPtr(1), theNotifier);
    var aScene = new ModelPrs_Scene();
    aScene.AddRoot(new ModelPrs_SceneNodeFactory().CreateGraph(ViewTests.TwoParts(), ModelData_RepresentationMask.ModelData_RM_Any));
    // Rendering fails while no scene is attached.
    Assert.False(aView.Render());
    Assert.True(aView.AttachToScene(aScene));
    return aView;
  }

  /// <summary>
  /// The drag moves 20 in x and 5 in y, and the button is held throughout.
  /// </summary>
  static void Drag(ModelPrsOpenGl_ViewPort theView, ModelPrs_MouseButton theButton) {
    theView.OnMouseDown(new ModelPrs_MouseEvent(At(10, 10), theButton));
    theView.OnMouseMove(new ModelPrs_MouseEvent(At(30, 15), theButton));
    theView.OnMouseUp(new ModelPrs_MouseEvent(At(30, 15), theButton));
  }

  [Fact]
  public void ViewPortAttachesResizesRendersAndFits() {
    var aNotifier = new Notifier();
    var aView = View(aNotifier);
    aView.Resize(640, 480);
    aView.FitAll(false);
    Assert.True(aView.IsAttachedToScene());
    Assert.True(aView.Render());
    // Across View, Resize, FitAll and Render the viewport asks for three redraws in total.
    Assert.Equal(3, aNotifier.Updates);
  }

  [Fact]
  public void DragsMoveTheCameraAsTheMouseModeSays() {
    var aNotifier = new Notifier();
    var aView = View(aNotifier);
    // The counter is reset so that only the drags below are counted.
    aNotifier.Updates = 0;
    // In the default mouse mode a left drag rotates and a right drag pans. Each drag shows its
    // mode's cursor on press and Arrow on release.
    Drag(aView, Left);
    Drag(aView, Right);
    // In zoom mode a left drag zooms to the point and shows the ZoomToPoint cursor.
    aView.SetMouseMode(ModelPrs_MouseMode.ModelPrs_MouseMode_Zoom);
    Drag(aView, Left);
    Assert.Equal(new[] {
      ModelPrs_CursorType.ModelPrs_CursorType_Rotation, ModelPrs_CursorType.ModelPrs_CursorType_Arrow,
      ModelPrs_CursorType.ModelPrs_CursorType_Pan, ModelPrs_CursorType.ModelPrs_CursorType_Arrow,
      ModelPrs_CursorType.ModelPrs_CursorType_ZoomToPoint, ModelPrs_CursorType.ModelPrs_CursorType_Arrow }, aNotifier.Cursors);
    // Each of the three drags asks for exactly one redraw.
    Assert.Equal(3, aNotifier.Updates);

    // With no mouse mode the camera stays and nothing is redrawn.
    aView.SetMouseMode(ModelPrs_MouseMode.ModelPrs_MouseMode_None);
    Drag(aView, Left);
    Assert.Equal(3, aNotifier.Updates);
    // A drag with no mouse mode adds no cursors either.
    Assert.Equal(6, aNotifier.Cursors.Count);
  }

  [Fact]
  public void RightClickWithoutMovingAsksForTheContextMenu() {
    var aNotifier = new Notifier();
    var aView = View(aNotifier);
    aView.OnMouseDown(new ModelPrs_MouseEvent(At(5, 6), Right));
    aView.OnMouseUp(new ModelPrs_MouseEvent(At(5, 6), Right));
    // A right press and release at the same point opens the menu at that point, so its Y is 6.
    Assert.Equal(6, aNotifier.Menu.Y());
  }

  class Watcher : ModelPrs_ManipulatorObserver {
    public List<string> Calls = new List<string>();
    public override void ModeChanged(ModelPrs_ManipulatorMode theMode, ModelData_Direction theDirection) { }
    public override void StartTransformation() { Calls.Add("start"); }
    /// <summary>
    /// Each move is logged with the X translation of the global transformation.
    /// </summary>
    public override void Transformed(ModelData_Transformation theLocalTrsf, ModelData_Transformation theGlobalTrsf, double theValue) { Calls.Add("moved " + theGlobalTrsf.Data(0, 3)); }
    public override void StopTransformation() { Calls.Add("stop"); }
  }

  [Fact]
  public void ManipulatorModeDragsTheAttachedNode() {
    var aView = View(new Notifier());
    var aNode = new ModelPrs_SceneNode();
    // The node starts at x 1.
    aNode.SetTransformation(new ModelData_Transformation(1, 0, 0));
    var aWatcher = new Watcher();
    var aManipulator = aView.Manipulator();
    aManipulator.Register(aWatcher);
    aManipulator.AttachTo(aNode);
    aView.SetMouseMode(ModelPrs_MouseMode.ModelPrs_MouseMode_Manipulator);
    Drag(aView, Left);
    // One translation drag gives one start, one move and one stop. X goes from 1 to 1 + 20 = 21.
    Assert.Equal(new[] { "start", "moved 21", "stop" }, aWatcher.Calls);
    // A screen dy of 5 moves the node to -5 in Y.
    Assert.Equal(-5, aNode.Transformation().Data(1, 3));
    // A rotation drag turns the node about Y by dx/100 rad, a scaling drag scales it by 1 + dx/100.
    aManipulator.SetMode(ModelPrs_ManipulatorMode.ModelPrs_ManipulatorMode_Rotation);
    Drag(aView, Left);
    // dx 20 gives a rotation of 20 / 100 = 0.2 rad, and entry (0,2) of the rotation about Y is
    // sin(0.2).
    Assert.Equal(Math.Sin(0.2), aNode.Transformation().Data(0, 2), 9);
    aManipulator.SetMode(ModelPrs_ManipulatorMode.ModelPrs_ManipulatorMode_Scaling);
    Drag(aView, Left);
    // The scale 1 + 20 / 100 = 1.2 multiplies the existing rotation, so entry (0,0) becomes 1.2
    // cos(0.2).
    Assert.Equal(1.2 * Math.Cos(0.2), aNode.Transformation().Data(0, 0), 9);
    // Rotating and scaling do not move the node's translation, which stays at X 21.
    Assert.Equal(21, aNode.Transformation().Data(0, 3));
  }

  [Fact]
  public void HoverRefreshesOnlyWithHighlighting() {
    var aNotifier = new Notifier();
    var aView = View(aNotifier);
    // The counter is reset so only hover events are counted.
    aNotifier.Updates = 0;
    aView.OnHoverEnter(new ModelPrs_HoverEvent(At(1, 1)));
    aView.SetHighlightEnabled(false);
    aView.OnHoverMove(new ModelPrs_HoverEvent(At(2, 2), ModelPrs_KeyboardModifier.ModelPrs_KeyboardModifier_Shift));
    aView.OnHoverLeave(new ModelPrs_HoverEvent(At(2, 2)));
    // Only the enter event, sent while highlighting was on, asks for a redraw. The move and the
    // leave come after highlighting is disabled, and the Shift modifier makes no difference.
    Assert.Equal(1, aNotifier.Updates);
  }

  [Fact]
  public void WheelZoomsAndReportsDegrees() {
    var aNotifier = new Notifier();
    var aView = View(aNotifier);
    var aWheel = new ModelPrs_WheelEvent(At(0, 0), 240, ModelPrs_KeyboardModifier.ModelPrs_KeyboardModifier_Ctrl);
    aView.OnWheel(aWheel);
    aView.OnWheel(new ModelPrs_WheelEvent(At(0, 0), 0));
    // Degrees is the wheel delta divided by 8, so 240 / 8 = 30.
    Assert.Equal(30, aWheel.Degrees());
    // The zero-delta wheel event sets no cursor, and the wheel never resets the cursor to Arrow.
    Assert.Equal(new[] { ModelPrs_CursorType.ModelPrs_CursorType_ZoomToPoint }, aNotifier.Cursors);
    // Both wheel events together ask for two redraws.
    Assert.Equal(2, aNotifier.Updates);
  }

  [Fact]
  public void TouchesActAsALeftDragOfTheFirstTouch() {
    var aNotifier = new Notifier();
    var aView = View(aNotifier);
    foreach (var aState in new[] { ModelPrs_TouchEvent.StateFlag.Pressed, ModelPrs_TouchEvent.StateFlag.Moved, ModelPrs_TouchEvent.StateFlag.Released })
      aView.OnTouch(new ModelPrs_TouchEvent(new ModelPrs_TouchList { new ModelPrs_Touch(At((int)aState * 10, 0), (int)aState) }));
    // A default-constructed touch event holds no touches.
    Assert.True(new ModelPrs_TouchEvent().IsEmpty());
    // The touches act as a left drag in rotation mode: a Rotation cursor, then Arrow on release.
    Assert.Equal(new[] { ModelPrs_CursorType.ModelPrs_CursorType_Rotation, ModelPrs_CursorType.ModelPrs_CursorType_Arrow }, aNotifier.Cursors);
    Assert.Equal(3, aNotifier.Updates);
  }

  [Fact]
  public void TouchListKeepsOrderThroughNodeOperations() {
    var aList = new ModelPrs_TouchList();
    const int Pressed = (int)ModelPrs_TouchEvent.StateFlag.Pressed;
    ModelPrs_Touch a = new ModelPrs_Touch(At(1, 0), Pressed), b = new ModelPrs_Touch(At(2, 0), Pressed), c = new ModelPrs_Touch(At(3, 0), Pressed);
    aList.AddLast(c);
    var aFirst = aList.AddFirst(a);
    // c is added last and a is added first, then b is placed after a's node, giving X order 1, 2,
    // 3.
    aList.AddAfter(aFirst, b);
    Assert.Equal(new[] { 1.0, 2, 3 }, aList.Select(t => t.Position().X()));
    Assert.True(aList.Remove(b));
    Assert.False(aList.Contains(b));
    Assert.Null(aList.Find(b));
    Assert.Equal(3, aList.Find(c).Value.Position().X());
    // This removes a, leaving only c.
    aList.RemoveFirst();
    Assert.Single(aList);
    var aNode = new ModelPrs_TouchList.ModelPrs_TouchListNode(b);
    // A node built around b and inserted before the first node ends up linked to c as its next
    // node.
    aList.AddBefore(aList.First, aNode);
    Assert.Equal(3, aNode.Next.Value.Position().X());
    a.Position().Dispose();
    // Disposing the point returned by Position leaves the touch intact, and a later call still
    // reads X 1.
    Assert.Equal(1, a.Position().X());
  }

  [Fact]
  public void CursorAndResourcePaths() {
    var aCursor = new ModelPrs_Cursor(ModelPrs_CursorType.ModelPrs_CursorType_Pan, new Base_UTF16String("pan.cur"));
    Assert.Equal(ModelPrs_CursorType.ModelPrs_CursorType_Pan, aCursor.Type());
    // The resource manager turns the cursor's resource name into an absolute path under a
    // resources directory.
    string aPath = ModelPrs_ResourceManager.Instance().Path(aCursor.Resource()).ToString();
    Assert.EndsWith("/resources/pan.cur", aPath);
    Assert.True(System.IO.Path.IsPathRooted(aPath));
    ModelPrs_ResourceManager.Instance().Dispose();
    // After the singleton is disposed, Instance still resolves the same path.
    Assert.Equal(aPath, ModelPrs_ResourceManager.Instance().Path(aCursor.Resource()).ToString());
  }
}
}

/*
 * Drives the OpenGL viewport with scripted input instead of a user, on the scene built from
 * VwModel. GlNotifier prints each callback, so the output shows which notifications each input
 * causes. Inputs are a left drag, a right click, a hover, a wheel step and a three-step touch
 * sequence. A cursor's resource name is also resolved through the resource manager.
 */
using System;

namespace evdarex.Example {

static partial class Program {
  class GlNotifier : ModelPrs_ViewPortNotifyer {
    public override void Update() { Console.WriteLine("  notifier: update"); }
    public override void SetCursor(ModelPrs_Cursor theCursor) { Console.WriteLine($"  notifier: cursor {theCursor.Type()}"); }
    public override void ShowContextMenu(ModelData_Point2d thePoint) { Console.WriteLine($"  notifier: context menu at ({thePoint.X()}, {thePoint.Y()})"); }
  }

  static partial void ViewOpenGl() {
    Console.WriteLine("== OpenGL viewport (EvdaRexViewOpenGl)");
    var aScene = new ModelPrs_Scene();
    aScene.AddRoot(new ModelPrs_SceneNodeFactory().CreateGraph(VwModel(), ModelData_RepresentationMask.ModelData_RM_Any));
    var aNotifier = new GlNotifier();
    // The handle passed is the constant 1, not one taken from a created window.
    var aView = new ModelPrsOpenGl_ViewPort(new IntPtr(1), aNotifier);
    Console.WriteLine($"attach: {aView.AttachToScene(aScene)}");
    aView.Resize(800, 600);
    aView.FitAll(false);
    Console.WriteLine($"render: {aView.Render()}");

    Console.WriteLine($"left drag in {aView.MouseMode()}:");
    // A left drag from (10, 10) to (40, 20), that is 30 across and 10 down, in the mouse mode
    // printed above.
    aView.OnMouseDown(new ModelPrs_MouseEvent(new ModelData_Point2d(10, 10), ModelPrs_MouseButton.ModelPrs_MouseButton_Left));
    aView.OnMouseMove(new ModelPrs_MouseEvent(new ModelData_Point2d(40, 20), ModelPrs_MouseButton.ModelPrs_MouseButton_Left));
    aView.OnMouseUp(new ModelPrs_MouseEvent(new ModelData_Point2d(40, 20), ModelPrs_MouseButton.ModelPrs_MouseButton_Left));
    Console.WriteLine("right click:");
    aView.OnMouseDown(new ModelPrs_MouseEvent(new ModelData_Point2d(5, 5), ModelPrs_MouseButton.ModelPrs_MouseButton_Right));
    aView.OnMouseUp(new ModelPrs_MouseEvent(new ModelData_Point2d(5, 5), ModelPrs_MouseButton.ModelPrs_MouseButton_Right));
    Console.WriteLine("hover and wheel:");
    aView.OnHoverMove(new ModelPrs_HoverEvent(new ModelData_Point2d(7, 7)));
    // 120 is the wheel delta of this single step.
    aView.OnWheel(new ModelPrs_WheelEvent(new ModelData_Point2d(7, 7), 120));
    Console.WriteLine("touch press, move, release:");
    foreach (var aState in new[] { ModelPrs_TouchEvent.StateFlag.Pressed, ModelPrs_TouchEvent.StateFlag.Moved, ModelPrs_TouchEvent.StateFlag.Released })
      aView.OnTouch(new ModelPrs_TouchEvent(new ModelPrs_TouchList { new ModelPrs_Touch(new ModelData_Point2d((int)aState * 10, 0), (int)aState) }));

    var aCursor = new ModelPrs_Cursor(ModelPrs_CursorType.ModelPrs_CursorType_Rotation, new Base_UTF16String("rotate.cur"));
    // Prints the cursor's resource name next to the path the resource manager maps it to.
    Console.WriteLine($"cursor: {aCursor.Type()}, resource {aCursor.Resource()} -> {ModelPrs_ResourceManager.Instance().Path(aCursor.Resource())}");
  }
}
}

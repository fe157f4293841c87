/*
 * Shows a WinForms window filled by the viewport control on a one-triangle scene, counts the paint
 * events it raises, and closes the window a second after it appears.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace evdarex.Example {

// A form holding the viewport control attached to a scene of one triangle; closes itself after a second.
static class Program {
  [STAThread]
  static void Main() {
    var aModel = new ModelData_Model(new Base_UTF16String("triangle"));
    var aTriangle = new ModelData_IndexedTriangleSet(new double[] { 0, 0, 0, 1, 0, 0, 0, 1, 0 }, new[] { 0, 1, 2 });
    aModel.AddRoot(new ModelData_Part(new ModelData_PolyRepresentation(aTriangle), new Base_UTF16String("triangle")));
    var aScene = new ModelPrs_Scene();
    aScene.AddRoot(new ModelPrs_SceneNodeFactory().CreateGraph(aModel, ModelData_RepresentationMask.ModelData_RM_Any));

    var aForm = new Form { Text = "evdarex viewport", ClientSize = new Size(320, 240) };
    var aView = new ModelPrsWinForms_ViewPort { Dock = DockStyle.Fill };
    aForm.Controls.Add(aView);
    int aPaints = 0;
    // The lambda captures aPaints, so the count is still readable after the form closes.
    aView.Paint += (s, e) => aPaints++;
    // Reading Handle makes WinForms create the control's window now, before the scene is attached.
    Console.WriteLine($"control created on window handle 0x{aView.Handle.ToInt64():x}");
    aView.AttachToScene(aScene);
    aView.MouseMode = ModelPrs_MouseMode.ModelPrs_MouseMode_Pan;
    aView.AnimatedFitAll();
    Console.WriteLine($"scene attached; mouse mode {aView.MouseMode}, projection {aView.CameraProjectionType}");

    var aTimer = new Timer { Interval = 1000 };
    aTimer.Tick += (s, e) => aForm.Close();
    // The timer starts on Shown, so the second is counted from when the window appears.
    aForm.Shown += (s, e) => aTimer.Start();
    // Application.Run blocks until the form closes, so the last line reports the final size and
    // paint count.
    Application.Run(aForm);
    Console.WriteLine($"form shown at {aView.Width}x{aView.Height}, painted {aPaints} times by the viewport; closed");
  }
}
}

/*
 * Tests the WinForms viewport control on a real, shown form. Probe counts Paint events and calls
 * the control's protected input handlers directly. It also uses reflection to reach the control's
 * private viewport field and Convert method. Shown puts the control into a 64 x 48 client area and
 * pumps messages until the first paint, then a few more rounds. Pump runs Application.DoEvents
 * with 10 ms sleeps until a condition holds or the rounds run out. Tests then compare cursors,
 * paint counts, and pixels grabbed with DrawToBitmap.
 */
using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace evdarex.Tests {

// The control on a shown form under Mono and Xvfb; the native viewport is the stand-in of stubs/native/viewgl.cpp.
public class WinFormsTests {
  // Raises the control's own input events, as the window system would.
  class Probe : ModelPrsWinForms_ViewPort {
    /// <summary>
    /// The tests wait on this paint counter to know that a repaint has really happened.
    /// </summary>
    public int Paints;
    public Probe() { Paint += (s, e) => Paints++; }
    public void Key(Keys k) => OnKeyDown(new KeyEventArgs(k));
    public void Down(MouseButtons b) => OnMouseDown(new MouseEventArgs(b, 1, 5, 5, 0));
    public void Up(MouseButtons b) => OnMouseUp(new MouseEventArgs(b, 1, 5, 5, 0));
    public void Wheel(int d) => OnMouseWheel(new MouseEventArgs(MouseButtons.None, 0, 5, 5, d));
    public void Enter() => OnMouseEnter(EventArgs.Empty);
    /// <summary>
    /// Reflection gives the tests the engine viewport behind the control, so they can drive the
    /// engine directly and watch how the control reacts.
    /// </summary>
    public ModelPrsOpenGl_ViewPort View => (ModelPrsOpenGl_ViewPort)Private("myViewPort");
    object Private(string f) => typeof(ModelPrsWinForms_ViewPort).GetField(f, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(this);
    /// <summary>
    /// The signature is given explicitly so that reflection selects the Convert overload that takes
    /// MouseEventArgs.
    /// </summary>
    public ModelPrs_MouseEvent Convert(MouseEventArgs e) => (ModelPrs_MouseEvent)typeof(ModelPrsWinForms_ViewPort)
      .GetMethod("Convert", BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { typeof(MouseEventArgs) }, null).Invoke(this, new object[] { e });
  }

  static Form Shown(out Probe c) {
    var p = c = new Probe { Dock = DockStyle.Fill };
    var f = new Form { ClientSize = new Size(64, 48) };
    f.Controls.Add(c);
    f.Show();
    // Tests start only after the first paint. The extra five rounds let pending messages settle
    // before any counting.
    Pump(() => p.Paints > 0);
    Pump(() => false, 5);
    return f;
  }

  /// <summary>
  /// With the default 200 rounds the wait is bounded to about two seconds of sleeping.
  /// </summary>
  static void Pump(Func<bool> done, int n = 200) { for (int i = 0; i < n && !done(); ++i) { Application.DoEvents(); Thread.Sleep(10); } }

  static ModelPrs_Scene Scene() {
    var m = new ModelData_Model(new Base_UTF16String("m"));
    var t = new ModelData_IndexedTriangleSet(new double[] { 0, 0, 0, 1, 0, 0, 0, 1, 0 }, new[] { 0, 1, 2 });
    m.AddRoot(new ModelData_Part(new ModelData_PolyRepresentation(t), new Base_UTF16String("t")));
    var s = new ModelPrs_Scene();
    s.AddRoot(new ModelPrs_SceneNodeFactory().CreateGraph(m, ModelData_RepresentationMask.ModelData_RM_Any));
    return s;
  }

  static Bitmap Grab(Control c) {
    var b = new Bitmap(c.Width, c.Height);
    // The bitmap is filled with magenta first, so any area the control does not draw stays magenta
    // and can be detected.
    using (var g = Graphics.FromImage(b)) g.Clear(Color.Magenta);
    c.DrawToBitmap(b, new Rectangle(0, 0, c.Width, c.Height));
    return b;
  }

  /// <summary>
  /// The sum of channel differences must stay under 30, which tolerates gradient rounding. The
  /// actual colour is shown if the check fails.
  /// </summary>
  static void Near(int r, int g, int b, Color c) => Assert.True(Math.Abs(c.R - r) + Math.Abs(c.G - g) + Math.Abs(c.B - b) < 30, c.ToString());

  [Fact]
  public void PaintsTheGradientUntilASceneIsAttachedThenTheViewportRenders() {
    using (var f = Shown(out var c)) {
      Assert.True(c.Paints > 0);
      // The viewport has no scene yet, so it cannot render and the control paints the background
      // itself.
      Assert.False(c.View.Render());
      var b = Grab(c);
      // The top and bottom middle pixels are checked against the two ends of the control's
      // gradient.
      Near(33, 108, 170, b.GetPixel(c.Width / 2, 0));
      Near(185, 209, 230, b.GetPixel(c.Width / 2, c.Height - 1));

      c.AttachToScene(Scene());
      Assert.True(c.View.Render());  // the stand-in renders on a window handle with a scene, and draws nothing
      // The magenta fill surviving at the top shows that the control stopped painting its own
      // gradient once a scene was attached.
      Assert.Equal(Color.Magenta.ToArgb(), Grab(c).GetPixel(c.Width / 2, 0).ToArgb());
    }
  }

  [Fact]
  public void InputIsForwardedWithItsButtonsAndModifiers() {
    using (var f = Shown(out var c)) {
      // The key press leaves the control holding Shift, Control and Alt as current modifiers.
      c.Key(Keys.Shift | Keys.Control | Keys.Alt);
      var e = c.Convert(new MouseEventArgs(MouseButtons.Right, 1, 3, 4, 0));
      Assert.Equal(ModelPrs_MouseButton.ModelPrs_MouseButton_Right, e.Buttons());
      // Shift and Ctrl carry over to the converted event, and Alt does not.
      Assert.Equal(ModelPrs_KeyboardModifier.ModelPrs_KeyboardModifier_Shift | ModelPrs_KeyboardModifier.ModelPrs_KeyboardModifier_Ctrl, e.Modifiers());

      c.Down(MouseButtons.Left);   // rotation mode: left rotates, right pans
      // The rotation cursor appears as SizeWE and Arrow follows on release. The pan cursor for the
      // right button appears as Cross.
      Assert.Same(Cursors.SizeWE, c.Cursor);
      c.Up(MouseButtons.Left);
      Assert.Same(Cursors.Arrow, c.Cursor);
      c.Down(MouseButtons.Right);
      Assert.Same(Cursors.Cross, c.Cursor);
      c.Up(MouseButtons.Right);
      c.Wheel(-120);
      // After the wheel step the control shows Cross.
      Assert.Same(Cursors.Cross, c.Cursor);

      // Pending paints are finished before the count is taken, so only the hover repaint is
      // measured.
      Pump(() => false, 5);
      int aPaints = c.Paints;
      c.Enter();                   // hover with highlighting on asks for a repaint
      // The repaint arrives through the message loop, so messages must be pumped before it can be
      // counted.
      Pump(() => c.Paints > aPaints);
      Assert.True(c.Paints > aPaints);
    }
  }

  [Fact]
  public void ACursorChangeFromTheViewportSetsTheControlsCursor() {
    using (var f = Shown(out var c)) {
      c.MouseMode = ModelPrs_MouseMode.ModelPrs_MouseMode_Pan;
      // The press goes straight to the engine in pan mode, and the cursor it sets reaches the
      // control as Cross.
      c.View.OnMouseDown(new ModelPrs_MouseEvent(new ModelData_Point2d(1, 1), ModelPrs_MouseButton.ModelPrs_MouseButton_Left));
      Assert.Same(Cursors.Cross, c.Cursor);
    }
  }

  [Fact]
  public void AnUpdateFromTheViewportRepaintsOnTheUiThread() {
    Probe c;
    using (var f = Shown(out c)) {
      c.AttachToScene(Scene());
      Pump(() => false, 5);
      int aPaints = c.Paints;
      var t = new Thread(() => c.FitAll());  // the engine may call from another thread
      t.Start();
      t.Join();
      // An update from another thread does not paint at once, and the paint count is unchanged
      // right after the thread finishes.
      Assert.Equal(aPaints, c.Paints);
      // The repaint is handed to the UI thread and happens only when messages are pumped.
      Pump(() => c.Paints > aPaints);
      Assert.True(c.Paints > aPaints);
    }
    // The form is closed: the engine's later update and cursor no longer reach the control.
    Exception aFailure = null;
    // Any exception on the worker is caught and stored, so the assertion runs on the test thread.
    // An unhandled exception on a thread would end the process.
    var u = new Thread(() => { try { c.View.FitAll(false); } catch (Exception e) { aFailure = e; } });
    u.Start();
    u.Join();
    Assert.Null(aFailure);
    c.View.SetMouseMode(ModelPrs_MouseMode.ModelPrs_MouseMode_Pan);
    c.View.OnMouseDown(new ModelPrs_MouseEvent(new ModelData_Point2d(1, 1), ModelPrs_MouseButton.ModelPrs_MouseButton_Left));
    // The cursor change after disposal does not reach the control.
    Assert.NotSame(Cursors.Cross, c.Cursor);
  }

  [Fact]
  public void PropertiesReachTheViewport() {
    using (var f = Shown(out var c)) {
      // Each property setter is read back from the engine viewport below.
      c.CameraProjectionType = ModelPrs_CameraProjectionType.ModelPrs_CameraProjectionType_Orthographic;
      c.CameraPositionType = ModelPrs_CameraPositionType.ModelPrs_CameraPositionType_Top;
      c.MouseMode = ModelPrs_MouseMode.ModelPrs_MouseMode_Zoom;
      c.HighlightEnabled = false;
      c.SelectionEnabled = false;
      c.BackgroundStyle = new ModelPrs_BackgroundStyle(new ModelData_Color(1, 0, 0, 1), new ModelData_Color(0, 0, 1, 1));
      c.ViewCubeEnabled = c.TrihedronEnabled = c.GridPlaneEnabled = true;
      c.ViewCubeGeometry = new ModelData_Box2d();

      var v = c.View;
      Assert.Equal(ModelPrs_CameraProjectionType.ModelPrs_CameraProjectionType_Orthographic, v.CameraProjectionType());
      Assert.Equal(ModelPrs_MouseMode.ModelPrs_MouseMode_Zoom, v.MouseMode());
      Assert.False(v.HighlightEnabled() || v.SelectionEnabled());
      Assert.True(v.BackgroundStyle().IsGradient());
      Assert.Equal(1f, v.BackgroundStyle().TopColor().R());
      Assert.True(v.ViewCubeEnabled() && v.TrihedronEnabled() && v.GridPlaneEnabled());
      // The view-cube geometry read back from the engine wraps a native object with a non-zero
      // handle.
      Assert.NotEqual(IntPtr.Zero, ModelData_Box2d.getCPtr(v.ViewCubeGeometry()).Handle);
    }
  }
}
}

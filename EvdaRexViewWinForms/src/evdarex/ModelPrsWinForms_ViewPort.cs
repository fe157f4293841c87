using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;

namespace evdarex {
    /// <summary>
    /// Viewport realization as a WinForms control.
    /// </summary>
    public class ModelPrsWinForms_ViewPort : UserControl {

        /// <summary>
        /// <c>ModelPrs_ViewPort</c> integration to the C# wrapper.
        /// </summary>
        private ModelPrsOpenGl_ViewPort myViewPort;

        /// <summary>
        /// Callback class, transfers callback events to C# wrapper interface.
        /// </summary>
        private ModelPrsCSharp_ViewPortNotifyer myViewPortNotifyer;

        /// <summary>
        /// The last keyboard modifyer as a bitfield.
        /// </summary>
        private ModelPrs_KeyboardModifier myLastModifiers;

        /// <summary>
        /// Default constructor.
        /// </summary>
        public ModelPrsWinForms_ViewPort ():
            base () {
                // Runs during construction, so the native viewport exists as soon as the control
                // is created outside the designer.
                Initialize();
        }

        /// <summary>
        /// Creates viewport inside of this control and subscribes to its events.
        /// </summary>
        public void Initialize () {
            // In the designer no viewport or notifier is created and input handlers are not
            // attached. Only Paint is hooked, so the gradient placeholder is drawn.
            if (System.ComponentModel.LicenseManager.UsageMode != LicenseUsageMode.Designtime) {
                // Forces window handle creation so that Handle below is valid for the OpenGL
                // context.
                CreateControl();

                // The engine renders straight into the window through OpenGL. A GDI back buffer
                // would be drawn over that output.
                DoubleBuffered = false;
                SetStyle(ControlStyles.UserPaint, true);

                // Create the wrapper for viewport notifications.
                myViewPortNotifyer = new ModelPrsCSharp_ViewPortNotifyer ();

                // Create the viewport. Get the redering context from this control's handle.
	            myViewPort = new ModelPrsOpenGl_ViewPort (Handle, myViewPortNotifyer);

                // The handlers below assume myViewPort is non-null. This holds because they are
                // subscribed only in the branch where it is created.
                MouseWheel += OnMouseWheel;
                MouseMove += OnMouseMove;
                MouseDown += OnMouseDown;
                MouseUp += OnMouseUp;
                MouseEnter += OnHoverEnter;
                MouseLeave += OnHoverLeave;
                KeyDown += OnKeyDown;
                KeyUp += OnKeyUp;
                Resize += OnResize;
                // Engine-driven redraw requests come in here and are marshalled to the UI thread
                // by OnAsyncPaint.
                myViewPortNotifyer.UpdateLater += OnAsyncPaint;
                myViewPortNotifyer.ChangeCursor += OnChangeCursor;
            }
            // Paint is hooked in both modes. OnPaint checks for a null viewport itself.
            Paint += OnPaint;
        }

        /// <summary>
        /// To avoid flickering, ignore background drawing. Background is drawn within <c>OnPaint</c> callback.
        /// </summary>
        /// <param name="pevent">Paint event arguments.</param>
        protected override void OnPaintBackground (PaintEventArgs pevent) {
        }

        /// <summary>
        /// Assigns the scene to the viewport.
        /// </summary>
        /// <param name="theScene">Scene.</param>
        public void AttachToScene (ModelPrs_Scene theScene) {
            // Once a scene is attached, OnPaint switches from the gradient placeholder to engine
            // rendering.
            myViewPort.AttachToScene (theScene);
        }


        /// <summary>
        /// Sets the camera direction to show all objects at one frame.
        /// </summary>
        public void FitAll () {
            myViewPort.FitAll (false);
        }

	    /// <summary>
	    /// Does the job of <c>FitAll</c> but animated.
	    /// </summary>
	    public void AnimatedFitAll () {
            myViewPort.FitAll (true);
        }

	    /// <summary>
	    /// Sets the camera direction to show the bounding box within a frame.
	    /// </summary>
	    /// <param name="theBox">3D space box.</param>
	    public void FitBox (ModelData_Box theBox) {
            myViewPort.FitBox (theBox, false);
        }

        /// <summary>
        /// Does the job of <c>FitBox</c> but animated.
        /// </summary>
        /// <param name="theBox">3D space box.</param>
	    public void AnimatedFitBox (ModelData_Box theBox) {
            myViewPort.FitBox (theBox, true);
        }

	    /// <summary>
	    /// The object managing the transformation of 3D objects in the <c>ModelPrs_MouseMode.ModelPrs_MouseMode_Manipulator</c> mode.
	    /// </summary>
	    public ModelPrs_Manipulator Manipulator {
            get { return myViewPort.Manipulator (); }
        }

        /// <summary>
        /// Returns the viewport's exploder object directly without caching it.
        /// </summary>
        public ModelPrs_Exploder Exploder {
            get { return myViewPort.Exploder (); }
        }

        /// <summary>
        /// The way the camera projects the 3D world onto the viewport.
        /// </summary>
        public ModelPrs_CameraProjectionType CameraProjectionType {
            get { return myViewPort.CameraProjectionType (); }
            set { myViewPort.SetCameraProjectionType (value); }
        }

	    /// <summary>
	    /// The camera position.
	    /// </summary>
        public ModelPrs_CameraPositionType CameraPositionType {
            // Write-only, because the viewport exposes no getter for the position type.
            set { myViewPort.SetCameraPositionType (value); }
        }

	    /// <summary>
	    /// Current mouse interaction mode.
	    /// </summary>
        public ModelPrs_MouseMode MouseMode {
            get { return myViewPort.MouseMode (); }
            set { myViewPort.SetMouseMode (value); }
        }

	    /// <summary>
	    /// Enables or disables highlight of 3D objects.
	    /// </summary>
        public Boolean HighlightEnabled {
            get { return myViewPort.HighlightEnabled (); }
            set { myViewPort.SetHighlightEnabled (value); }
        }

	    /// <summary>
	    /// Enables or disables selection of 3D objects.
	    /// </summary>
        public Boolean SelectionEnabled {
            get { return myViewPort.SelectionEnabled (); }
            set { myViewPort.SetSelectionEnabled (value); }
        }

        /// <summary>
        /// Background type - solid, linear gradient, or cubemap.
        /// </summary>
        public ModelPrs_BackgroundStyle BackgroundStyle {
            get { return myViewPort.BackgroundStyle(); }
            set { myViewPort.SetBackgroundStyle (value); }
        }

        /// <summary>
        /// Type of the clickable view cube object - ball or cube.
        /// </summary>
        public ModelPrs_ViewCubeStyle ViewCubeStyle {
            get { return myViewPort.ViewCubeStyle (); }
            set { myViewPort.SetViewCubeStyle (value); }
        }

        /// <summary>
        /// Enable or disable the clickable view cube object.
        /// </summary>
        public Boolean ViewCubeEnabled {
            get { return myViewPort.ViewCubeEnabled (); }
            set { myViewPort.SetViewCubeEnabled (value); }
        }

        /// <summary>
        /// The clickable view cube object position and size.
        /// </summary>
        public ModelData_Box2d ViewCubeGeometry {
            get { return myViewPort.ViewCubeGeometry (); }
            set { myViewPort.SetViewCubeGeometry (value); }
        }

        /// <summary>
        /// Enables or disables the stationary camera origin axes (Trihedron).
        /// </summary>
        public Boolean TrihedronEnabled {
            get { return myViewPort.TrihedronEnabled (); }
            set { myViewPort.SetTrihedronEnabled (value); }
        }

        /// <summary>
        /// Enables or disables the grid plane.
        /// </summary>
        public Boolean GridPlaneEnabled {
            get { return myViewPort.GridPlaneEnabled (); }
            set { myViewPort.SetGridPlaneEnabled (value); }
        }

        /// <summary>
        /// Callback of the Resize event.
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">Event arguments.</param>
        protected void OnResize (Object sender, EventArgs e) {
            // Width and Height are non-negative for a WinForms control, so the casts to UInt32 do
            // not wrap.
            myViewPort.Resize ((UInt32)Width, (UInt32)Height);
        }

        /// <summary>
        /// Callback of the Paint event.
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">Event arguments.</param>
        protected void OnPaint (Object sender, PaintEventArgs e) {
            // view can be absent in case of disabled OGL support
	        if (myViewPort != null && myViewPort.IsAttachedToScene ()) {
                DoPaint ();
            } else {
                // A vertical gradient at 90 degrees, from dark blue at the top to light blue at
                // the bottom. It fills the client area while no scene is attached or no viewport
                // exists.
                using (LinearGradientBrush lgBrush = new LinearGradientBrush (DisplayRectangle, Color.FromArgb (255, 33, 108, 170), 
                    Color.FromArgb (255, 185, 209, 230), 90f)) {
                    // OnPaintBackground is empty, so this fill is the only thing that clears the area
                    // before a scene is attached.
                    e.Graphics.FillRectangle (lgBrush, DisplayRectangle);
                }
            }
        }

        /// <summary>
        /// Paint command.
        /// </summary>
        protected void DoPaint () {
            myViewPort.Render ();
        }

        /// <summary>
        /// Additional update - asynchronous paint. It's used when data is updated from the application thread.
        /// </summary>
        protected void OnAsyncPaint () {
            // BeginInvoke queues Refresh on the UI thread without blocking the engine's calling
            // thread. It throws if the window handle no longer exists, so a request that comes
            // once the form has closed is dropped.
            if (IsHandleCreated) {
                BeginInvoke ((MethodInvoker) (() => { Refresh (); }));
            }
        }

        /// <summary>
        /// Unsubscribes from the viewport's notifications, which may outlive this control.
        /// </summary>
        /// <param name="disposing">True when called from <c>Dispose</c>.</param>
        protected override void Dispose (bool disposing) {
            if (disposing && myViewPortNotifyer != null) {
                myViewPortNotifyer.UpdateLater -= OnAsyncPaint;
                myViewPortNotifyer.ChangeCursor -= OnChangeCursor;
            }
            base.Dispose (disposing);
        }

	    /// <summary>
	    /// Translates mouse event to the owned format.
	    /// </summary>
	    /// <param name="e">Mouse event arguments.</param>
	    /// <returns>evdarex MouseEvent</returns>
        private ModelPrs_MouseEvent Convert (MouseEventArgs e) {
            // Coordinates are in client pixels, with Y growing downward as WinForms reports them.
            ModelData_Point2d aPoint2d = new ModelData_Point2d (e.X, e.Y);
            return new ModelPrs_MouseEvent (aPoint2d, Buttons (e), myLastModifiers);
        }

	    /// <summary>
	    /// Translates drawing point to the owned format.
	    /// </summary>
	    /// <param name="p">Reference point.</param>
	    /// <returns>evdarex <c>MouseEvent</c>.</returns>
        private ModelPrs_MouseEvent Convert (Point p) {
            ModelData_Point2d aPoint2d = new ModelData_Point2d (p.X, p.Y);
            // Used for enter and leave events, which carry no button state, so buttons are always
            // reported as none.
            return new ModelPrs_MouseEvent (aPoint2d, ModelPrs_MouseButton.ModelPrs_MouseButton_None, myLastModifiers);
        }

	    /// <summary>
	    /// Translates C# mouse buttons to evdarex.
	    /// </summary>
	    /// <param name="e">Mouse events arguments.</param>
	    /// <returns>Mouse buttons as a bitfield.</returns>
        private ModelPrs_MouseButton Buttons (MouseEventArgs e) {
            ModelPrs_MouseButton aButtons = ModelPrs_MouseButton.ModelPrs_MouseButton_None;
            // A flag test, so a chord such as left plus right maps to both.
            // Middle and extra buttons are ignored.
            if ((e.Button & MouseButtons.Left) != 0) {
                aButtons |= ModelPrs_MouseButton.ModelPrs_MouseButton_Left;
            }
            if ((e.Button & MouseButtons.Right) != 0) {
                aButtons |= ModelPrs_MouseButton.ModelPrs_MouseButton_Right;
            }
            return aButtons;
        }

	    /// <summary>
	    /// Translates modifiers to evdarex.
	    /// </summary>
	    /// <param name="e">Keyboard event arguments.</param>
	    /// <returns>Keyboard modifiers as a bitfield.</returns>
        private ModelPrs_KeyboardModifier Modifiers (KeyEventArgs e) {
            // Only Shift and Ctrl are forwarded; Alt is dropped.
            ModelPrs_KeyboardModifier aModifiers = ModelPrs_KeyboardModifier.ModelPrs_KeyboardModifier_None;
            if (e.Shift) {
                aModifiers |= ModelPrs_KeyboardModifier.ModelPrs_KeyboardModifier_Shift;
            }
            if (e.Control) {
                aModifiers |= ModelPrs_KeyboardModifier.ModelPrs_KeyboardModifier_Ctrl;
            }
            return aModifiers;
        }

        /// <summary>
        /// Key down callback. Updates the last modifiers bitfield.
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">Event arguments.</param>
        private void OnKeyDown (object sender, KeyEventArgs e) {
            // The modifier state is recorded here and reused by later mouse events. Key events
            // reach this control only while it has focus, so a modifier pressed elsewhere is not
            // seen.
            myLastModifiers = Modifiers(e);
        }

        /// <summary>
        /// Key up callback. Updates the last modifiers bitfield.
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">Event arguments.</param>
        private void OnKeyUp (object sender, KeyEventArgs e) {
            myLastModifiers = Modifiers(e);
        }

        /// <summary>
        /// Mouse button up callback.
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">Event arguments.</param>
        private void OnMouseUp (object sender, MouseEventArgs e) {
            myViewPort.OnMouseUp (Convert (e));
        }

        /// <summary>
        /// Mouse move callback.
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">Event arguments.</param>
        private void OnMouseMove (object sender, MouseEventArgs e) {
            // Dragging with a mapped button goes to OnMouseMove. Motion with no button, or with an
            // unmapped one, goes to OnHoverMove as a hover.
            if (Buttons(e) != ModelPrs_MouseButton.ModelPrs_MouseButton_None) {
                myViewPort.OnMouseMove (Convert (e));
            } else {
                myViewPort.OnHoverMove(Convert(e));
            }
        }

        /// <summary>
        /// Mouse button down callback.
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">Event arguments.</param>
        private void OnMouseDown (object sender, MouseEventArgs e) {
            myViewPort.OnMouseDown (Convert (e));
        }

        /// <summary>
        /// Callback.
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">Event arguments.</param>
        private void OnHoverEnter (object sender, EventArgs e) {
            // The pointer position is read at the time the event is handled, because MouseEnter
            // and MouseLeave carry no coordinates.
            myViewPort.OnHoverEnter(CurrentPositionEvent ());
        }

        /// <summary>
        /// Callback.
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">Event arguments.</param>
        private void OnHoverLeave (object sender, EventArgs e) {
            myViewPort.OnHoverLeave (CurrentPositionEvent ());
        }
        
        private ModelPrs_MouseEvent CurrentPositionEvent() {
            Point aPoint = PointToClient(MousePosition);
            return Convert(aPoint);
        }

        /// <summary>
        /// Mouse scroll callback.
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">Event arguments.</param>
	    public void OnMouseWheel (object sender, MouseEventArgs e) {
            ModelData_Point2d aPoint2d = new ModelData_Point2d (e.X, e.Y);
            // Delta is passed through raw, in multiples of 120 per wheel notch, for example -240
            // for two notches toward the user. Keyboard modifiers are not sent.
            ModelPrs_WheelEvent aWheelEvent = new ModelPrs_WheelEvent (aPoint2d, e.Delta);
            myViewPort.OnWheel (aWheelEvent);
        }

        /// <summary>
        /// This sets the control's cursor to the given one.
        /// </summary>
        void OnChangeCursor(Cursor theCursor) {
            Cursor = theCursor;
        }
    }
}

using System;
using System.IO;
using System.Windows.Forms;

namespace evdarex {

    /// <summary>
    /// C# implementation of the <c>ModelPrs_ViewPortNotifyer</c> interface.
    /// </summary>
    public class ModelPrsCSharp_ViewPortNotifyer : ModelPrs_ViewPortNotifyer {

        /// <summary>
        /// Viewport update notification.
        /// </summary>
        public delegate void VoidEventHandler ();

        /// <summary>
        /// Context menu point of origin.
        /// </summary>
        /// <param name="thePoint">Menu working point.</param>
        public delegate void PointEventHandler (ModelData_Point2d thePoint);

        /// <summary>
        /// Viewport cursor change notification.
        /// </summary>
        /// <param name="theCursorType">Cursor description.</param>
        public delegate void CursorEventHandler (Cursor theCursorType);

        /// <summary>
        /// Viewport update notification.
        /// Async paint delegate - when data is changed from application thread,
        /// this delegate is called to invoke asynchronous redrawing.
        /// </summary>
        public event VoidEventHandler UpdateLater;

        /// <summary>
        /// Raised from ShowContextMenu with the point passed by the viewport. Nothing happens when
        /// no handler is subscribed.
        /// </summary>
        public event PointEventHandler ShowMenuAtPoint;

        /// <summary>
        /// Raised from SetCursor with a WinForms cursor already converted from the engine's cursor
        /// description.
        /// </summary>
        public event CursorEventHandler ChangeCursor;

        public ModelPrsCSharp_ViewPortNotifyer () {
        }

        /// <summary>
        /// Loads a cursor from a file whose path the resource manager resolves from the resource
        /// name; the Cursor constructor throws if that file cannot be read.
        /// </summary>
        private Cursor MakeCursor (Base_UTF16String theCursorResource) {
            Base_UTF16String aPath = ModelPrs_ResourceManager.Instance ().Path (theCursorResource);
            return new Cursor (aPath.ToString ());
        }

        /// <summary>
        /// A non-empty resource name always takes priority over the cursor type. Only when it is
        /// empty is the type mapped to a stock cursor.
        /// </summary>
        private Cursor Convert (ModelPrs_Cursor theCursor) {
            Base_UTF16String aResource = theCursor.Resource ();
            if (!aResource.IsEmpty ()) {
                return MakeCursor (aResource);
            }

            // Arrow is the fallback for any cursor type not listed in the switch.
            Cursor aCursor = Cursors.Arrow;
            switch (theCursor.Type ()) {
                case ModelPrs_CursorType.ModelPrs_CursorType_Arrow:
                    aCursor = Cursors.Arrow;
                    break;
                // Pan and zoom-to-point both map to the cross cursor, so the two modes look the
                // same on screen.
                case ModelPrs_CursorType.ModelPrs_CursorType_Pan:
                    aCursor = Cursors.Cross;
                    break;
                case ModelPrs_CursorType.ModelPrs_CursorType_ZoomToPoint:
                    aCursor = Cursors.Cross;
                    break;
                case ModelPrs_CursorType.ModelPrs_CursorType_Rotation:
                    aCursor = Cursors.SizeWE;
                    break;
            }
            return aCursor;
        }

        public override void SetCursor (ModelPrs_Cursor theCursor) {
            if (ChangeCursor != null) {
                // Conversion only runs when someone listens, so a cursor file is never loaded
                // without a subscriber.
                Cursor aCursor = Convert (theCursor);
                ChangeCursor (aCursor);
            }
        }

        public override void ShowContextMenu (ModelData_Point2d thePoint) {
            if (ShowMenuAtPoint != null) {
                ShowMenuAtPoint (thePoint);
            }
        }

        /// <summary>
        /// Start the redrawing thread.
        /// Async paint - asynchronous redrawing. It's used when data is updated from the application thread.
        /// </summary>
        public override void Update () {
            // The engine may call this from a thread other than the UI thread. Subscribers must
            // marshal to their own thread before touching controls. The handler is read once, as
            // the last subscriber may leave on the UI thread meanwhile.
            VoidEventHandler anUpdateLater = UpdateLater;
            if (anUpdateLater != null) {
                anUpdateLater ();
            }
        }
    }
}

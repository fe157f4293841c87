/*
 * Wraps a native OpenGL viewport behind a handle so managed code can drive rendering, the camera,
 * display options and input. The window constructor creates the native viewport and marks it as
 * owned. Each wrapper method passes swigCPtr to a matching native entry point and converts the
 * result. Calls that take wrapped objects then check SWIGPendingException and rethrow it as a
 * managed exception. Dispose releases the native viewport at most once and then runs the base
 * cleanup; after that, every call passes a zero handle.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelPrsOpenGl_ViewPort : Base_PublicObject {
  /// <summary>
  /// Handle to this class's own native object, kept apart from the upcast pointer given to the
  /// base. HandleRef keeps this wrapper from being collected while a native call is running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Adopts an existing native pointer: the base receives the upcast pointer and this class keeps
  /// cPtr. cMemoryOwn decides whether Dispose deletes the object.
  /// </summary>
  public ModelPrsOpenGl_ViewPort(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelPrsOpenGl_ViewPort obj) {
    // A null wrapper maps to a zero handle, so a null argument reaches native code as a null
    // pointer instead of throwing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls so the native delete cannot run twice at once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The inherited ownership flag is cleared before the delete, so a repeated Dispose skips
          // the delete.
          swigCMemOwn = false;
          EvdaRexViewOpenGlPINVOKE.delete_ModelPrsOpenGl_ViewPort(swigCPtr);
        }
        // Zeroing the handle makes later Dispose calls skip this block, even when the object was
        // never owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base cleanup runs on every Dispose, including calls made after the handle is already
      // zero.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates a native viewport for the given window handle and notifier, and owns it. A null
  /// notifier is passed as a zero pointer.
  /// </summary>
  public ModelPrsOpenGl_ViewPort(IntPtr theWindow, ModelPrs_ViewPortNotifyer theNotifyer) : this(EvdaRexViewOpenGlPINVOKE.new_ModelPrsOpenGl_ViewPort(theWindow, ModelPrs_ViewPortNotifyer.getCPtr(theNotifyer)), true) {
    // A pending native error is rethrown only after the chained constructor has already stored the
    // pointer.
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool AttachToScene(ModelPrs_Scene theScene) {
    // The native result is read first, but if an exception is pending it is thrown instead of
    // returning that result.
    bool ret = EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_AttachToScene(swigCPtr, ModelPrs_Scene.getCPtr(theScene));
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsAttachedToScene() {
    bool ret = EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_IsAttachedToScene(swigCPtr);
    return ret;
  }

  public bool Render() {
    // Returns the native success flag as is; no pending-exception check follows this call, unlike
    // AttachToScene.
    bool ret = EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_Render(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The uint parameters rule out a negative width or height at the call site; zero passes through
  /// unchanged.
  /// </summary>
  public void Resize(uint theWidth, uint theHeight) {
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_Resize(swigCPtr, theWidth, theHeight);
  }

  public void FitAll(bool theUseAnimation) {
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_FitAll(swigCPtr, theUseAnimation);
  }

  public void FitBox(ModelData_Box theBox, bool theUseAnimation) {
    // A null box reaches native code as a zero pointer; the pending-exception check runs
    // afterwards.
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_FitBox(swigCPtr, ModelData_Box.getCPtr(theBox), theUseAnimation);
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelPrs_MouseMode MouseMode() {
    // The native int is cast back with no range check, so a value outside ModelPrs_MouseMode comes
    // back as an undefined enum value rather than an error.
    ModelPrs_MouseMode ret = (ModelPrs_MouseMode)EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_MouseMode(swigCPtr);
    return ret;
  }

  public void SetMouseMode(ModelPrs_MouseMode theMode) {
    // The enum travels to native code as its int value; CameraProjectionType and the position type
    // below are converted the same way.
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_SetMouseMode(swigCPtr, (int)theMode);
  }

  public ModelPrs_CameraProjectionType CameraProjectionType() {
    ModelPrs_CameraProjectionType ret = (ModelPrs_CameraProjectionType)EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_CameraProjectionType(swigCPtr);
    return ret;
  }

  public void SetCameraProjectionType(ModelPrs_CameraProjectionType theProjectionType) {
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_SetCameraProjectionType(swigCPtr, (int)theProjectionType);
  }

  public void SetCameraPositionType(ModelPrs_CameraPositionType thePositionType) {
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_SetCameraPositionType(swigCPtr, (int)thePositionType);
  }

  public bool HighlightEnabled() {
    bool ret = EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_HighlightEnabled(swigCPtr);
    return ret;
  }

  public void SetHighlightEnabled(bool theEnabled) {
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_SetHighlightEnabled(swigCPtr, theEnabled);
  }

  public bool SelectionEnabled() {
    bool ret = EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_SelectionEnabled(swigCPtr);
    return ret;
  }

  public void SetSelectionEnabled(bool theEnabled) {
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_SetSelectionEnabled(swigCPtr, theEnabled);
  }

  public double DevicePixelRatio() {
    double ret = EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_DevicePixelRatio(swigCPtr);
    return ret;
  }

  public void SetDevicePixelRatio(double theRatio) {
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_SetDevicePixelRatio(swigCPtr, theRatio);
  }

  public ModelPrs_BackgroundStyle BackgroundStyle() {
    IntPtr cPtr = EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_BackgroundStyle(swigCPtr);
    // The wrapper is created with ownership set to true, and each call yields a fresh wrapper.
    return new ModelPrs_BackgroundStyle(cPtr, true);
  }

  public void SetBackgroundStyle(ModelPrs_BackgroundStyle theStyle) {
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_SetBackgroundStyle(swigCPtr, ModelPrs_BackgroundStyle.getCPtr(theStyle));
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelPrs_ViewCubeStyle ViewCubeStyle() {
    IntPtr cPtr = EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_ViewCubeStyle(swigCPtr);
    // Like BackgroundStyle, this returns a new owning wrapper on every call.
    return new ModelPrs_ViewCubeStyle(cPtr, true);
  }

  public void SetViewCubeStyle(ModelPrs_ViewCubeStyle theStyle) {
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_SetViewCubeStyle(swigCPtr, ModelPrs_ViewCubeStyle.getCPtr(theStyle));
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Box2d ViewCubeGeometry() {
    IntPtr cPtr = EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_ViewCubeGeometry(swigCPtr);
    // The geometry comes back as a new owning Box2d wrapper on each call.
    return new ModelData_Box2d(cPtr, true);
  }

  public void SetViewCubeGeometry(ModelData_Box2d theBox) {
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_SetViewCubeGeometry(swigCPtr, ModelData_Box2d.getCPtr(theBox));
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ViewCubeEnabled() {
    bool ret = EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_ViewCubeEnabled(swigCPtr);
    return ret;
  }

  public void SetViewCubeEnabled(bool theEnabled) {
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_SetViewCubeEnabled(swigCPtr, theEnabled);
  }

  public bool TrihedronEnabled() {
    bool ret = EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_TrihedronEnabled(swigCPtr);
    return ret;
  }

  public void SetTrihedronEnabled(bool theEnabled) {
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_SetTrihedronEnabled(swigCPtr, theEnabled);
  }

  public bool GridPlaneEnabled() {
    bool ret = EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_GridPlaneEnabled(swigCPtr);
    return ret;
  }

  public void SetGridPlaneEnabled(bool theEnabled) {
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_SetGridPlaneEnabled(swigCPtr, theEnabled);
  }

  public ModelPrs_Manipulator Manipulator() {
    IntPtr cPtr = EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_Manipulator(swigCPtr);
    // A zero pointer means there is no manipulator and becomes null; otherwise the returned
    // wrapper takes ownership.
    return (cPtr == IntPtr.Zero) ? null : new ModelPrs_Manipulator(cPtr, true);
  }

  public ModelPrs_Exploder Exploder() {
    // The wrapper is created with ownership set to false, so disposing it leaves the native
    // exploder alone. There is no zero-pointer check here, unlike Manipulator.
    ModelPrs_Exploder ret = new ModelPrs_Exploder(EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_Exploder(swigCPtr), false);
    return ret;
  }

  public void OnHoverEnter(ModelPrs_HoverEvent theEvent) {
    // The hover, mouse, wheel and touch handlers share one pattern: forward the event's handle,
    // then rethrow any pending native exception.
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_OnHoverEnter(swigCPtr, ModelPrs_HoverEvent.getCPtr(theEvent));
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnHoverMove(ModelPrs_HoverEvent theEvent) {
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_OnHoverMove(swigCPtr, ModelPrs_HoverEvent.getCPtr(theEvent));
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnHoverLeave(ModelPrs_HoverEvent theEvent) {
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_OnHoverLeave(swigCPtr, ModelPrs_HoverEvent.getCPtr(theEvent));
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnMouseMove(ModelPrs_MouseEvent theEvent) {
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_OnMouseMove(swigCPtr, ModelPrs_MouseEvent.getCPtr(theEvent));
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnMouseDown(ModelPrs_MouseEvent theEvent) {
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_OnMouseDown(swigCPtr, ModelPrs_MouseEvent.getCPtr(theEvent));
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnMouseUp(ModelPrs_MouseEvent theEvent) {
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_OnMouseUp(swigCPtr, ModelPrs_MouseEvent.getCPtr(theEvent));
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnWheel(ModelPrs_WheelEvent theEvent) {
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_OnWheel(swigCPtr, ModelPrs_WheelEvent.getCPtr(theEvent));
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public void OnTouch(ModelPrs_TouchEvent theEvent) {
    EvdaRexViewOpenGlPINVOKE.ModelPrsOpenGl_ViewPort_OnTouch(swigCPtr, ModelPrs_TouchEvent.getCPtr(theEvent));
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

}

}

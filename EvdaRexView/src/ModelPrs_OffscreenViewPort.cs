/*
 * Renders a scene without a window. A caller attaches a scene, sets a pixel size, arranges the
 * camera, view cube and background, and grabs the rendered result either as an image file or as a
 * pixel map. Every method forwards to the native viewport. Methods that take object arguments
 * check afterwards for an error recorded natively and rethrow it as a managed exception. Methods
 * taking only numbers, enums or booleans make no such check.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelPrs_OffscreenViewPort : Base_PublicObject {
  internal new HandleRef swigCPtr;

  public ModelPrs_OffscreenViewPort(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexViewPINVOKE.ModelPrs_OffscreenViewPort_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelPrs_OffscreenViewPort obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The ownership flag is cleared before the native delete and the handle is zeroed afterwards, so
  /// repeated calls delete the native object at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewPINVOKE.delete_ModelPrs_OffscreenViewPort(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelPrs_OffscreenViewPort() : this(EvdaRexViewPINVOKE.new_ModelPrs_OffscreenViewPort(), true) {
  }

  public bool AttachToScene(ModelPrs_Scene theScene) {
    // If a native error is pending it is thrown, and the bool result is never returned.
    bool ret = EvdaRexViewPINVOKE.ModelPrs_OffscreenViewPort_AttachToScene(swigCPtr, ModelPrs_Scene.getCPtr(theScene));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Resize(uint theWidth, uint theHeight) {
    // Width and height are unsigned, so a negative size cannot be passed from managed code.
    EvdaRexViewPINVOKE.ModelPrs_OffscreenViewPort_Resize(swigCPtr, theWidth, theHeight);
  }

  public bool GrabToImage(Base_UTF16String thePath) {
    // The path is passed as a Base_UTF16String handle, and a null path reaches native code as a
    // zero handle.
    bool ret = EvdaRexViewPINVOKE.ModelPrs_OffscreenViewPort_GrabToImage(swigCPtr, Base_UTF16String.getCPtr(thePath));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelData_PixMap GrabToPixMap() {
    IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_OffscreenViewPort_GrabToPixMap(swigCPtr);
    // A zero pointer yields null, so callers must check the pixel map before using it.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PixMap(cPtr, true);
  }

  public void FitAll() {
    EvdaRexViewPINVOKE.ModelPrs_OffscreenViewPort_FitAll(swigCPtr);
  }

  public void FitBox(ModelData_Box theBox) {
    EvdaRexViewPINVOKE.ModelPrs_OffscreenViewPort_FitBox(swigCPtr, ModelData_Box.getCPtr(theBox));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  public void RotateToAngle(ModelPrs_AxisType theType, double theAngle) {
    // The axis is cast to an int and the angle is passed unchanged, so its unit is whatever the
    // native side expects.
    EvdaRexViewPINVOKE.ModelPrs_OffscreenViewPort_RotateToAngle(swigCPtr, (int)theType, theAngle);
  }

  public ModelPrs_BackgroundStyle BackgroundStyle() {
    IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_OffscreenViewPort_BackgroundStyle(swigCPtr);
    // There is no zero check here: a style wrapper owning the returned pointer is always created,
    // as with ViewCubeStyle, ViewCubeGeometry and Exploder.
    return new ModelPrs_BackgroundStyle(cPtr, true);
  }

  public void SetBackgroundStyle(ModelPrs_BackgroundStyle theStyle) {
    EvdaRexViewPINVOKE.ModelPrs_OffscreenViewPort_SetBackgroundStyle(swigCPtr, ModelPrs_BackgroundStyle.getCPtr(theStyle));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelPrs_ViewCubeStyle ViewCubeStyle() {
    IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_OffscreenViewPort_ViewCubeStyle(swigCPtr);
    return new ModelPrs_ViewCubeStyle(cPtr, true);
  }

  public void SetViewCubeStyle(ModelPrs_ViewCubeStyle theStyle) {
    EvdaRexViewPINVOKE.ModelPrs_OffscreenViewPort_SetViewCubeStyle(swigCPtr, ModelPrs_ViewCubeStyle.getCPtr(theStyle));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Box2d ViewCubeGeometry() {
    IntPtr cPtr = EvdaRexViewPINVOKE.ModelPrs_OffscreenViewPort_ViewCubeGeometry(swigCPtr);
    return new ModelData_Box2d(cPtr, true);
  }

  public void SetViewCubeGeometry(ModelData_Box2d theBox) {
    EvdaRexViewPINVOKE.ModelPrs_OffscreenViewPort_SetViewCubeGeometry(swigCPtr, ModelData_Box2d.getCPtr(theBox));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool ViewCubeEnabled() {
    bool ret = EvdaRexViewPINVOKE.ModelPrs_OffscreenViewPort_ViewCubeEnabled(swigCPtr);
    return ret;
  }

  public void SetViewCubeEnabled(bool theEnabled) {
    EvdaRexViewPINVOKE.ModelPrs_OffscreenViewPort_SetViewCubeEnabled(swigCPtr, theEnabled);
  }

  public ModelPrs_CameraProjectionType CameraProjectionType() {
    ModelPrs_CameraProjectionType ret = (ModelPrs_CameraProjectionType)EvdaRexViewPINVOKE.ModelPrs_OffscreenViewPort_CameraProjectionType(swigCPtr);
    return ret;
  }

  public void SetCameraProjectionType(ModelPrs_CameraProjectionType theProjectionType) {
    // Projection and position types both cross as ints, but only the projection type can be read
    // back; there is no getter for the position type.
    EvdaRexViewPINVOKE.ModelPrs_OffscreenViewPort_SetCameraProjectionType(swigCPtr, (int)theProjectionType);
  }

  public void SetCameraPositionType(ModelPrs_CameraPositionType thePositionType) {
    EvdaRexViewPINVOKE.ModelPrs_OffscreenViewPort_SetCameraPositionType(swigCPtr, (int)thePositionType);
  }

  public void SetCameraView(ModelData_Point thePosition, ModelData_Point theTarget, ModelData_Direction theUp) {
    // Position and target are points and up is a direction, each passed by handle, and null for
    // any of them sends a zero handle.
    EvdaRexViewPINVOKE.ModelPrs_OffscreenViewPort_SetCameraView(swigCPtr, ModelData_Point.getCPtr(thePosition), ModelData_Point.getCPtr(theTarget), ModelData_Direction.getCPtr(theUp));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelPrs_Exploder Exploder() {
    // Each call wraps a new owning ModelPrs_Exploder around the returned pointer.
    ModelPrs_Exploder ret = new ModelPrs_Exploder(EvdaRexViewPINVOKE.ModelPrs_OffscreenViewPort_Exploder(swigCPtr), true);
    return ret;
  }
}
}

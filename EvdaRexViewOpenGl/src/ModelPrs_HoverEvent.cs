/*
 * Wraps a native hover event that holds a 2D position and keyboard modifiers. Dispose is virtual,
 * so the mouse-event subclass can release its own native pointer first and then call back into
 * this class's cleanup.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelPrs_HoverEvent : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// Protected so a subclass can clear ownership before this class's Dispose runs.
  /// </summary>
  protected bool swigCMemOwn;

  public ModelPrs_HoverEvent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelPrs_HoverEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelPrs_HoverEvent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Reached from both Dispose() and the finalizer. Because the call is virtual, a subclass
  /// override runs first.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewOpenGlPINVOKE.delete_ModelPrs_HoverEvent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelPrs_HoverEvent(ModelData_Point2d thePosition, ModelPrs_KeyboardModifier theModifiers) : this(EvdaRexViewOpenGlPINVOKE.new_ModelPrs_HoverEvent__SWIG_0(ModelData_Point2d.getCPtr(thePosition), (int)theModifiers), true) {
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// When modifiers are omitted, they are left to the native overload.
  /// </summary>
  public ModelPrs_HoverEvent(ModelData_Point2d thePosition) : this(EvdaRexViewOpenGlPINVOKE.new_ModelPrs_HoverEvent__SWIG_1(ModelData_Point2d.getCPtr(thePosition)), true) {
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d Position() {
    IntPtr cPtr = EvdaRexViewOpenGlPINVOKE.ModelPrs_HoverEvent_Position(swigCPtr);
    // Unlike ModelPrs_Touch.Position, the point wrapper here owns its native object.
    return new ModelData_Point2d(cPtr, true);
  }

  public ModelPrs_KeyboardModifier Modifiers() {
    // The int is cast to the enum unchecked, so any native value comes back as is.
    ModelPrs_KeyboardModifier ret = (ModelPrs_KeyboardModifier)EvdaRexViewOpenGlPINVOKE.ModelPrs_HoverEvent_Modifiers(swigCPtr);
    return ret;
  }

}

}

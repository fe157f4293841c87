/*
 * Wraps a native touch event that is either empty or built from a touch list, and declares the
 * touch state flags.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelPrs_TouchEvent : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Each value is a distinct bit, so states can be combined with |: Pressed | Moved gives 3, while
  /// Released alone is 8.
  /// </summary>
  public enum StateFlag {
    Pressed = 1,
    Moved = 2,
    Stationary = 4,
    Released = 8
  }

  public ModelPrs_TouchEvent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelPrs_TouchEvent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelPrs_TouchEvent() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewOpenGlPINVOKE.delete_ModelPrs_TouchEvent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates an event with no touch list; unlike the list overload, no pending-exception check
  /// follows.
  /// </summary>
  public ModelPrs_TouchEvent() : this(EvdaRexViewOpenGlPINVOKE.new_ModelPrs_TouchEvent__SWIG_0(), true) {
  }

  /// <summary>
  /// A null list is passed as a zero pointer.
  /// </summary>
  public ModelPrs_TouchEvent(ModelPrs_TouchList theTouches) : this(EvdaRexViewOpenGlPINVOKE.new_ModelPrs_TouchEvent__SWIG_1(ModelPrs_TouchList.getCPtr(theTouches)), true) {
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsEmpty() {
    bool ret = EvdaRexViewOpenGlPINVOKE.ModelPrs_TouchEvent_IsEmpty(swigCPtr);
    return ret;
  }

  public ModelPrs_TouchList Touches() {
    // The list is wrapped with ownership set to false, so disposing the returned wrapper never
    // deletes the native list.
    ModelPrs_TouchList ret = new ModelPrs_TouchList(EvdaRexViewOpenGlPINVOKE.ModelPrs_TouchEvent_Touches__SWIG_0(swigCPtr), false);
    return ret;
  }

}

}

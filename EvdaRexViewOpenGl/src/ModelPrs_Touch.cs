/*
 * Wraps one native touch point, built from a position and an integer state. The native object is
 * deleted on Dispose or in the finalizer when the wrapper owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelPrs_Touch : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelPrs_Touch(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelPrs_Touch obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelPrs_Touch() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock, the cleared flag and the zeroed handle together make repeated Dispose calls
  /// harmless.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewOpenGlPINVOKE.delete_ModelPrs_Touch(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// theState is passed through as a raw int; no range is checked here.
  /// </summary>
  public ModelPrs_Touch(ModelData_Point2d thePosition, int theState) : this(EvdaRexViewOpenGlPINVOKE.new_ModelPrs_Touch(ModelData_Point2d.getCPtr(thePosition), theState), true) {
    if (EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewOpenGlPINVOKE.SWIGPendingException.Retrieve();
  }

  public int State() {
    // Returns the native state int unchanged, with no enum conversion.
    int ret = EvdaRexViewOpenGlPINVOKE.ModelPrs_Touch_State__SWIG_0(swigCPtr);
    return ret;
  }

  public ModelData_Point2d Position() {
    IntPtr cPtr = EvdaRexViewOpenGlPINVOKE.ModelPrs_Touch_Position__SWIG_0(swigCPtr);
    // The point is the touch's own, so the wrapper does not own it.
    return new ModelData_Point2d(cPtr, false);
  }

}

}

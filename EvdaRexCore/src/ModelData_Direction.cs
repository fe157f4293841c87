/*
 * Wraps a native three-component direction with X, Y and Z getters and a constructor that creates
 * an owned native direction from three doubles. The finalizer and Dispose both route to
 * Dispose(bool), which deletes the pointer only when it is non-zero and owned. Each getter makes a
 * fresh native call.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Direction : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_Direction(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Direction obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_Direction() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit Dispose the handle is already zero, so the finalizer is no longer needed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes concurrent Dispose calls on the same wrapper, so the check of the handle
    // and the reset happen together.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Direction(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double X() {
    double ret = EvdaRexCorePINVOKE.ModelData_Direction_X(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Y() {
    double ret = EvdaRexCorePINVOKE.ModelData_Direction_Y(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Z() {
    double ret = EvdaRexCorePINVOKE.ModelData_Direction_Z(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelData_Direction(double theX, double theY, double theZ) : this(EvdaRexCorePINVOKE.new_ModelData_Direction__SWIG_0(theX, theY, theZ), true) {
    // If an exception is pending, it is thrown after the wrapper already holds an owned pointer; a
    // non-zero pointer is then deleted later by the finalizer.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

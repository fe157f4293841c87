/*
 * Wraps a native two-component direction with X and Y getters. There is no value constructor, so
 * instances come from a native pointer with the ownership the caller states. Disposal deletes only
 * owned, non-zero pointers and then zeroes the handle.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Direction2d : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_Direction2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // With cMemoryOwn false the wrapper never deletes the native object; another owner must do so.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Direction2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_Direction2d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Direction2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public double X() {
    // The value is read from the native direction on each call.
    double ret = EvdaRexCorePINVOKE.ModelData_Direction2d_X(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Y() {
    double ret = EvdaRexCorePINVOKE.ModelData_Direction2d_Y(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native camera defined by a location point and a target point. The two-point constructor
 * passes both handles to native code and owns the result; Location and TargetPoint each return a
 * new owning ModelData_Point wrapper, or null on a zero pointer, after rethrowing any pending
 * native error. Disposal deletes the native camera only when this wrapper owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMICamera : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_PMICamera(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMICamera obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_PMICamera() {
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
          EvdaRexCorePINVOKE.delete_ModelData_PMICamera(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Only the handles of the caller's point wrappers are passed; their ownership flags are left
  /// unchanged.
  /// </summary>
  public ModelData_PMICamera(ModelData_Point theLocation, ModelData_Point theTargetPoint) : this(EvdaRexCorePINVOKE.new_ModelData_PMICamera__SWIG_0(ModelData_Point.getCPtr(theLocation), ModelData_Point.getCPtr(theTargetPoint)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call makes a new owning wrapper, so each returned point is disposed on its own.
  /// </summary>
  public ModelData_Point Location() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PMICamera_Location(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point(cPtr, true);
  }

  public ModelData_Point TargetPoint() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PMICamera_TargetPoint(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point(cPtr, true);
  }

}

}

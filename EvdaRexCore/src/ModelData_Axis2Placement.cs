/*
 * Wraps a native placement with a location and X and Y directions, read through three getters that
 * each return an owning wrapper or null. The only constructor wraps an existing pointer, so
 * instances come from native code.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Axis2Placement : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose or the finalizer calls the native delete for cPtr.
  /// </summary>
  public ModelData_Axis2Placement(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Axis2Placement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_Axis2Placement() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Runs under lock(this), so concurrent Dispose calls and the finalizer cannot both reach the
  /// delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Axis2Placement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_Point Location() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Axis2Placement_Location(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point(cPtr, true);
  }

  public ModelData_Direction XDirection() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Axis2Placement_XDirection(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // The returned direction is owned by its new wrapper; disposing it calls the native delete for
    // that pointer.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Direction(cPtr, true);
  }

  public ModelData_Direction YDirection() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Axis2Placement_YDirection(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Direction(cPtr, true);
  }

}

}

/*
 * Wraps a native PMI outlined component and exposes its outline as a separate managed wrapper,
 * deleting the component natively on Dispose or finalization when it is owned.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMIOutlinedComponent : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_PMIOutlinedComponent(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIOutlinedComponent obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_PMIOutlinedComponent() {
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
          EvdaRexCorePINVOKE.delete_ModelData_PMIOutlinedComponent(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each call builds a new ModelData_PMIOutline that owns the returned native pointer, so
  /// disposing that result deletes it. A zero pointer gives null, so callers must check for it.
  /// </summary>
  public ModelData_PMIOutline Outline() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PMIOutlinedComponent_Outline(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PMIOutline(cPtr, true);
  }

}

}

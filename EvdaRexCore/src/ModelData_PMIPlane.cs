/*
 * Wraps a native PMI plane that is built from a ModelData_Plane and lets that plane be read back.
 * The native PMI plane is deleted on Dispose or finalization when it is owned.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMIPlane : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_PMIPlane(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIPlane obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_PMIPlane() {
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
          EvdaRexCorePINVOKE.delete_ModelData_PMIPlane(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Returns a new ModelData_Plane wrapper that owns the returned pointer, or null when the native
  /// side returns zero.
  /// </summary>
  public ModelData_Plane Plane() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PMIPlane_Plane(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Plane(cPtr, true);
  }

  /// <summary>
  /// thePlane is passed only as its native pointer, so a null plane becomes a zero pointer for the
  /// native constructor.
  /// </summary>
  public ModelData_PMIPlane(ModelData_Plane thePlane) : this(EvdaRexCorePINVOKE.new_ModelData_PMIPlane__SWIG_0(ModelData_Plane.getCPtr(thePlane)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

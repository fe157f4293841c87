/*
 * Base wrapper for native curves, exposing the curve's kind and the bounds of its parameter. It
 * owns or borrows one native pointer according to the constructor flag. Derived wrappers such as
 * the ellipse share that protected flag and clear it before calling down, so the delete happens at
 * the most-derived level.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Curve : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_Curve(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Curve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_Curve() {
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
          EvdaRexCorePINVOKE.delete_ModelData_Curve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_CurveType Type() {
    // The native integer is cast straight to the enum, so the enum's numbering must match the
    // native order. For example, 4 becomes ModelData_CT_Line.
    ModelData_CurveType ret = (ModelData_CurveType)EvdaRexCorePINVOKE.ModelData_Curve_Type(swigCPtr);
    return ret;
  }

  public double UMax() {
    // Each call goes to the native curve; the wrapper caches nothing.
    double ret = EvdaRexCorePINVOKE.ModelData_Curve_UMax(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double UMin() {
    double ret = EvdaRexCorePINVOKE.ModelData_Curve_UMin(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Base wrapper for native parametric surfaces: it reports the surface kind and its U and V
 * parameter bounds, and evaluates a point at a given (U, V). Subclasses narrow it through their
 * own static Cast methods and share this class's ownership flag and disposal pattern.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Surface : IDisposable {
  internal HandleRef swigCPtr;
  /// <summary>
  /// Protected, so every subclass in this hierarchy reads and clears this one ownership flag in its
  /// own Dispose.
  /// </summary>
  protected bool swigCMemOwn;

  public ModelData_Surface(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Surface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_Surface() {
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
          EvdaRexCorePINVOKE.delete_ModelData_Surface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_SurfaceType Type() {
    // Cast directly from the native integer with no pending-exception check, unlike the bound
    // getters below.
    ModelData_SurfaceType ret = (ModelData_SurfaceType)EvdaRexCorePINVOKE.ModelData_Surface_Type(swigCPtr);
    return ret;
  }

  public double UMax() {
    double ret = EvdaRexCorePINVOKE.ModelData_Surface_UMax(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double UMin() {
    double ret = EvdaRexCorePINVOKE.ModelData_Surface_UMin(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Returns a new owning point wrapper, or null for a zero pointer. For the centre of the
  /// parameter range, pass (UMin()+UMax())/2 and (VMin()+VMax())/2; for example, U bounds of 0 and
  /// 2 give theU = 1.
  /// </summary>
  public ModelData_Point Value(double theU, double theV) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Surface_Value(swigCPtr, theU, theV);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point(cPtr, true);
  }

  public double VMax() {
    double ret = EvdaRexCorePINVOKE.ModelData_Surface_VMax(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double VMin() {
    double ret = EvdaRexCorePINVOKE.ModelData_Surface_VMin(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

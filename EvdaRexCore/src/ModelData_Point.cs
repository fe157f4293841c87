/*
 * Holds a native 3D point through a disposable handle. Points are created from three doubles or
 * from the static Origin and read back through X, Y, Z or Access. Scale takes another point and a
 * factor and returns nothing. Every call passes the stored HandleRef to EvdaRexCorePINVOKE and
 * rethrows any exception the interop layer leaves pending before returning.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Point : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_Point(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    // HandleRef ties the wrapper to the pointer and keeps the wrapper reachable during each
    // interop call, so the finalizer cannot delete the native point mid-call.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Point obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_Point() {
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
          EvdaRexCorePINVOKE.delete_ModelData_Point(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_Point(double theX, double theY, double theZ) : this(EvdaRexCorePINVOKE.new_ModelData_Point__SWIG_0(theX, theY, theZ), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call builds a new wrapper with ownership set, so each result deletes its pointer when
  /// disposed.
  /// </summary>
  public static ModelData_Point Origin() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Point_Origin();
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point(cPtr, true);
  }

  /// <summary>
  /// The index is forwarded without a managed range check. Because the parameter is uint, a
  /// negative value cannot be passed.
  /// </summary>
  public double Access(uint theIndex) {
    double ret = EvdaRexCorePINVOKE.ModelData_Point_Access(swigCPtr, theIndex);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public void Scale(ModelData_Point thePoint, double arg1) {
    EvdaRexCorePINVOKE.ModelData_Point_Scale(swigCPtr, ModelData_Point.getCPtr(thePoint), arg1);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public double X() {
    double ret = EvdaRexCorePINVOKE.ModelData_Point_X(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Y() {
    double ret = EvdaRexCorePINVOKE.ModelData_Point_Y(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Z() {
    double ret = EvdaRexCorePINVOKE.ModelData_Point_Z(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native 2D point made from two doubles. X and Y are read back through interop calls that
 * rethrow any pending native exception.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Point2d : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_Point2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Null maps to a zero handle for use as a native argument.
  /// </summary>
  public static HandleRef getCPtr(ModelData_Point2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_Point2d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// When called from the finalizer with disposing false, the same release runs. Nothing here
  /// touches other managed objects, so both paths share one body.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Point2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The new point is owned by this wrapper, so it is deleted on Dispose or finalization.
  /// </summary>
  public ModelData_Point2d(double theX, double theY) : this(EvdaRexCorePINVOKE.new_ModelData_Point2d__SWIG_0(theX, theY), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public double X() {
    double ret = EvdaRexCorePINVOKE.ModelData_Point2d_X(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Y() {
    double ret = EvdaRexCorePINVOKE.ModelData_Point2d_Y(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native two-dimensional box whose corners come back as planar point wrappers. Apart from
 * the point type, it follows the same create, query and dispose pattern as the three-dimensional
 * box. Every corner call throws a recorded native error before wrapping the result.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Box2d : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_Box2d(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Box2d obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_Box2d() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Disposing deletes the native box only if this wrapper owns it; a borrowed pointer is only
  /// forgotten.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Box2d(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_Box2d() : this(EvdaRexCorePINVOKE.new_ModelData_Box2d__SWIG_0(), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Point2d MaxCorner() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Box2d_MaxCorner(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // The returned corner is owned by its new wrapper and freed when that wrapper is disposed or
    // finalized.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point2d(cPtr, true);
  }

  public ModelData_Point2d MinCorner() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Box2d_MinCorner(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point2d(cPtr, true);
  }

}

}

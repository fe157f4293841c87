/*
 * Wraps a native color of four float components (red, green, blue, alpha) in a disposable handle.
 * The four-float constructor asks the native library for a new color and marks it owned. The
 * pointer constructor adopts an existing pointer with whatever ownership the caller passes. Each
 * getter reads the native value and rethrows any exception the native side left pending. Dispose
 * and the finalizer both route to Dispose(bool), which deletes the native color at most once and
 * only when it is owned.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Color : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper stays reachable for the length of
  /// each native call; it is zeroed after disposal.
  /// </summary>
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_Color(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Color obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_Color() {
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
          // The flag is cleared before the delete, so a repeated Dispose cannot delete the same
          // native color again.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Color(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public float A() {
    float ret = EvdaRexCorePINVOKE.ModelData_Color_A(swigCPtr);
    // Native failures come back as a pending exception rather than crossing the boundary, so the
    // exception is rethrown here before the value is returned.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float B() {
    float ret = EvdaRexCorePINVOKE.ModelData_Color_B(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float G() {
    float ret = EvdaRexCorePINVOKE.ModelData_Color_G(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public float R() {
    float ret = EvdaRexCorePINVOKE.ModelData_Color_R(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The arguments go in R, G, B, A order. The wrapper owns the new native object, so disposing it
  /// deletes the color.
  /// </summary>
  public ModelData_Color(float theR, float theG, float theB, float theA) : this(EvdaRexCorePINVOKE.new_ModelData_Color__SWIG_0(theR, theG, theB, theA), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

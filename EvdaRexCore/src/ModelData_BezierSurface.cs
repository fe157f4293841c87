/*
 * Exposes a native Bezier surface through per-direction queries: pole counts and degrees for U and
 * V, and poles and weights addressed by a U index and a V index. Each call passes this wrapper's
 * own pointer, not the base's upcast one, and throws any recorded native error before returning.
 * Cast gives null when the native cast yields no object. Disposal deletes the native surface once
 * before handing off to the base.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BezierSurface : ModelData_Surface {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The upcast pointer goes to the base and cPtr stays here, so each level calls the native side
  /// with its own pointer.
  /// </summary>
  public ModelData_BezierSurface(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_BezierSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BezierSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The ownership flag belongs to the base, so turning it off first leaves base.Dispose only
        // to zero its handle.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_BezierSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static new ModelData_BezierSurface Cast(ModelData_Surface theSurface) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_BezierSurface_Cast(ModelData_Surface.getCPtr(theSurface));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_BezierSurface(cPtr, true);
  }

  public int NumberOfUPoles() {
    int ret = EvdaRexCorePINVOKE.ModelData_BezierSurface_NumberOfUPoles(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NumberOfVPoles() {
    int ret = EvdaRexCorePINVOKE.ModelData_BezierSurface_NumberOfVPoles(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelData_Point Pole(int theU, int theV) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_BezierSurface_Pole(swigCPtr, theU, theV);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // The point wrapper is created as owner; a zero pointer returns null.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point(cPtr, true);
  }

  public int UDegree() {
    int ret = EvdaRexCorePINVOKE.ModelData_BezierSurface_UDegree(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int VDegree() {
    int ret = EvdaRexCorePINVOKE.ModelData_BezierSurface_VDegree(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Weight(int theU, int theV) {
    double ret = EvdaRexCorePINVOKE.ModelData_BezierSurface_Weight(swigCPtr, theU, theV);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

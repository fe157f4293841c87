/*
 * Exposes a native Bezier curve's degree, poles and weights through single native calls. Each call
 * is followed by a check that throws any recorded native error before a result is used. Cast turns
 * a general curve wrapper into this type when the native side returns a non-zero pointer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BezierCurve : ModelData_Curve {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast address for inherited curve calls, and this class keeps cPtr for
  /// Bezier-specific ones.
  /// </summary>
  public ModelData_BezierCurve(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_BezierCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BezierCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Clearing the shared ownership flag here means base.Dispose only zeroes its handle
        // instead of deleting a second time.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_BezierCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static new ModelData_BezierCurve Cast(ModelData_Curve theCurve) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_BezierCurve_Cast(ModelData_Curve.getCPtr(theCurve));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // A zero result becomes null; a non-zero one gets a new wrapper that owns it, separate from
    // theCurve's own wrapper.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_BezierCurve(cPtr, true);
  }

  public int Degree() {
    int ret = EvdaRexCorePINVOKE.ModelData_BezierCurve_Degree(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NumberOfPoles() {
    int ret = EvdaRexCorePINVOKE.ModelData_BezierCurve_NumberOfPoles(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelData_Point Pole(int theIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_BezierCurve_Pole(swigCPtr, theIndex);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point(cPtr, true);
  }

  public double Weight(int theIndex) {
    double ret = EvdaRexCorePINVOKE.ModelData_BezierCurve_Weight(swigCPtr, theIndex);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Exposes a native circle as a kind of curve, giving its placement and radius. Cast gives a circle
 * wrapper for a general curve wrapper when the native cast returns a non-zero pointer, and null
 * otherwise.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Circle : ModelData_Curve {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper stores the upcast pointer, and this one keeps cPtr for circle calls.
  /// </summary>
  public ModelData_Circle(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_Circle_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Circle obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The shared ownership flag is turned off before the delete, so the base Dispose does not
        // delete again.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Circle(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static new ModelData_Circle Cast(ModelData_Curve theCurve) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Circle_Cast(ModelData_Curve.getCPtr(theCurve));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Circle(cPtr, true);
  }

  public ModelData_Axis2Placement Position() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Circle_Position(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // The placement is wrapped as an owner, so the caller should dispose it; a zero pointer gives
    // null.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Axis2Placement(cPtr, true);
  }

  public double Radius() {
    double ret = EvdaRexCorePINVOKE.ModelData_Circle_Radius(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native ellipse curve, layered on the curve wrapper so that Type, UMin and UMax stay
 * available. It adds the major and minor radii and an axis placement. Cast narrows a general curve
 * to an ellipse wrapper, or gives null. Like the other derived wrappers, it deletes through its
 * own typed pointer and then lets the curve base clear the upcast one.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Ellipse : ModelData_Curve {
  /// <summary>
  /// The ellipse-typed pointer; the curve base holds the upcast pointer passed in the constructor.
  /// </summary>
  internal new HandleRef swigCPtr;

  public ModelData_Ellipse(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_Ellipse_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Ellipse obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Ellipse(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The flag was already cleared above, so the curve base does not delete the same object
      // again.
      base.Dispose(disposing);
    }
  }

  public static new ModelData_Ellipse Cast(ModelData_Curve theCurve) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Ellipse_Cast(ModelData_Curve.getCPtr(theCurve));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // The returned wrapper owns its pointer independently of theCurve, so both must be disposed
    // separately.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Ellipse(cPtr, true);
  }

  public double MajorRadius() {
    double ret = EvdaRexCorePINVOKE.ModelData_Ellipse_MajorRadius(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double MinorRadius() {
    double ret = EvdaRexCorePINVOKE.ModelData_Ellipse_MinorRadius(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelData_Axis2Placement Position() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Ellipse_Position(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // The placement wrapper is new and owned by the caller; a zero pointer gives null.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Axis2Placement(cPtr, true);
  }

}

}

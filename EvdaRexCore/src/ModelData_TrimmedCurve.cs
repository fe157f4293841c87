/*
 * Exposes a native trimmed curve, built from a basis curve and a UMin, UMax pair or obtained by
 * Cast from a general curve handle. Every accessor calls its native entry point and rethrows any
 * pending native exception before returning its value.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_TrimmedCurve : ModelData_Curve {
  internal new HandleRef swigCPtr;

  public ModelData_TrimmedCurve(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_TrimmedCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_TrimmedCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through the trimmed-curve entry point and clears the shared ownership flag first, so
  /// ModelData_Curve's Dispose, run afterwards, only zeroes its own handle.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_TrimmedCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null theCurve is sent as a zero handle. A zero result becomes null; otherwise the new
  /// wrapper owns the returned native object.
  /// </summary>
  public static new ModelData_TrimmedCurve Cast(ModelData_Curve theCurve) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_TrimmedCurve_Cast(ModelData_Curve.getCPtr(theCurve));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_TrimmedCurve(cPtr, true);
  }

  public ModelData_Curve BasisCurve() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_TrimmedCurve_BasisCurve(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // The result is a plain ModelData_Curve wrapper that owns its pointer; to get a more specific
    // wrapper, pass it to that type's Cast.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve(cPtr, true);
  }

  public double UMax() {
    double ret = EvdaRexCorePINVOKE.ModelData_TrimmedCurve_UMax(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double UMin() {
    double ret = EvdaRexCorePINVOKE.ModelData_TrimmedCurve_UMin(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelData_TrimmedCurve(ModelData_Curve theBasisCurve, double theUMin, double theUMax) : this(EvdaRexCorePINVOKE.new_ModelData_TrimmedCurve__SWIG_0(ModelData_Curve.getCPtr(theBasisCurve), theUMin, theUMax), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BSplineCurve : ModelData_Curve {
  internal new HandleRef swigCPtr;

  public ModelData_BSplineCurve(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_BSplineCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BSplineCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_BSplineCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static new ModelData_BSplineCurve Cast(ModelData_Curve theCurve) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_BSplineCurve_Cast(ModelData_Curve.getCPtr(theCurve));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_BSplineCurve(cPtr, true);
  }

  public int Degree() {
    int ret = EvdaRexCorePINVOKE.ModelData_BSplineCurve_Degree(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsPeriodic() {
    bool ret = EvdaRexCorePINVOKE.ModelData_BSplineCurve_IsPeriodic(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsRational() {
    bool ret = EvdaRexCorePINVOKE.ModelData_BSplineCurve_IsRational(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NumberOfPoles() {
    int ret = EvdaRexCorePINVOKE.ModelData_BSplineCurve_NumberOfPoles(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelData_Point Pole(int theInt) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_BSplineCurve_Pole(swigCPtr, theInt);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point(cPtr, true);
  }

  public double UMax() {
    double ret = EvdaRexCorePINVOKE.ModelData_BSplineCurve_UMax(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double UMin() {
    double ret = EvdaRexCorePINVOKE.ModelData_BSplineCurve_UMin(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Weight(int theInt) {
    double ret = EvdaRexCorePINVOKE.ModelData_BSplineCurve_Weight(swigCPtr, theInt);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native line curve defined by a location point and a direction. The constructor sends
 * both handles to native code and rethrows any error that call left pending; Value evaluates the
 * line at a parameter and returns a new owning point wrapper, and Cast narrows a general curve
 * wrapper, giving null when the native cast returns a zero pointer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Line : ModelData_Curve {
  /// <summary>
  /// Pointer to the line itself; the base curve holds the upcast pointer.
  /// </summary>
  internal new HandleRef swigCPtr;

  public ModelData_Line(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_Line_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Line obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Line(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// new hides ModelData_Curve.Cast, so the class named at the call site decides which Cast runs.
  /// </summary>
  public static new ModelData_Line Cast(ModelData_Curve theCurve) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Line_Cast(ModelData_Curve.getCPtr(theCurve));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Line(cPtr, true);
  }

  public ModelData_Point Value(double theParameter) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Line_Value(swigCPtr, theParameter);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point(cPtr, true);
  }

  /// <summary>
  /// this(...) runs first, so the wrapper already owns the native line before the pending-error
  /// check can throw.
  /// </summary>
  public ModelData_Line(ModelData_Point theLocation, ModelData_Direction theDirection) : this(EvdaRexCorePINVOKE.new_ModelData_Line__SWIG_0(ModelData_Point.getCPtr(theLocation), ModelData_Direction.getCPtr(theDirection)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

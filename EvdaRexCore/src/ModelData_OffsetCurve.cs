/*
 * Wraps a native curve built from a basis curve, an offset distance and a direction. The
 * constructor sends the basis and direction handles with the double offset to native code;
 * BasisCurve and Direction return new owning wrappers, null on a zero pointer, and Offset returns
 * the double. Cast narrows a general curve wrapper, giving null when native code returns a zero
 * pointer, and every call rethrows any error native code left pending.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_OffsetCurve : ModelData_Curve {
  internal new HandleRef swigCPtr;

  public ModelData_OffsetCurve(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_OffsetCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_OffsetCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_OffsetCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// new hides ModelData_Curve.Cast, so the class named at the call site decides which Cast runs.
  /// </summary>
  public static new ModelData_OffsetCurve Cast(ModelData_Curve theCurve) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_OffsetCurve_Cast(ModelData_Curve.getCPtr(theCurve));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_OffsetCurve(cPtr, true);
  }

  /// <summary>
  /// The result is a plain ModelData_Curve wrapper; narrowing it to a concrete type goes through a
  /// Cast such as ModelData_Line.Cast or this class's own.
  /// </summary>
  public ModelData_Curve BasisCurve() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_OffsetCurve_BasisCurve(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Curve(cPtr, true);
  }

  public ModelData_Direction Direction() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_OffsetCurve_Direction(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Direction(cPtr, true);
  }

  public double Offset() {
    // A double crosses the boundary by value, so no wrapper or disposal is involved.
    double ret = EvdaRexCorePINVOKE.ModelData_OffsetCurve_Offset(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper owns the native curve before the pending-error check, so if that check throws, the
  /// finalizer can still free what was created.
  /// </summary>
  public ModelData_OffsetCurve(ModelData_Curve theBasisCurve, double theOffset, ModelData_Direction theDirection) : this(EvdaRexCorePINVOKE.new_ModelData_OffsetCurve__SWIG_0(ModelData_Curve.getCPtr(theBasisCurve), theOffset, ModelData_Direction.getCPtr(theDirection)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

/*
 * Wraps a native countersink feature described by a radius, a depth and an optional axis
 * placement, and builds on MTKBase_ShapeFeature. The constructors set nothing, the two sizes, or
 * the sizes plus an axis. HasAxis reports whether an axis is set. Getters and setters forward to
 * EvdaRexMTKPINVOKE, and only the calls that take an object argument check for a pending native
 * error. Like the other shape features, it can be tested for and converted from a general
 * MTKBase_Feature.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Machining_Countersink : MTKBase_ShapeFeature {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer and swigCPtr keeps the countersink pointer. Both refer to
  /// the same native object, which Dispose below deletes through the countersink entry point.
  /// </summary>
  public Machining_Countersink(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.Machining_Countersink_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Machining_Countersink obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          // The flag is cleared first, so the MTKBase_ShapeFeature Dispose called next runs with
          // it false.
          EvdaRexMTKPINVOKE.delete_Machining_Countersink(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Machining_Countersink() : this(EvdaRexMTKPINVOKE.new_Machining_Countersink__SWIG_0(), true) {
  }

  /// <summary>
  /// Built without an axis; this overload makes no native error check.
  /// </summary>
  public Machining_Countersink(double theRadius, double theDepth) : this(EvdaRexMTKPINVOKE.new_Machining_Countersink__SWIG_1(theRadius, theDepth), true) {
  }

  /// <summary>
  /// A null axis passes as a zero handle, and any native error is thrown here after construction.
  /// </summary>
  public Machining_Countersink(double theRadius, double theDepth, ModelData_Axis3Placement theAxis) : this(EvdaRexMTKPINVOKE.new_Machining_Countersink__SWIG_2(theRadius, theDepth, ModelData_Axis3Placement.getCPtr(theAxis)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Radius() {
    double ret = EvdaRexMTKPINVOKE.Machining_Countersink_Radius(swigCPtr);
    return ret;
  }

  public void SetRadius(double theRadius) {
    EvdaRexMTKPINVOKE.Machining_Countersink_SetRadius(swigCPtr, theRadius);
  }

  public double Depth() {
    double ret = EvdaRexMTKPINVOKE.Machining_Countersink_Depth(swigCPtr);
    return ret;
  }

  public void SetDepth(double theDepth) {
    EvdaRexMTKPINVOKE.Machining_Countersink_SetDepth(swigCPtr, theDepth);
  }

  public bool HasAxis() {
    bool ret = EvdaRexMTKPINVOKE.Machining_Countersink_HasAxis(swigCPtr);
    return ret;
  }

  public ModelData_Axis3Placement Axis() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.Machining_Countersink_Axis(swigCPtr);
    // The returned axis wrapper owns its native pointer; a zero pointer gives null, as in Shape().
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Axis3Placement(cPtr, true);
  }

  public void SetAxis(ModelData_Axis3Placement theAxis) {
    // Follows the same rule as the axis constructor: null becomes a zero handle, and native errors
    // are rethrown.
    EvdaRexMTKPINVOKE.Machining_Countersink_SetAxis(swigCPtr, ModelData_Axis3Placement.getCPtr(theAxis));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.Machining_Countersink_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Machining_Countersink Cast(MTKBase_Feature theBase) {
    // The wrapper owns the pointer returned by the native cast. It is built before the error
    // check, so a failed cast throws after allocation.
    Machining_Countersink ret = new Machining_Countersink(EvdaRexMTKPINVOKE.Machining_Countersink_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

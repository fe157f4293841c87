/*
 * Wraps a native issue that records an internal corner's actual radius, the expected minimum
 * radius and a ModelData_Shell. The wrapper holds a handle to the native object and sends every
 * getter and setter through EvdaRexMTKPINVOKE. The constructor passes an upcast pointer to
 * DFMBase_Issue and keeps its own typed handle. Dispose frees the native object only when this
 * wrapper owns it, then lets the base release its handle. CompareType and Cast take a caller from
 * a generic MTKBase_Feature to this type.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMMachining_SmallRadiusTurnedPartInternalCornerIssue : DFMBase_Issue {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the pointer converted to its own type. swigCPtr keeps the original typed
  /// pointer, which every method here passes to native code.
  /// </summary>
  public DFMMachining_SmallRadiusTurnedPartInternalCornerIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_SmallRadiusTurnedPartInternalCornerIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_SmallRadiusTurnedPartInternalCornerIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is cleared before the native delete and the handle is zeroed afterwards, so
  /// repeated calls are harmless. The first call deletes the object and zeroes the handle. The next
  /// call finds a zero handle and only runs base.Dispose.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_SmallRadiusTurnedPartInternalCornerIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_SmallRadiusTurnedPartInternalCornerIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_SmallRadiusTurnedPartInternalCornerIssue(), true) {
  }

  public double ExpectedMinRadius() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_SmallRadiusTurnedPartInternalCornerIssue_ExpectedMinRadius(swigCPtr);
    return ret;
  }

  public void SetExpectedMinRadius(double theValue) {
    EvdaRexMTKPINVOKE.DFMMachining_SmallRadiusTurnedPartInternalCornerIssue_SetExpectedMinRadius(swigCPtr, theValue);
  }

  public double ActualRadius() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_SmallRadiusTurnedPartInternalCornerIssue_ActualRadius(swigCPtr);
    return ret;
  }

  public void SetActualRadius(double theValue) {
    EvdaRexMTKPINVOKE.DFMMachining_SmallRadiusTurnedPartInternalCornerIssue_SetActualRadius(swigCPtr, theValue);
  }

  public ModelData_Shell Shape() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.DFMMachining_SmallRadiusTurnedPartInternalCornerIssue_Shape(swigCPtr);
    // A zero pointer from native code yields null. Otherwise the returned wrapper is created with
    // ownership true, so disposing it calls the native delete.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Shell(cPtr, true);
  }

  public void SetShape(ModelData_Shell theShell) {
    EvdaRexMTKPINVOKE.DFMMachining_SmallRadiusTurnedPartInternalCornerIssue_SetShape(swigCPtr, ModelData_Shell.getCPtr(theShell));
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_SmallRadiusTurnedPartInternalCornerIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_SmallRadiusTurnedPartInternalCornerIssue Cast(MTKBase_Feature theBase) {
    // Unlike Shape, this builds a wrapper even when the native cast returns a zero pointer, so the
    // result is never null. CompareType is the way to test whether the feature is this issue type.
    DFMMachining_SmallRadiusTurnedPartInternalCornerIssue ret = new DFMMachining_SmallRadiusTurnedPartInternalCornerIssue(EvdaRexMTKPINVOKE.DFMMachining_SmallRadiusTurnedPartInternalCornerIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

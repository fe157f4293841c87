/*
 * Wraps a native milling issue that holds an expected and an actual floor fillet radius plus the
 * fillet shell. Each accessor makes one call through EvdaRexMTKPINVOKE with the stored handle.
 * Instances come from the default constructor, which creates and owns a native object, or from
 * Cast on a base feature after CompareType has confirmed its type. Dispose releases the native
 * object at most once.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMMachining_InconsistentRadiusMilledPartFloorFilletIssue : DFMMachining_MillingIssue {
  /// <summary>
  /// Pointer typed for this class. The base class holds the upcast pointer for its own native
  /// calls.
  /// </summary>
  private HandleRef swigCPtr;

  public DFMMachining_InconsistentRadiusMilledPartFloorFilletIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_InconsistentRadiusMilledPartFloorFilletIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    // The HandleRef keeps this wrapper reachable while any native call that uses it is running.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_InconsistentRadiusMilledPartFloorFilletIssue obj) {
    // A null wrapper maps to a zero handle, so the native side receives a null pointer instead of
    // the caller hitting a NullReferenceException.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // swigCMemOwn is cleared before the delete and the handle is zeroed afterwards, so a second
    // Dispose finds a zero handle and deletes nothing. Non-owning wrappers only drop their handle,
    // and base.Dispose runs in every case.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_InconsistentRadiusMilledPartFloorFilletIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_InconsistentRadiusMilledPartFloorFilletIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_InconsistentRadiusMilledPartFloorFilletIssue(), true) {
  }

  public double ExpectedRadius() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_InconsistentRadiusMilledPartFloorFilletIssue_ExpectedRadius(swigCPtr);
    return ret;
  }

  public void SetExpectedRadius(double theRadius) {
    EvdaRexMTKPINVOKE.DFMMachining_InconsistentRadiusMilledPartFloorFilletIssue_SetExpectedRadius(swigCPtr, theRadius);
  }

  public double ActualRadius() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_InconsistentRadiusMilledPartFloorFilletIssue_ActualRadius(swigCPtr);
    return ret;
  }

  public void SetActualRadius(double theRadius) {
    EvdaRexMTKPINVOKE.DFMMachining_InconsistentRadiusMilledPartFloorFilletIssue_SetActualRadius(swigCPtr, theRadius);
  }

  public ModelData_Shell FloorFillet() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.DFMMachining_InconsistentRadiusMilledPartFloorFilletIssue_FloorFillet(swigCPtr);
    // A zero pointer yields null. Otherwise each call builds a new Shell wrapper that owns its
    // native object.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Shell(cPtr, true);
  }

  public void SetFloorFillet(ModelData_Shell theFloorFillet) {
    EvdaRexMTKPINVOKE.DFMMachining_InconsistentRadiusMilledPartFloorFilletIssue_SetFloorFillet(swigCPtr, ModelData_Shell.getCPtr(theFloorFillet));
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_InconsistentRadiusMilledPartFloorFilletIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    // Errors raised in native code are stored as pending and rethrown here as managed exceptions.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_InconsistentRadiusMilledPartFloorFilletIssue Cast(MTKBase_Feature theBase) {
    // The result is wrapped and owned even when the native cast returns a zero pointer, unlike the
    // getters that map zero to null.
    DFMMachining_InconsistentRadiusMilledPartFloorFilletIssue ret = new DFMMachining_InconsistentRadiusMilledPartFloorFilletIssue(EvdaRexMTKPINVOKE.DFMMachining_InconsistentRadiusMilledPartFloorFilletIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

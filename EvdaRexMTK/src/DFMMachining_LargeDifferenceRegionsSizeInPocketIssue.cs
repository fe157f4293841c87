/*
 * Wraps a native pocket milling issue that compares an expected maximum ratio of largest to
 * smallest region size against actual values: the largest and smallest region sizes, their ratio,
 * the pocket, the sidewall shells of the largest and smallest regions, and an inner feature shell.
 * Each accessor makes one call through EvdaRexMTKPINVOKE on swigCPtr. The actual ratio has no
 * setter in this class. The actual sizes are written by SetActualMaxRegionSize and
 * SetActualMinRegionSize and read by methods named ActualMaxDistance and ActualMinDistance.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMMachining_LargeDifferenceRegionsSizeInPocketIssue : DFMMachining_MillingIssue {
  /// <summary>
  /// Pointer typed for this class. The base class keeps the upcast pointer for the milling-issue
  /// calls.
  /// </summary>
  private HandleRef swigCPtr;

  public DFMMachining_LargeDifferenceRegionsSizeInPocketIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_LargeDifferenceRegionsSizeInPocketIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    // HandleRef keeps this wrapper alive while native calls that use the pointer run.
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_LargeDifferenceRegionsSizeInPocketIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The flag is cleared before the delete and the handle zeroed after it, so repeated Dispose
    // calls free the native object once. Non-owning wrappers only drop the handle.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_LargeDifferenceRegionsSizeInPocketIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_LargeDifferenceRegionsSizeInPocketIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_LargeDifferenceRegionsSizeInPocketIssue(), true) {
  }

  public double ExpectedMaxRegionsMaxToMinSizeRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_LargeDifferenceRegionsSizeInPocketIssue_ExpectedMaxRegionsMaxToMinSizeRatio(swigCPtr);
    return ret;
  }

  public void SetExpectedMaxRegionsMaxToMinSizeRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMMachining_LargeDifferenceRegionsSizeInPocketIssue_SetExpectedMaxRegionsMaxToMinSizeRatio(swigCPtr, theRatio);
  }

  /// <summary>
  /// This class has no setter named for a maximum distance. SetActualMaxRegionSize is the only
  /// setter here for an actual maximum.
  /// </summary>
  public double ActualMaxDistance() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_LargeDifferenceRegionsSizeInPocketIssue_ActualMaxDistance(swigCPtr);
    return ret;
  }

  public void SetActualMaxRegionSize(double theMaxValue) {
    EvdaRexMTKPINVOKE.DFMMachining_LargeDifferenceRegionsSizeInPocketIssue_SetActualMaxRegionSize(swigCPtr, theMaxValue);
  }

  /// <summary>
  /// SetActualMinRegionSize is the only setter here for an actual minimum.
  /// </summary>
  public double ActualMinDistance() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_LargeDifferenceRegionsSizeInPocketIssue_ActualMinDistance(swigCPtr);
    return ret;
  }

  public void SetActualMinRegionSize(double theMinValue) {
    EvdaRexMTKPINVOKE.DFMMachining_LargeDifferenceRegionsSizeInPocketIssue_SetActualMinRegionSize(swigCPtr, theMinValue);
  }

  /// <summary>
  /// This value is read-only in the wrapper because the class has no matching setter, so it is
  /// whatever the native object reports.
  /// </summary>
  public double ActualMaxRegionsMaxToMinSizeRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_LargeDifferenceRegionsSizeInPocketIssue_ActualMaxRegionsMaxToMinSizeRatio(swigCPtr);
    return ret;
  }

  public Machining_Pocket Pocket() {
    // The pocket is wrapped without ownership, so disposing the returned object frees no native
    // memory. A new wrapper is made on each call, and a zero pointer is not mapped to null.
    Machining_Pocket ret = new Machining_Pocket(EvdaRexMTKPINVOKE.DFMMachining_LargeDifferenceRegionsSizeInPocketIssue_Pocket(swigCPtr), false);
    return ret;
  }

  public void SetPocket(Machining_Pocket thePocket) {
    EvdaRexMTKPINVOKE.DFMMachining_LargeDifferenceRegionsSizeInPocketIssue_SetPocket(swigCPtr, Machining_Pocket.getCPtr(thePocket));
    // Unlike the shell setters, this one checks for a pending native exception after the call.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Shell MaxRegionPocketSidewall() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.DFMMachining_LargeDifferenceRegionsSizeInPocketIssue_MaxRegionPocketSidewall(swigCPtr);
    // Returns null for a zero pointer. Otherwise it returns a new wrapper that owns its native
    // shell, as the other shell getters here do.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Shell(cPtr, true);
  }

  public void SetMaxRegionPocketSidewall(ModelData_Shell theMaxRegionPocketSidewall) {
    EvdaRexMTKPINVOKE.DFMMachining_LargeDifferenceRegionsSizeInPocketIssue_SetMaxRegionPocketSidewall(swigCPtr, ModelData_Shell.getCPtr(theMaxRegionPocketSidewall));
  }

  public ModelData_Shell MinRegionPocketSidewall() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.DFMMachining_LargeDifferenceRegionsSizeInPocketIssue_MinRegionPocketSidewall(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Shell(cPtr, true);
  }

  public void SetMinRegionPocketSidewall(ModelData_Shell theMinRegionPocketSidewall) {
    // Like the other shell setters, a null shell is passed as a zero handle and no
    // pending-exception check follows.
    EvdaRexMTKPINVOKE.DFMMachining_LargeDifferenceRegionsSizeInPocketIssue_SetMinRegionPocketSidewall(swigCPtr, ModelData_Shell.getCPtr(theMinRegionPocketSidewall));
  }

  public ModelData_Shell InnerFeature() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.DFMMachining_LargeDifferenceRegionsSizeInPocketIssue_InnerFeature(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Shell(cPtr, true);
  }

  public void SetInnerFeature(ModelData_Shell theInnerFeature) {
    EvdaRexMTKPINVOKE.DFMMachining_LargeDifferenceRegionsSizeInPocketIssue_SetInnerFeature(swigCPtr, ModelData_Shell.getCPtr(theInnerFeature));
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_LargeDifferenceRegionsSizeInPocketIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    // Native errors are held as pending and rethrown here as managed exceptions.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_LargeDifferenceRegionsSizeInPocketIssue Cast(MTKBase_Feature theBase) {
    // The pointer is wrapped with ownership even when the cast yields zero, so CompareType is the
    // check to run first.
    DFMMachining_LargeDifferenceRegionsSizeInPocketIssue ret = new DFMMachining_LargeDifferenceRegionsSizeInPocketIssue(EvdaRexMTKPINVOKE.DFMMachining_LargeDifferenceRegionsSizeInPocketIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

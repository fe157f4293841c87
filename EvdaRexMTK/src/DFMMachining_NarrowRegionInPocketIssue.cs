/*
 * Holds the data of a native milling issue about a region in a pocket. This data is an expected
 * minimum size and an actual size, the pocket itself, and two optional shells: the narrow region's
 * sidewall and an inner feature. Shell getters return owning wrappers or null, while Pocket always
 * returns a non-owning wrapper. Disposal, CompareType and Cast follow the same pattern as the
 * other classes derived from DFMMachining_MillingIssue.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
public class DFMMachining_NarrowRegionInPocketIssue : DFMMachining_MillingIssue {
  private HandleRef swigCPtr;

  public DFMMachining_NarrowRegionInPocketIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_NarrowRegionInPocketIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_NarrowRegionInPocketIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Clearing the inherited swigCMemOwn before the native delete leaves it false for
      // base.Dispose and for any later call.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_NarrowRegionInPocketIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_NarrowRegionInPocketIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_NarrowRegionInPocketIssue(), true) {
  }

  public double ExpectedMinRegionSize() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_NarrowRegionInPocketIssue_ExpectedMinRegionSize(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Both sizes are plain doubles with no relation enforced here, so this wrapper does not reject
  /// an actual size above the expected minimum.
  /// </summary>
  public void SetExpectedMinRegionSize(double theValue) {
    EvdaRexMTKPINVOKE.DFMMachining_NarrowRegionInPocketIssue_SetExpectedMinRegionSize(swigCPtr, theValue);
  }

  public double ActualRegionSize() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_NarrowRegionInPocketIssue_ActualRegionSize(swigCPtr);
    return ret;
  }

  public void SetActualRegionSize(double theDistance) {
    EvdaRexMTKPINVOKE.DFMMachining_NarrowRegionInPocketIssue_SetActualRegionSize(swigCPtr, theDistance);
  }

  public Machining_Pocket Pocket() {
    // Created with ownership false, so disposing the returned pocket deletes nothing. The wrapper
    // is built whatever pointer comes back, so this method never returns null.
    Machining_Pocket ret = new Machining_Pocket(EvdaRexMTKPINVOKE.DFMMachining_NarrowRegionInPocketIssue_Pocket(swigCPtr), false);
    return ret;
  }

  public void SetPocket(Machining_Pocket thePocket) {
    EvdaRexMTKPINVOKE.DFMMachining_NarrowRegionInPocketIssue_SetPocket(swigCPtr, Machining_Pocket.getCPtr(thePocket));
    // A null pocket becomes a zero handle, and an error that native code records during the set is
    // rethrown here.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_Shell NarrowRegionSidewall() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.DFMMachining_NarrowRegionInPocketIssue_NarrowRegionSidewall(swigCPtr);
    // A zero pointer means there is no sidewall shell and yields null. Otherwise the caller gets
    // an owning wrapper whose Dispose deletes the native shell.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Shell(cPtr, true);
  }

  /// <summary>
  /// Unlike SetPocket, neither shell setter checks for a pending native exception afterwards.
  /// </summary>
  public void SetNarrowRegionSidewall(ModelData_Shell theNarrowRegionSidewall) {
    EvdaRexMTKPINVOKE.DFMMachining_NarrowRegionInPocketIssue_SetNarrowRegionSidewall(swigCPtr, ModelData_Shell.getCPtr(theNarrowRegionSidewall));
  }

  public ModelData_Shell InnerFeature() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.DFMMachining_NarrowRegionInPocketIssue_InnerFeature(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Shell(cPtr, true);
  }

  public void SetInnerFeature(ModelData_Shell theInnerFeature) {
    EvdaRexMTKPINVOKE.DFMMachining_NarrowRegionInPocketIssue_SetInnerFeature(swigCPtr, ModelData_Shell.getCPtr(theInnerFeature));
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_NarrowRegionInPocketIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_NarrowRegionInPocketIssue Cast(MTKBase_Feature theBase) {
    DFMMachining_NarrowRegionInPocketIssue ret = new DFMMachining_NarrowRegionInPocketIssue(EvdaRexMTKPINVOKE.DFMMachining_NarrowRegionInPocketIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}

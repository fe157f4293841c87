/*
 * Wraps a native large-depth-bead issue that holds a bead, an expected maximum depth-to-thickness
 * ratio, an expected maximum depth, and the actual depth and sheet thickness. Each accessor
 * forwards the stored pointer to an EvdaRexMTKPINVOKE function. Only calls that pass wrapper
 * arguments check for a pending native exception afterwards. Disposal follows the same owning-flag
 * rules as the other issue wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex
{

public class DFMSheetMetal_LargeDepthBeadIssue : DFMBase_Issue {
  /// <summary>
  /// Holds the pointer to this exact type, while the base keeps the upcast pointer given in the
  /// constructor.
  /// </summary>
  private new HandleRef swigCPtr;

  public DFMSheetMetal_LargeDepthBeadIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_LargeDepthBeadIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_LargeDepthBeadIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership before the native delete means repeated Dispose calls, or the
          // finalizer, only clear the handle.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_LargeDepthBeadIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMSheetMetal_LargeDepthBeadIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_LargeDepthBeadIssue__SWIG_0(), true) {
  }

  public DFMSheetMetal_LargeDepthBeadIssue(SheetMetal_Bead theBead) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_LargeDepthBeadIssue__SWIG_1(SheetMetal_Bead.getCPtr(theBead)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public SheetMetal_Bead Bead() {
    // The wrapper does not own the bead, and disposing it leaves the native bead in place.
    SheetMetal_Bead ret = new SheetMetal_Bead(EvdaRexMTKPINVOKE.DFMSheetMetal_LargeDepthBeadIssue_Bead(swigCPtr), false);
    return ret;
  }

  public void SetBead(SheetMetal_Bead theBead) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_LargeDepthBeadIssue_SetBead(swigCPtr, SheetMetal_Bead.getCPtr(theBead));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ExpectedMaxDepthToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_LargeDepthBeadIssue_ExpectedMaxDepthToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetExpectedMaxDepthToSheetThicknessRatio(double theRatio) {
    // Double setters skip the pending-exception check, so any error recorded by native code here
    // is not rethrown by this method.
    EvdaRexMTKPINVOKE.DFMSheetMetal_LargeDepthBeadIssue_SetExpectedMaxDepthToSheetThicknessRatio(swigCPtr, theRatio);
  }

  /// <summary>
  /// There is no SetExpectedMaxDepth, so this value can only be read from this wrapper.
  /// </summary>
  public double ExpectedMaxDepth() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_LargeDepthBeadIssue_ExpectedMaxDepth(swigCPtr);
    return ret;
  }

  public double ActualDepth() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_LargeDepthBeadIssue_ActualDepth(swigCPtr);
    return ret;
  }

  public double ActualSheetThickness() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_LargeDepthBeadIssue_ActualSheetThickness(swigCPtr);
    return ret;
  }

  public void SetActualSheetThickness(double theThickness) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_LargeDepthBeadIssue_SetActualSheetThickness(swigCPtr, theThickness);
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    // A null feature is passed on as a zero pointer through getCPtr.
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_LargeDepthBeadIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMSheetMetal_LargeDepthBeadIssue Cast(MTKBase_Feature theBase) {
    // The returned wrapper owns its pointer and deletes it when disposed or finalized.
    DFMSheetMetal_LargeDepthBeadIssue ret = new DFMSheetMetal_LargeDepthBeadIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_LargeDepthBeadIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

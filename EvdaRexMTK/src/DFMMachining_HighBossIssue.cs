/*
 * Wraps a native high boss issue, a milling issue that reports an expected maximum
 * height-to-length-and-width ratio, an expected maximum height and an actual height. It is linked
 * to an MTKBase_Boss. The default constructor and Cast produce owning wrappers, and Boss returns a
 * wrapper without ownership. Dispose frees this object before passing on to
 * DFMMachining_MillingIssue.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMMachining_HighBossIssue : DFMMachining_MillingIssue {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the SWIGUpcast pointer, and this class keeps the original for its own entry
  /// points.
  /// </summary>
  public DFMMachining_HighBossIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_HighBossIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_HighBossIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clearing ownership before the delete and zeroing the handle make later Dispose calls skip the
  /// free.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_HighBossIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_HighBossIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_HighBossIssue(), true) {
  }

  public double ExpectedMaxHeightToLengthAndWidthRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_HighBossIssue_ExpectedMaxHeightToLengthAndWidthRatio(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only the ratio is writable; ExpectedMaxHeight and ActualHeight have no setters here.
  /// </summary>
  public void SetExpectedMaxHeightToLengthAndWidthRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMMachining_HighBossIssue_SetExpectedMaxHeightToLengthAndWidthRatio(swigCPtr, theRatio);
  }

  public double ExpectedMaxHeight() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_HighBossIssue_ExpectedMaxHeight(swigCPtr);
    return ret;
  }

  public double ActualHeight() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_HighBossIssue_ActualHeight(swigCPtr);
    return ret;
  }

  public MTKBase_Boss Boss() {
    // The boss wrapper is built with ownership false, in contrast to the owning wrappers from Cast
    // and the constructor.
    MTKBase_Boss ret = new MTKBase_Boss(EvdaRexMTKPINVOKE.DFMMachining_HighBossIssue_Boss(swigCPtr), false);
    return ret;
  }

  public void SetBoss(MTKBase_Boss theBoss) {
    // A null boss is passed as a zero handle, and any native error is rethrown right after the
    // call.
    EvdaRexMTKPINVOKE.DFMMachining_HighBossIssue_SetBoss(swigCPtr, MTKBase_Boss.getCPtr(theBoss));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_HighBossIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_HighBossIssue Cast(MTKBase_Feature theBase) {
    // The cast pointer is wrapped with ownership and without a null check.
    DFMMachining_HighBossIssue ret = new DFMMachining_HighBossIssue(EvdaRexMTKPINVOKE.DFMMachining_HighBossIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}

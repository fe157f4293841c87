/*
 * Wraps a native deep pocket issue, a milling issue that reports an expected maximum
 * depth-to-width ratio, an expected maximum depth, and an actual depth and width. It also links to
 * the Machining_Pocket it concerns. The default constructor and Cast produce owning wrappers,
 * while Pocket hands back a wrapper that does not own its native object. Dispose frees this
 * class's native object before disposing through DFMMachining_MillingIssue.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMMachining_DeepPocketIssue : DFMMachining_MillingIssue {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the SWIGUpcast pointer and this class keeps the original for its own entry
  /// points.
  /// </summary>
  public DFMMachining_DeepPocketIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_DeepPocketIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_DeepPocketIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Because the ownership flag is cleared before the delete and the handle is zeroed, repeated or
  /// concurrent Dispose calls free the native object at most once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_DeepPocketIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_DeepPocketIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_DeepPocketIssue(), true) {
  }

  public double ExpectedMaxDepthToWidthRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_DeepPocketIssue_ExpectedMaxDepthToWidthRatio(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The ratio is the only writable limit; ExpectedMaxDepth, ActualDepth and ActualWidth have no
  /// setters in this class.
  /// </summary>
  public void SetExpectedMaxDepthToWidthRatio(double theValue) {
    EvdaRexMTKPINVOKE.DFMMachining_DeepPocketIssue_SetExpectedMaxDepthToWidthRatio(swigCPtr, theValue);
  }

  public double ExpectedMaxDepth() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_DeepPocketIssue_ExpectedMaxDepth(swigCPtr);
    return ret;
  }

  public double ActualDepth() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_DeepPocketIssue_ActualDepth(swigCPtr);
    return ret;
  }

  public double ActualWidth() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_DeepPocketIssue_ActualWidth(swigCPtr);
    return ret;
  }

  public Machining_Pocket Pocket() {
    // The pocket wrapper is created with ownership false, unlike the owning results of Cast and
    // the constructors.
    Machining_Pocket ret = new Machining_Pocket(EvdaRexMTKPINVOKE.DFMMachining_DeepPocketIssue_Pocket(swigCPtr), false);
    return ret;
  }

  public void SetPocket(Machining_Pocket thePocket) {
    // A null pocket is passed as a zero handle, and any native error is rethrown on the next line.
    EvdaRexMTKPINVOKE.DFMMachining_DeepPocketIssue_SetPocket(swigCPtr, Machining_Pocket.getCPtr(thePocket));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_DeepPocketIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_DeepPocketIssue Cast(MTKBase_Feature theBase) {
    // The native cast result is always wrapped with ownership, and there is no null return even
    // when the pointer is zero.
    DFMMachining_DeepPocketIssue ret = new DFMMachining_DeepPocketIssue(EvdaRexMTKPINVOKE.DFMMachining_DeepPocketIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}

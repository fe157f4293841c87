/*
 * Wraps a native deep hole issue, a drilling issue that reports an expected maximum
 * depth-to-diameter ratio, an expected maximum depth and an actual depth. It can be created empty,
 * from a Machining_Hole, from a raw pointer, or by Cast from a feature. Both public constructors
 * and Cast take ownership of the native object, which Dispose deletes once and then passes on to
 * the DFMMachining_DrillingIssue chain.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMMachining_DeepHoleIssue : DFMMachining_DrillingIssue {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it goes to DFMMachining_DrillingIssue, and the unconverted
  /// pointer is kept here for this class's own calls.
  /// </summary>
  public DFMMachining_DeepHoleIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_DeepHoleIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_DeepHoleIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_DeepHoleIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_DeepHoleIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_DeepHoleIssue__SWIG_0(), true) {
  }

  /// <summary>
  /// A null hole is passed as a zero handle. The pending-exception check runs only after the
  /// chained constructor has already built the wrapper, so a native failure surfaces as a throw
  /// from this constructor.
  /// </summary>
  public DFMMachining_DeepHoleIssue(Machining_Hole theHole) : this(EvdaRexMTKPINVOKE.new_DFMMachining_DeepHoleIssue__SWIG_1(Machining_Hole.getCPtr(theHole)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ExpectedMaxDepthToDiameterRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_DeepHoleIssue_ExpectedMaxDepthToDiameterRatio(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Only the ratio has a setter here; ExpectedMaxDepth and ActualDepth are read-only through this
  /// class.
  /// </summary>
  public void SetExpectedMaxDepthToDiameterRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMMachining_DeepHoleIssue_SetExpectedMaxDepthToDiameterRatio(swigCPtr, theRatio);
  }

  public double ExpectedMaxDepth() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_DeepHoleIssue_ExpectedMaxDepth(swigCPtr);
    return ret;
  }

  public double ActualDepth() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_DeepHoleIssue_ActualDepth(swigCPtr);
    return ret;
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_DeepHoleIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_DeepHoleIssue Cast(MTKBase_Feature theBase) {
    // The cast result is wrapped with ownership and without a zero check, so the return value is
    // never null.
    DFMMachining_DeepHoleIssue ret = new DFMMachining_DeepHoleIssue(EvdaRexMTKPINVOKE.DFMMachining_DeepHoleIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}

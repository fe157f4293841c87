/*
 * Wraps a native drill-point-angle issue object so that managed code can read and write its
 * nearest standard angle and its actual angle. Each accessor passes the stored handle to a
 * matching EvdaRexMTKPINVOKE entry point, so the values live in native memory and the wrapper
 * holds only the pointer. The public constructors allocate a new native object and own it. Cast
 * wraps the pointer returned for a base feature.
 */
using System;

namespace evdarex {
using System.Runtime.InteropServices;
public class DFMMachining_NonStandardDrillPointAngleBlindHoleIssue : DFMMachining_DrillingIssue {
  private HandleRef swigCPtr;
  /// <summary>
  /// The base class receives the pointer converted by the upcast entry point. This class keeps the
  /// unconverted pointer in its own handle and uses it for its own native calls.
  /// </summary>
  public DFMMachining_NonStandardDrillPointAngleBlindHoleIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_NonStandardDrillPointAngleBlindHoleIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null argument yields a zero handle, so the native side gets a null pointer instead of the
  /// managed code throwing on obj.swigCPtr.
  /// </summary>
  public static HandleRef getCPtr(DFMMachining_NonStandardDrillPointAngleBlindHoleIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock and the ownership flag, which is cleared before the delete, keep the native object
    // from being deleted twice. The handle is zeroed afterward, so a repeated Dispose skips
    // straight to the base.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_NonStandardDrillPointAngleBlindHoleIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_NonStandardDrillPointAngleBlindHoleIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_NonStandardDrillPointAngleBlindHoleIssue__SWIG_0(), true) {
  }

  public DFMMachining_NonStandardDrillPointAngleBlindHoleIssue(Machining_Hole theHole) : this(EvdaRexMTKPINVOKE.new_DFMMachining_NonStandardDrillPointAngleBlindHoleIssue__SWIG_1(Machining_Hole.getCPtr(theHole)), true) {
    // Native errors raised while building from the hole are held as pending and rethrown here as
    // managed exceptions.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public double NearestStandardAngle() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_NonStandardDrillPointAngleBlindHoleIssue_NearestStandardAngle(swigCPtr);
    return ret;
  }

  public void SetNearestStandardAngle(double theAngle) {
    EvdaRexMTKPINVOKE.DFMMachining_NonStandardDrillPointAngleBlindHoleIssue_SetNearestStandardAngle(swigCPtr, theAngle);
  }

  public double ActualAngle() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_NonStandardDrillPointAngleBlindHoleIssue_ActualAngle(swigCPtr);
    return ret;
  }

  public void SetActualAngle(double theAngle) {
    EvdaRexMTKPINVOKE.DFMMachining_NonStandardDrillPointAngleBlindHoleIssue_SetActualAngle(swigCPtr, theAngle);
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_NonStandardDrillPointAngleBlindHoleIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_NonStandardDrillPointAngleBlindHoleIssue Cast(MTKBase_Feature theBase) {
    DFMMachining_NonStandardDrillPointAngleBlindHoleIssue ret = new DFMMachining_NonStandardDrillPointAngleBlindHoleIssue(EvdaRexMTKPINVOKE.DFMMachining_NonStandardDrillPointAngleBlindHoleIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

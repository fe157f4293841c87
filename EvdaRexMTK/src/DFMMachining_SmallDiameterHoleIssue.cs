/*
 * Wraps a native small-diameter hole issue for drilling, which stores an expected minimum diameter
 * and an actual diameter. The expected value can be set and read, but the actual diameter only has
 * a getter here. Every accessor forwards the stored handle to EvdaRexMTKPINVOKE. Instances own
 * their native object when built by a public constructor or returned by Cast, and Dispose deletes
 * it only in that case.
 */
using System;

namespace evdarex {
using System.Runtime.InteropServices;
public class DFMMachining_SmallDiameterHoleIssue : DFMMachining_DrillingIssue {
  private HandleRef swigCPtr;
  public DFMMachining_SmallDiameterHoleIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_SmallDiameterHoleIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_SmallDiameterHoleIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_SmallDiameterHoleIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_SmallDiameterHoleIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_SmallDiameterHoleIssue__SWIG_0(), true) {
  }

  /// <summary>
  /// The hole is converted with Machining_Hole.getCPtr, so null becomes a zero pointer. Any error
  /// that native code records while building the issue is rethrown here.
  /// </summary>
  public DFMMachining_SmallDiameterHoleIssue(Machining_Hole theHole) : this(EvdaRexMTKPINVOKE.new_DFMMachining_SmallDiameterHoleIssue__SWIG_1(Machining_Hole.getCPtr(theHole)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ExpectedMinDiameter() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_SmallDiameterHoleIssue_ExpectedMinDiameter(swigCPtr);
    return ret;
  }

  public void SetExpectedMinDiameter(double theDiameter) {
    EvdaRexMTKPINVOKE.DFMMachining_SmallDiameterHoleIssue_SetExpectedMinDiameter(swigCPtr, theDiameter);
  }

  /// <summary>
  /// No setter exists for this value here, so it reflects only what the native object was built or
  /// updated with.
  /// </summary>
  public double ActualDiameter() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_SmallDiameterHoleIssue_ActualDiameter(swigCPtr);
    return ret;
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_SmallDiameterHoleIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_SmallDiameterHoleIssue Cast(MTKBase_Feature theBase) {
    // Each wrapper returned by Cast owns its pointer, so disposing it deletes the native object.
    DFMMachining_SmallDiameterHoleIssue ret = new DFMMachining_SmallDiameterHoleIssue(EvdaRexMTKPINVOKE.DFMMachining_SmallDiameterHoleIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

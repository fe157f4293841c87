/*
 * Wraps a native partial-hole drilling issue that stores an expected minimum material percentage
 * and an actual one. Each getter and setter forwards the stored handle and value to
 * EvdaRexMTKPINVOKE, so the numbers are kept by the native object. Construction either allocates
 * an empty native issue or one built from a Machining_Hole, and in both cases this wrapper owns
 * the native object. Dispose deletes the native object only while it is owned, then clears the
 * handle and calls the base Dispose.
 */
using System;

namespace evdarex {
using System.Runtime.InteropServices;
public class DFMMachining_PartialHoleIssue : DFMMachining_DrillingIssue {
  private HandleRef swigCPtr;
  public DFMMachining_PartialHoleIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_PartialHoleIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_PartialHoleIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_PartialHoleIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The new native object is owned by this wrapper, so Dispose will delete it.
  /// </summary>
  public DFMMachining_PartialHoleIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_PartialHoleIssue__SWIG_0(), true) {
  }

  public DFMMachining_PartialHoleIssue(Machining_Hole theHole) : this(EvdaRexMTKPINVOKE.new_DFMMachining_PartialHoleIssue__SWIG_1(Machining_Hole.getCPtr(theHole)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ExpectedMinMaterialPercent() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_PartialHoleIssue_ExpectedMinMaterialPercent(swigCPtr);
    return ret;
  }

  public void SetExpectedMinMaterialPercent(double thePercent) {
    // The percentage is passed to native code unchanged and no range is enforced here. Unlike
    // calls that take objects, this setter does not check for a pending native exception.
    EvdaRexMTKPINVOKE.DFMMachining_PartialHoleIssue_SetExpectedMinMaterialPercent(swigCPtr, thePercent);
  }

  public double ActualMaterialPercent() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_PartialHoleIssue_ActualMaterialPercent(swigCPtr);
    return ret;
  }

  public void SetActualMaterialPercent(double thePercent) {
    EvdaRexMTKPINVOKE.DFMMachining_PartialHoleIssue_SetActualMaterialPercent(swigCPtr, thePercent);
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_PartialHoleIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_PartialHoleIssue Cast(MTKBase_Feature theBase) {
    // CompareType can be used first to test the feature, because the result here is always wrapped
    // and marked as owning.
    DFMMachining_PartialHoleIssue ret = new DFMMachining_PartialHoleIssue(EvdaRexMTKPINVOKE.DFMMachining_PartialHoleIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

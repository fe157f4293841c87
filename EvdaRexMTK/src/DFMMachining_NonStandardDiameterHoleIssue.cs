/*
 * Wraps a native drilling issue that holds a hole's actual diameter and a nearest standard
 * diameter. It can be built empty or from a Machining_Hole. The nearest standard diameter has a
 * getter and a setter, while ActualDiameter is read-only in this wrapper. CompareType and Cast
 * work on a generic MTKBase_Feature and rethrow any error that native code leaves pending.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
public class DFMMachining_NonStandardDiameterHoleIssue : DFMMachining_DrillingIssue {
  private HandleRef swigCPtr;

  public DFMMachining_NonStandardDiameterHoleIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_NonStandardDiameterHoleIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_NonStandardDiameterHoleIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native issue; a non-owning one just drops its handle.
        // base.Dispose runs in both cases.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_NonStandardDiameterHoleIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_NonStandardDiameterHoleIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_NonStandardDiameterHoleIssue__SWIG_0(), true) {
  }

  public DFMMachining_NonStandardDiameterHoleIssue(Machining_Hole theHole) : this(EvdaRexMTKPINVOKE.new_DFMMachining_NonStandardDiameterHoleIssue__SWIG_1(Machining_Hole.getCPtr(theHole)), true) {
    // Checked after the native constructor, so an error from building from the hole is thrown once
    // the wrapper already exists.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public double NearestStandardDiameter() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_NonStandardDiameterHoleIssue_NearestStandardDiameter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The value is stored as given; nothing here checks it against ActualDiameter.
  /// </summary>
  public void SetNearestStandardDiameter(double theDiameter) {
    EvdaRexMTKPINVOKE.DFMMachining_NonStandardDiameterHoleIssue_SetNearestStandardDiameter(swigCPtr, theDiameter);
  }

  public double ActualDiameter() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_NonStandardDiameterHoleIssue_ActualDiameter(swigCPtr);
    return ret;
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_NonStandardDiameterHoleIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_NonStandardDiameterHoleIssue Cast(MTKBase_Feature theBase) {
    // Built with ownership true, so the caller's Dispose runs the native delete on the cast
    // result.
    DFMMachining_NonStandardDiameterHoleIssue ret = new DFMMachining_NonStandardDiameterHoleIssue(EvdaRexMTKPINVOKE.DFMMachining_NonStandardDiameterHoleIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}

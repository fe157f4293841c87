/*
 * Wraps a native hole issue that reports a hole diameter that is too small. It derives from
 * DFMSheetMetal_HoleIssue and adds the expected minimum diameter-to-thickness ratio, the expected
 * minimum diameter and the actual diameter. Every accessor is a direct native call on swigCPtr.
 * CompareType and Cast convert a generic feature into this type.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_SmallDiameterHoleIssue : DFMSheetMetal_HoleIssue {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer after native upcasting, and this class keeps the original
  /// pointer for its own calls.
  /// </summary>
  public DFMSheetMetal_SmallDiameterHoleIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDiameterHoleIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_SmallDiameterHoleIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The derived handle is released first; base.Dispose then clears the base handle with the
  /// ownership flag already turned off.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_SmallDiameterHoleIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMSheetMetal_SmallDiameterHoleIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDiameterHoleIssue__SWIG_0(), true) {
  }

  /// <summary>
  /// Native errors, such as a rejected hole argument, come back as pending exceptions and are
  /// rethrown here.
  /// </summary>
  public DFMSheetMetal_SmallDiameterHoleIssue(SheetMetal_Hole theHole) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDiameterHoleIssue__SWIG_1(SheetMetal_Hole.getCPtr(theHole)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ExpectedMinDiameterToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDiameterHoleIssue_ExpectedMinDiameterToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetExpectedMinDiameterToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDiameterHoleIssue_SetExpectedMinDiameterToSheetThicknessRatio(swigCPtr, theRatio);
  }

  /// <summary>
  /// Only a getter exists for the minimum diameter and the actual diameter, so callers cannot
  /// change these values from this wrapper.
  /// </summary>
  public double ExpectedMinDiameter() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDiameterHoleIssue_ExpectedMinDiameter(swigCPtr);
    return ret;
  }

  public double ActualDiameter() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDiameterHoleIssue_ActualDiameter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This call only asks whether the feature is of this type; it does not convert it.
  /// </summary>
  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDiameterHoleIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The new wrapper owns the native result and deletes it when disposed.
  /// </summary>
  public static DFMSheetMetal_SmallDiameterHoleIssue Cast(MTKBase_Feature theBase) {
    DFMSheetMetal_SmallDiameterHoleIssue ret = new DFMSheetMetal_SmallDiameterHoleIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDiameterHoleIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

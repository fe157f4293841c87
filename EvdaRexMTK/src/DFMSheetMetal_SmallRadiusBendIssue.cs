/*
 * Wraps a native sheet-metal issue for a bend with a small radius. It exposes the expected ratio
 * of minimum radius to sheet thickness, the expected minimum radius and the actual radius, and
 * only the ratio has a setter here. Calls forward this object's native pointer through
 * EvdaRexMTKPINVOKE. The bend constructor, CompareType and Cast rethrow native errors once the
 * call returns. Dispose deletes the native object only when this wrapper owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_SmallRadiusBendIssue : DFMSheetMetal_BendIssue {
  private HandleRef swigCPtr;

  public DFMSheetMetal_SmallRadiusBendIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallRadiusBendIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_SmallRadiusBendIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A second Dispose finds the handle already zero and goes straight to base.Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the shared flag first means the base Dispose below runs with it false.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_SmallRadiusBendIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMSheetMetal_SmallRadiusBendIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallRadiusBendIssue__SWIG_0(), true) {
  }

  /// <summary>
  /// A null bend passes as a zero handle, and an error the native constructor records surfaces here
  /// as an exception.
  /// </summary>
  public DFMSheetMetal_SmallRadiusBendIssue(SheetMetal_Bend theBend) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallRadiusBendIssue__SWIG_1(SheetMetal_Bend.getCPtr(theBend)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ExpectedMinRadiusToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallRadiusBendIssue_ExpectedMinRadiusToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetExpectedMinRadiusToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallRadiusBendIssue_SetExpectedMinRadiusToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double ExpectedMinRadius() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallRadiusBendIssue_ExpectedMinRadius(swigCPtr);
    return ret;
  }

  public double ActualRadius() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallRadiusBendIssue_ActualRadius(swigCPtr);
    return ret;
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallRadiusBendIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMSheetMetal_SmallRadiusBendIssue Cast(MTKBase_Feature theBase) {
    // Built as an owning wrapper before the error check, so a failed native cast throws from this
    // line onward.
    DFMSheetMetal_SmallRadiusBendIssue ret = new DFMSheetMetal_SmallRadiusBendIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallRadiusBendIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

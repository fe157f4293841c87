/*
 * Wraps a native open-hem bend issue about irregular radius in a class derived from
 * DFMSheetMetal_BendIssue. A settable expected radius-to-thickness ratio sits beside read-only
 * expected and actual radii. Each call forwards the stored handle to EvdaRexMTKPINVOKE, and
 * Dispose deletes the native object only when this wrapper owns it.
 */
namespace evdarex {
using global::System;
using global::System.Runtime.InteropServices;

public class DFMSheetMetal_IrregularRadiusOpenHemBendIssue : DFMSheetMetal_BendIssue {
  /// <summary>
  /// Pointer for this class's own view; the base holds a separately upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether this wrapper frees the native object.
  /// </summary>
  public DFMSheetMetal_IrregularRadiusOpenHemBendIssue(global::System.IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularRadiusOpenHemBendIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_IrregularRadiusOpenHemBendIssue obj) {
    // A null wrapper becomes a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Dropping ownership before the delete keeps a later Dispose from deleting again.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_IrregularRadiusOpenHemBendIssue(swigCPtr);
        }
        // Zeroed whether or not the object was owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMSheetMetal_IrregularRadiusOpenHemBendIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_IrregularRadiusOpenHemBendIssue__SWIG_0(), true) {
  }

  /// <summary>
  /// Takes a hem bend specifically, unlike the plain bend taken by the other bend issues.
  /// </summary>
  public DFMSheetMetal_IrregularRadiusOpenHemBendIssue(SheetMetal_HemBend theBend) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_IrregularRadiusOpenHemBendIssue__SWIG_1(SheetMetal_HemBend.getCPtr(theBend)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ExpectedRadiusToSheetThicknessRatio() {
    // Returned as stored natively; no calculation happens here.
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularRadiusOpenHemBendIssue_ExpectedRadiusToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetExpectedRadiusToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularRadiusOpenHemBendIssue_SetExpectedRadiusToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double ExpectedRadius() {
    // Read-only here; native code supplies it.
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularRadiusOpenHemBendIssue_ExpectedRadius(swigCPtr);
    return ret;
  }

  public double ActualRadius() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularRadiusOpenHemBendIssue_ActualRadius(swigCPtr);
    return ret;
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularRadiusOpenHemBendIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMSheetMetal_IrregularRadiusOpenHemBendIssue Cast(MTKBase_Feature theBase) {
    // The cast result owns its pointer, so disposing it deletes the native object.
    DFMSheetMetal_IrregularRadiusOpenHemBendIssue ret = new DFMSheetMetal_IrregularRadiusOpenHemBendIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularRadiusOpenHemBendIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

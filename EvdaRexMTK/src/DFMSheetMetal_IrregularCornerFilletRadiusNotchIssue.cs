/*
 * Wraps a native notch issue about corner fillet radius, deriving directly from DFMBase_Issue
 * rather than a bend or hole issue class. The issue carries a straight notch plus numeric values
 * that are all read from and written to the native object through EvdaRexMTKPINVOKE. The wrapper
 * itself does no arithmetic. Setters that take an object check for a pending native exception,
 * while setters that take a double do not. Memory handling follows one rule: the native object is
 * deleted on Dispose only when this wrapper owns it.
 */
namespace evdarex {
using global::System;
using global::System.Runtime.InteropServices;

public class DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue : DFMBase_Issue {
  /// <summary>
  /// Native pointer typed for this class; the base class holds its own upcast copy.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast before it reaches DFMBase_Issue, so base and derived views of the same
  /// native object can differ in address.
  /// </summary>
  public DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue(global::System.IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue obj) {
    // Null maps to a zero handle, so passing null downstream sends a null pointer to native code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing ownership first means a second Dispose cannot reach the delete call again.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue(swigCPtr);
        }
        // Zeroed whether or not the object was owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The default-constructed issue owns its native object from the start.
  /// </summary>
  public DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue__SWIG_0(), true) {
  }

  public DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue(SheetMetal_StraightNotch theNotch) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue__SWIG_1(SheetMetal_StraightNotch.getCPtr(theNotch)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public SheetMetal_StraightNotch Notch() {
    // The notch is wrapped without ownership, so disposing the returned object never frees the
    // native notch.
    SheetMetal_StraightNotch ret = new SheetMetal_StraightNotch(EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue_Notch(swigCPtr), false);
    return ret;
  }

  public void SetNotch(SheetMetal_StraightNotch theNotch) {
    // Passes only the notch's handle; the managed notch object is not stored in this wrapper.
    EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue_SetNotch(swigCPtr, SheetMetal_StraightNotch.getCPtr(theNotch));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ExpectedCornerFilletRadiusToSheetThicknessRatio() {
    // Returned as stored natively; no ratio is computed here.
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue_ExpectedCornerFilletRadiusToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetExpectedCornerFilletRadiusToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue_SetExpectedCornerFilletRadiusToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double ExpectedCornerFilletRadius() {
    // Read from the native object; this wrapper does not derive it from the ratio and thickness.
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue_ExpectedCornerFilletRadius(swigCPtr);
    return ret;
  }

  public double ActualCornerFilletRadius() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue_ActualCornerFilletRadius(swigCPtr);
    return ret;
  }

  public double ActualSheetThickness() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue_ActualSheetThickness(swigCPtr);
    return ret;
  }

  public void SetActualSheetThickness(double theThickness) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue_SetActualSheetThickness(swigCPtr, theThickness);
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue Cast(MTKBase_Feature theBase) {
    // The cast result owns its pointer and deletes it on Dispose; the pending-exception check runs
    // after the wrapper is built.
    DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue ret = new DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularCornerFilletRadiusNotchIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

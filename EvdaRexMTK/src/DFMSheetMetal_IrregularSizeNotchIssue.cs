/*
 * Wraps a native notch size issue, deriving directly from DFMBase_Issue. The issue carries a notch
 * and expected notch parameters, which can both be replaced, and a sheet thickness that can also
 * be set. It also exposes expected and actual width and length that can only be read. Notch and
 * parameter getters return non-owning wrappers, so disposing them leaves native memory alone.
 * Every value passes through EvdaRexMTKPINVOKE unchanged.
 */
namespace evdarex {
using global::System;
using global::System.Runtime.InteropServices;

public class DFMSheetMetal_IrregularSizeNotchIssue : DFMBase_Issue {
  /// <summary>
  /// Pointer for this class; the base keeps its own upcast pointer.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast for DFMBase_Issue, and cMemoryOwn is passed to the base.
  /// </summary>
  public DFMSheetMetal_IrregularSizeNotchIssue(global::System.IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeNotchIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_IrregularSizeNotchIssue obj) {
    // Null maps to a zero handle.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete so repeat disposal cannot reach it.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_IrregularSizeNotchIssue(swigCPtr);
        }
        // Zeroed regardless of ownership.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// This wrapper owns the native object it creates.
  /// </summary>
  public DFMSheetMetal_IrregularSizeNotchIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_IrregularSizeNotchIssue__SWIG_0(), true) {
  }

  /// <summary>
  /// Takes the general notch type, unlike the corner fillet issue, which takes a straight notch.
  /// </summary>
  public DFMSheetMetal_IrregularSizeNotchIssue(SheetMetal_Notch theNotch) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_IrregularSizeNotchIssue__SWIG_1(SheetMetal_Notch.getCPtr(theNotch)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public SheetMetal_Notch Notch() {
    // Non-owning wrapper: disposing the returned notch never frees the native notch.
    SheetMetal_Notch ret = new SheetMetal_Notch(EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeNotchIssue_Notch(swigCPtr), false);
    return ret;
  }

  public void SetNotch(SheetMetal_Notch theNotch) {
    // Only the handle crosses over; no managed reference to the notch is kept.
    EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeNotchIssue_SetNotch(swigCPtr, SheetMetal_Notch.getCPtr(theNotch));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public DFMSheetMetal_NotchParameters ExpectedNotchParameters() {
    // Also non-owning, so disposing the result frees nothing natively.
    DFMSheetMetal_NotchParameters ret = new DFMSheetMetal_NotchParameters(EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeNotchIssue_ExpectedNotchParameters(swigCPtr), false);
    return ret;
  }

  public void SetExpectedNotchParameters(DFMSheetMetal_NotchParameters theParameters) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeNotchIssue_SetExpectedNotchParameters(swigCPtr, DFMSheetMetal_NotchParameters.getCPtr(theParameters));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ExpectedWidth() {
    // Read from native state; this wrapper does not derive it from the parameters.
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeNotchIssue_ExpectedWidth(swigCPtr);
    return ret;
  }

  public double ExpectedLength() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeNotchIssue_ExpectedLength(swigCPtr);
    return ret;
  }

  public double ActualWidth() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeNotchIssue_ActualWidth(swigCPtr);
    return ret;
  }

  public double ActualLength() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeNotchIssue_ActualLength(swigCPtr);
    return ret;
  }

  public double ActualSheetThickness() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeNotchIssue_ActualSheetThickness(swigCPtr);
    return ret;
  }

  public void SetActualSheetThickness(double theThickness) {
    // Double setter, so it does not check for a pending native exception.
    EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeNotchIssue_SetActualSheetThickness(swigCPtr, theThickness);
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeNotchIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMSheetMetal_IrregularSizeNotchIssue Cast(MTKBase_Feature theBase) {
    // The cast result owns its pointer and deletes it on Dispose.
    DFMSheetMetal_IrregularSizeNotchIssue ret = new DFMSheetMetal_IrregularSizeNotchIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeNotchIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

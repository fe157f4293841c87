/*
 * Wraps a native irregular-size-tab issue so managed code can read and set its tab, its expected
 * tab parameters and its sheet thickness, and can read expected and actual tab width and length.
 * Each method passes the stored native pointer to a matching EvdaRexMTKPINVOKE entry point. Calls
 * that take object arguments then check SWIGPendingException and rethrow any error the native side
 * recorded. Whether Dispose deletes the native object depends on the ownership flag: the public
 * constructors and Cast set it to true, while Tab and ExpectedTabParameters return non-owning
 * wrappers.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex
{

public class DFMSheetMetal_IrregularSizeTabIssue : DFMBase_Issue {
  /// <summary>
  /// Hides the base class pointer, so this class keeps the pointer to this exact native type while
  /// the base holds the upcast pointer for its own calls.
  /// </summary>
  private new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by SWIGUpcast together with the ownership flag, and
  /// this class stores the unconverted cPtr.
  /// </summary>
  public DFMSheetMetal_IrregularSizeTabIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeTabIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_IrregularSizeTabIssue obj) {
    // A null wrapper becomes a zero handle, so native code receives a null pointer and no
    // NullReferenceException is thrown here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before delete, so a second Dispose, or the finalizer after an
          // explicit Dispose, cannot delete the object twice. base.Dispose also sees the flag as
          // false.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_IrregularSizeTabIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMSheetMetal_IrregularSizeTabIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_IrregularSizeTabIssue__SWIG_0(), true) {
  }

  public DFMSheetMetal_IrregularSizeTabIssue(SheetMetal_Tab theTab) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_IrregularSizeTabIssue__SWIG_1(SheetMetal_Tab.getCPtr(theTab)), true) {
    // An error raised in native code during construction is stored as pending and rethrown here as
    // a managed exception once the call returns.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public SheetMetal_Tab Tab() {
    // The wrapper is created with ownership false, so disposing or finalizing it never deletes the
    // tab. It also holds no reference to this issue.
    SheetMetal_Tab ret = new SheetMetal_Tab(EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeTabIssue_Tab(swigCPtr), false);
    return ret;
  }

  public void SetTab(SheetMetal_Tab theTab) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeTabIssue_SetTab(swigCPtr, SheetMetal_Tab.getCPtr(theTab));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public DFMSheetMetal_TabParameters ExpectedTabParameters() {
    DFMSheetMetal_TabParameters ret = new DFMSheetMetal_TabParameters(EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeTabIssue_ExpectedTabParameters(swigCPtr), false);
    return ret;
  }

  public void SetExpectedTabParameters(DFMSheetMetal_TabParameters theParameters) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeTabIssue_SetExpectedTabParameters(swigCPtr, DFMSheetMetal_TabParameters.getCPtr(theParameters));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ExpectedWidth and ExpectedLength have no setters in this class, so their values come only from
  /// native state.
  /// </summary>
  public double ExpectedWidth() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeTabIssue_ExpectedWidth(swigCPtr);
    return ret;
  }

  public double ExpectedLength() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeTabIssue_ExpectedLength(swigCPtr);
    return ret;
  }

  public double ActualWidth() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeTabIssue_ActualWidth(swigCPtr);
    return ret;
  }

  public double ActualLength() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeTabIssue_ActualLength(swigCPtr);
    return ret;
  }

  public double ActualSheetThickness() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeTabIssue_ActualSheetThickness(swigCPtr);
    return ret;
  }

  public void SetActualSheetThickness(double theThickness) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeTabIssue_SetActualSheetThickness(swigCPtr, theThickness);
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeTabIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMSheetMetal_IrregularSizeTabIssue Cast(MTKBase_Feature theBase) {
    // The result is created with ownership true, so its Dispose or finalizer calls delete on
    // whatever pointer the native cast returned.
    DFMSheetMetal_IrregularSizeTabIssue ret = new DFMSheetMetal_IrregularSizeTabIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeTabIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

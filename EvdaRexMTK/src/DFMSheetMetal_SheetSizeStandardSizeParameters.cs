/*
 * Wraps a native sheet-size settings object behind a managed handle and forwards every getter and
 * setter to a native call through EvdaRexMTKPINVOKE. The settings are a standard size list, two
 * trimming-clearance percentages and a material utilization ratio. The wrapper keeps the native
 * pointer in swigCPtr and decides whether to delete the native object from swigCMemOwn. Dispose,
 * whether called directly or from the finalizer, runs that deletion at most once and then zeroes
 * the handle, so later calls pass a null pointer to native code.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_SheetSizeStandardSizeParameters : IDisposable {
  /// <summary>
  /// The HandleRef keeps this wrapper reachable while a native call that uses the pointer is still
  /// running.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native object itself; wrappers built around
  /// borrowed pointers pass false.
  /// </summary>
  protected bool swigCMemOwn;

  public DFMSheetMetal_SheetSizeStandardSizeParameters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero pointer, so native code receives null instead of .NET throwing a
  /// NullReferenceException.
  /// </summary>
  public static HandleRef getCPtr(DFMSheetMetal_SheetSizeStandardSizeParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DFMSheetMetal_SheetSizeStandardSizeParameters() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock makes concurrent Dispose calls run one after another, so the native delete happens at
  /// most once.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete so a second pass through this method cannot
          // delete the object again.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_SheetSizeStandardSizeParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a native object with default values, and this wrapper owns it.
  /// </summary>
  public DFMSheetMetal_SheetSizeStandardSizeParameters() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SheetSizeStandardSizeParameters__SWIG_0(), true) {
  }

  public DFMSheetMetal_SheetSizeStandardSizeParameters(DFMSheetMetal_SheetSizeStandardSizeList theStandardSizeList, double theTrimmingClearanceWidthPercent, double theTrimmingClearanceLengthPercent, double theMaterialUtilizationRatio) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SheetSizeStandardSizeParameters__SWIG_1(DFMSheetMetal_SheetSizeStandardSizeList.getCPtr(theStandardSizeList), theTrimmingClearanceWidthPercent, theTrimmingClearanceLengthPercent, theMaterialUtilizationRatio), true) {
    // Native errors are stored as pending and rethrown here as managed exceptions.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The returned list does not own its pointer, so it must not be used after this object is
  /// disposed.
  /// </summary>
  public DFMSheetMetal_SheetSizeStandardSizeList StandardSizeList() {
    DFMSheetMetal_SheetSizeStandardSizeList ret = new DFMSheetMetal_SheetSizeStandardSizeList(EvdaRexMTKPINVOKE.DFMSheetMetal_SheetSizeStandardSizeParameters_StandardSizeList__SWIG_0(swigCPtr), false);
    return ret;
  }

  public double TrimmingClearanceWidthPercent() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SheetSizeStandardSizeParameters_TrimmingClearanceWidthPercent(swigCPtr);
    return ret;
  }

  public void SetTrimmingClearanceWidthPercent(double thePercent) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SheetSizeStandardSizeParameters_SetTrimmingClearanceWidthPercent(swigCPtr, thePercent);
  }

  public double TrimmingClearanceLengthPercent() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SheetSizeStandardSizeParameters_TrimmingClearanceLengthPercent(swigCPtr);
    return ret;
  }

  public void SetTrimmingClearanceLengthPercent(double thePercent) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SheetSizeStandardSizeParameters_SetTrimmingClearanceLengthPercent(swigCPtr, thePercent);
  }

  public double MaterialUtilizationRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SheetSizeStandardSizeParameters_MaterialUtilizationRatio(swigCPtr);
    return ret;
  }

  public void SetMaterialUtilizationRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SheetSizeStandardSizeParameters_SetMaterialUtilizationRatio(swigCPtr, theRatio);
  }

}

}

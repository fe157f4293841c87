/*
 * Holds two limits for sheet-metal tabs in a native object: a minimum width-to-sheet-thickness
 * ratio and a maximum length-to-width ratio, each with a getter and setter. It is a standalone
 * IDisposable wrapper. Dispose and the finalizer both go through the same locked Dispose(bool),
 * which deletes the native object once if this wrapper owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_TabParameters : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DFMSheetMetal_TabParameters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_TabParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Runs only if Dispose was never called, so an owned native object is still freed.
  /// </summary>
  ~DFMSheetMetal_TabParameters() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After explicit disposal the finalizer is skipped, since nothing is left for it to release.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps an explicit Dispose and any other Dispose call on this object from both
    // reaching the native delete.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_TabParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DFMSheetMetal_TabParameters() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_TabParameters__SWIG_0(), true) {
  }

  /// <summary>
  /// Both ratios are set natively in one call; the setters below change them one at a time later.
  /// </summary>
  public DFMSheetMetal_TabParameters(double theWidthRatio, double theLengthRatio) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_TabParameters__SWIG_1(theWidthRatio, theLengthRatio), true) {
  }

  public double MinWidthToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_TabParameters_MinWidthToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetMinWidthToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_TabParameters_SetMinWidthToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double MaxLengthToWidthRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_TabParameters_MaxLengthToWidthRatio(swigCPtr);
    return ret;
  }

  public void SetMaxLengthToWidthRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_TabParameters_SetMaxLengthToWidthRatio(swigCPtr, theRatio);
  }

}

}

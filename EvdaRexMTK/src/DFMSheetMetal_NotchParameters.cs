/*
 * Wraps a native pair of notch limits: a minimum width-to-sheet-thickness ratio and a maximum
 * length-to-width ratio. It is a standalone disposable type, not an issue. The finalizer and
 * Dispose both call Dispose(bool), which deletes the native object only while this wrapper owns
 * it.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex
{

public class DFMSheetMetal_NotchParameters : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// When false, the wrapper is only a view and never deletes the native object.
  /// </summary>
  protected bool swigCMemOwn;

  public DFMSheetMetal_NotchParameters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_NotchParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DFMSheetMetal_NotchParameters() {
    // The finalizer passes false, but Dispose(bool) ignores the flag, so both paths do the same
    // native cleanup.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Suppressing finalization after an explicit Dispose stops the finalizer from running again.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock serializes the check and clear of the handle, so concurrent disposal deletes at
    // most once.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_NotchParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DFMSheetMetal_NotchParameters() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_NotchParameters__SWIG_0(), true) {
  }

  public DFMSheetMetal_NotchParameters(double theWidthRatio, double theLengthRatio) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_NotchParameters__SWIG_1(theWidthRatio, theLengthRatio), true) {
  }

  public double MinWidthToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_NotchParameters_MinWidthToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetMinWidthToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_NotchParameters_SetMinWidthToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double MaxLengthToWidthRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_NotchParameters_MaxLengthToWidthRatio(swigCPtr);
    return ret;
  }

  public void SetMaxLengthToWidthRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_NotchParameters_SetMaxLengthToWidthRatio(swigCPtr, theRatio);
  }

}

}

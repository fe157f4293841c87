/*
 * Holds two bend-relief limits in a native object: a width-to-sheet-thickness ratio and a
 * length-to-bend-radius ratio. The getters and setters forward to EvdaRexMTKPINVOKE without checks
 * of their own. Ownership and release follow the usual pattern: delete once, and only when the
 * wrapper was created as owner.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_BendReliefParameters : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DFMSheetMetal_BendReliefParameters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_BendReliefParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DFMSheetMetal_BendReliefParameters() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Wrappers made by either public constructor own their native object and delete it here.
  /// Wrappers created with cMemoryOwn false only drop their pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_BendReliefParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DFMSheetMetal_BendReliefParameters() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_BendReliefParameters__SWIG_0(), true) {
  }

  /// <summary>
  /// The arguments reach the native constructor in width, length order. Both are plain doubles, so
  /// passing them swapped still compiles and sets the wrong limits.
  /// </summary>
  public DFMSheetMetal_BendReliefParameters(double theWidthRatio, double theLengthRatio) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_BendReliefParameters__SWIG_1(theWidthRatio, theLengthRatio), true) {
  }

  public double MinWidthToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_BendReliefParameters_MinWidthToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetMinWidthToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_BendReliefParameters_SetMinWidthToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double MinLengthToBendRadiusRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_BendReliefParameters_MinLengthToBendRadiusRatio(swigCPtr);
    return ret;
  }

  public void SetMinLengthToBendRadiusRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_BendReliefParameters_SetMinLengthToBendRadiusRatio(swigCPtr, theRatio);
  }

}

}

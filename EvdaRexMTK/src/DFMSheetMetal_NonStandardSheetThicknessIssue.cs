/*
 * Wraps a native issue that records an actual sheet thickness and the nearest standard thickness,
 * both as plain doubles. Every accessor forwards the stored pointer to EvdaRexMTKPINVOKE. Only
 * CompareType and Cast check for pending native exceptions. Construction through the public
 * constructors or Cast yields an owning wrapper that Dispose deletes at most once.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex
{

public class DFMSheetMetal_NonStandardSheetThicknessIssue : DFMBase_Issue {
  /// <summary>
  /// Hides the base pointer field, so this class calls native code through its own handle.
  /// </summary>
  private new HandleRef swigCPtr;

  public DFMSheetMetal_NonStandardSheetThicknessIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_NonStandardSheetThicknessIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_NonStandardSheetThicknessIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_NonStandardSheetThicknessIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMSheetMetal_NonStandardSheetThicknessIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_NonStandardSheetThicknessIssue__SWIG_0(), true) {
  }

  /// <summary>
  /// Takes a plain double, so there is no pending-exception check after construction.
  /// </summary>
  public DFMSheetMetal_NonStandardSheetThicknessIssue(double theActualThickness) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_NonStandardSheetThicknessIssue__SWIG_1(theActualThickness), true) {
  }

  public double NearestStandardSheetThickness() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_NonStandardSheetThicknessIssue_NearestStandardSheetThickness(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Native errors from this setter are not rethrown, because no pending-exception check follows
  /// it.
  /// </summary>
  public void SetNearestStandardSheetThickness(double theThickness) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_NonStandardSheetThicknessIssue_SetNearestStandardSheetThickness(swigCPtr, theThickness);
  }

  public double ActualSheetThickness() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_NonStandardSheetThicknessIssue_ActualSheetThickness(swigCPtr);
    return ret;
  }

  public void SetActualSheetThickness(double theThickness) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_NonStandardSheetThicknessIssue_SetActualSheetThickness(swigCPtr, theThickness);
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    // A null feature is passed on as a zero pointer.
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_NonStandardSheetThicknessIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMSheetMetal_NonStandardSheetThicknessIssue Cast(MTKBase_Feature theBase) {
    // The returned wrapper is owning, so its Dispose deletes the pointer returned by the cast.
    DFMSheetMetal_NonStandardSheetThicknessIssue ret = new DFMSheetMetal_NonStandardSheetThicknessIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_NonStandardSheetThicknessIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

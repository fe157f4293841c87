/*
 * Wraps a native sheet-metal hole issue on top of DFMBase_HoleIssue, adding the hole feature and a
 * sheet thickness value. Type testing and casting from a generic MTKBase_Feature go through the
 * static CompareType and Cast, which rethrow pending native errors.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_HoleIssue : DFMBase_HoleIssue {
  private HandleRef swigCPtr;

  public DFMSheetMetal_HoleIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_HoleIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_HoleIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Frees the derived native object only when owned, clears the inherited flag first, then runs
  /// the base release.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_HoleIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Unlike Bend() in the bend issue, this returns an owning wrapper, so the caller must dispose
  /// it. Each call makes a new one, with no zero-pointer check.
  /// </summary>
  public SheetMetal_Hole SheetMetalHole() {
    SheetMetal_Hole ret = new SheetMetal_Hole(EvdaRexMTKPINVOKE.DFMSheetMetal_HoleIssue_SheetMetalHole(swigCPtr), true);
    return ret;
  }

  public double ActualSheetThickness() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_HoleIssue_ActualSheetThickness(swigCPtr);
    return ret;
  }

  public void SetActualSheetThickness(double theThickness) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_HoleIssue_SetActualSheetThickness(swigCPtr, theThickness);
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_HoleIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMSheetMetal_HoleIssue Cast(MTKBase_Feature theBase) {
    // The cast result owns its native object. If the exception check throws, the wrapper built
    // just before it is left for the finalizer.
    DFMSheetMetal_HoleIssue ret = new DFMSheetMetal_HoleIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_HoleIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

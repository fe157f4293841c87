/*
 * Wraps a native issue object that links a sheet-metal hole with a bend, and exposes getters and
 * setters that forward to EvdaRexMTKPINVOKE through swigCPtr. The object is either created
 * natively by a constructor and owned, or obtained by Cast from a generic MTKBase_Feature after an
 * optional CompareType test. Each setter and each feature-taking call checks for a stored native
 * exception and rethrows it. Dispose releases the native object once, under a lock, and then
 * defers to the parent class.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_SmallDistanceBetweenHoleAndBendIssue : DFMSheetMetal_SmallDistanceBetweenFeaturesIssue {
  private HandleRef swigCPtr;

  /// <summary>
  /// Two handles exist: the parent's, taken from the Upcast conversion, and this one, which holds
  /// the pointer as given.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenHoleAndBendIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndBendIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_SmallDistanceBetweenHoleAndBendIssue obj) {
    // A null argument yields a zero handle, which native calls receive as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Under the lock, checking, deleting and zeroing the handle happen as one step per instance.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_SmallDistanceBetweenHoleAndBendIssue(swigCPtr);
        }
        // The handle is zeroed after any delete, so this wrapper cannot reach the freed object
        // again.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Builds a native object with the parameterless native constructor and takes ownership of it.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenHoleAndBendIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenHoleAndBendIssue__SWIG_0(), true) {
  }

  public DFMSheetMetal_SmallDistanceBetweenHoleAndBendIssue(SheetMetal_Hole theHole, SheetMetal_Bend theBend) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenHoleAndBendIssue__SWIG_1(SheetMetal_Hole.getCPtr(theHole), SheetMetal_Bend.getCPtr(theBend)), true) {
    // The constructor's native exception, if any, surfaces here rather than being lost.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public SheetMetal_Hole Hole() {
    // The wrapper is marked as owner, so disposing it frees the object that native code returned.
    SheetMetal_Hole ret = new SheetMetal_Hole(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndBendIssue_Hole(swigCPtr), true);
    return ret;
  }

  public void SetHole(SheetMetal_Hole theHole) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndBendIssue_SetHole(swigCPtr, SheetMetal_Hole.getCPtr(theHole));
    // A native failure during the set is rethrown as a managed exception after the call.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public SheetMetal_Bend Bend() {
    // Each call yields a new owning wrapper for the bend.
    SheetMetal_Bend ret = new SheetMetal_Bend(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndBendIssue_Bend(swigCPtr), true);
    return ret;
  }

  public void SetBend(SheetMetal_Bend theBend) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndBendIssue_SetBend(swigCPtr, SheetMetal_Bend.getCPtr(theBend));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This hides the parent's CompareType with a test for this issue's kind. It returns the native
  /// result unless an exception is pending.
  /// </summary>
  public new static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndBendIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMSheetMetal_SmallDistanceBetweenHoleAndBendIssue Cast(MTKBase_Feature theBase) {
    // The cast result is wrapped as owner with no zero check.
    DFMSheetMetal_SmallDistanceBetweenHoleAndBendIssue ret = new DFMSheetMetal_SmallDistanceBetweenHoleAndBendIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndBendIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native issue that reports an extruded hole placed too close to a bend. It builds on
 * DFMSheetMetal_SmallDistanceBetweenFeaturesIssue for the distance, ratio and thickness, and adds
 * the hole, typed as SheetMetal_ComplexHole, and the bend. Each accessor hands swigCPtr to a
 * native function. Calls that pass feature objects rethrow any pending native exception, and
 * CompareType and Cast identify and convert generic features.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndBendIssue : DFMSheetMetal_SmallDistanceBetweenFeaturesIssue {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class is given the natively upcast pointer, while swigCPtr keeps the pointer to this
  /// derived type.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndBendIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndBendIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndBendIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Because the inherited ownership flag is cleared before base.Dispose, the native object is
  /// deleted once, by this class.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndBendIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndBendIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndBendIssue__SWIG_0(), true) {
  }

  /// <summary>
  /// The hole comes first in the argument list and the bend second, matching the native constructor
  /// this calls.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndBendIssue(SheetMetal_ComplexHole theHole, SheetMetal_Bend theBend) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndBendIssue__SWIG_1(SheetMetal_ComplexHole.getCPtr(theHole), SheetMetal_Bend.getCPtr(theBend)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Each call returns a new owning wrapper, so disposing it does not affect the hole held by the
  /// issue.
  /// </summary>
  public SheetMetal_ComplexHole Hole() {
    SheetMetal_ComplexHole ret = new SheetMetal_ComplexHole(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndBendIssue_Hole(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// Errors reported by the native setter, for example on a null hole, are thrown right after the
  /// call.
  /// </summary>
  public void SetHole(SheetMetal_ComplexHole theHole) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndBendIssue_SetHole(swigCPtr, SheetMetal_ComplexHole.getCPtr(theHole));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Like Hole, this returns an owning wrapper that the caller should dispose.
  /// </summary>
  public SheetMetal_Bend Bend() {
    SheetMetal_Bend ret = new SheetMetal_Bend(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndBendIssue_Bend(swigCPtr), true);
    return ret;
  }

  public void SetBend(SheetMetal_Bend theBend) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndBendIssue_SetBend(swigCPtr, SheetMetal_Bend.getCPtr(theBend));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndBendIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The wrapper is marked as owned, so it deletes the native cast result when disposed.
  /// </summary>
  public static DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndBendIssue Cast(MTKBase_Feature theBase) {
    DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndBendIssue ret = new DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndBendIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenExtrudedHoleAndBendIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native issue object that records a sheet-metal hole together with a louver, and exposes
 * paired getters and setters that call EvdaRexMTKPINVOKE through swigCPtr. A wrapper is either
 * built by a constructor that creates and owns a native object, or produced by Cast from a generic
 * MTKBase_Feature, which CompareType can vet first. Stored native exceptions are rethrown after
 * each call that checks for them. Dispose releases this class's native object under a lock, then
 * calls the parent's Dispose.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_SmallDistanceBetweenHoleAndLouverIssue : DFMSheetMetal_SmallDistanceBetweenFeaturesIssue {
  /// <summary>
  /// This holds this type's own pointer, and HandleRef keeps the wrapper alive for the duration of
  /// each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The Upcast result goes to the parent, and the unconverted pointer stays here.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenHoleAndLouverIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndLouverIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_SmallDistanceBetweenHoleAndLouverIssue obj) {
    // Native functions receive a null pointer for a null wrapper instead of the managed side
    // failing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Serialises Dispose per instance so the owned object cannot be deleted twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared first, so only the first Dispose reaches the delete.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_SmallDistanceBetweenHoleAndLouverIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The parent's cleanup runs after this handle has been zeroed, whether or not it was owned.
      base.Dispose(disposing);
    }
  }

  public DFMSheetMetal_SmallDistanceBetweenHoleAndLouverIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenHoleAndLouverIssue__SWIG_0(), true) {
  }

  /// <summary>
  /// The native object made from the hole and louver pointers is owned by this wrapper.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenHoleAndLouverIssue(SheetMetal_Hole theHole, SheetMetal_Louver theLouver) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenHoleAndLouverIssue__SWIG_1(SheetMetal_Hole.getCPtr(theHole), SheetMetal_Louver.getCPtr(theLouver)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public SheetMetal_Hole Hole() {
    // Returns a new owning wrapper, so it must be disposed separately from the issue.
    SheetMetal_Hole ret = new SheetMetal_Hole(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndLouverIssue_Hole(swigCPtr), true);
    return ret;
  }

  public void SetHole(SheetMetal_Hole theHole) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndLouverIssue_SetHole(swigCPtr, SheetMetal_Hole.getCPtr(theHole));
    // A native failure while setting the hole is rethrown as a managed exception here.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public SheetMetal_Louver Louver() {
    // Each call wraps the louver pointer in a fresh wrapper flagged as owner.
    SheetMetal_Louver ret = new SheetMetal_Louver(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndLouverIssue_Louver(swigCPtr), true);
    return ret;
  }

  public void SetLouver(SheetMetal_Louver theLouver) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndLouverIssue_SetLouver(swigCPtr, SheetMetal_Louver.getCPtr(theLouver));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The keyword new hides the parent's CompareType, and the kind check runs in native code.
  /// </summary>
  public new static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndLouverIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMSheetMetal_SmallDistanceBetweenHoleAndLouverIssue Cast(MTKBase_Feature theBase) {
    // The result is wrapped as owner before the pending-exception check, with no test for a zero
    // pointer.
    DFMSheetMetal_SmallDistanceBetweenHoleAndLouverIssue ret = new DFMSheetMetal_SmallDistanceBetweenHoleAndLouverIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndLouverIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

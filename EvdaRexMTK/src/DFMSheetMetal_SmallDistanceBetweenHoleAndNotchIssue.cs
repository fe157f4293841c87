/*
 * Wraps a native issue that pairs one sheet-metal hole with one notch, so managed code can create,
 * read and change it through EvdaRexMTKPINVOKE. Each member passes the pointer held in swigCPtr to
 * a native entry point. The setters, the two-argument constructor, CompareType and Cast then
 * rethrow any exception the native side left pending. Hole, Notch and Cast return wrappers that
 * own their native objects. Dispose frees this object only while swigCMemOwn is still set.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_SmallDistanceBetweenHoleAndNotchIssue : DFMSheetMetal_SmallDistanceBetweenFeaturesIssue {
  /// <summary>
  /// Pointer to the native object as this derived type, kept apart from the upcast pointer the base
  /// class stores; HandleRef keeps this wrapper reachable for the length of each native call.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The pointer is upcast before it reaches the base constructor, so base members work on the
  /// base-typed address while this class keeps the original.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenHoleAndNotchIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndNotchIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(DFMSheetMetal_SmallDistanceBetweenHoleAndNotchIssue obj) {
    // A null wrapper maps to a zero handle, so the native function receives a null pointer instead
    // of this method throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is cleared before the delete call, and the handle is zeroed below, so a
          // repeated Dispose skips the delete.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_SmallDistanceBetweenHoleAndNotchIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even when the handle was already zero, so the base class always gets its own chance
      // to release.
      base.Dispose(disposing);
    }
  }
  
  public DFMSheetMetal_SmallDistanceBetweenHoleAndNotchIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenHoleAndNotchIssue__SWIG_0(), true) {
  }
  
  public DFMSheetMetal_SmallDistanceBetweenHoleAndNotchIssue(SheetMetal_Hole theHole, SheetMetal_Notch theNotch) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenHoleAndNotchIssue__SWIG_1(SheetMetal_Hole.getCPtr(theHole), SheetMetal_Notch.getCPtr(theNotch)), true) {
    // The wrapper already exists and owns the native result at this point; this check turns a
    // native construction error into a managed exception.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public SheetMetal_Hole Hole() {
    // Passing true gives the new wrapper ownership of the returned native hole, so disposing it
    // deletes that object; each call builds a separate wrapper.
    SheetMetal_Hole ret = new SheetMetal_Hole(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndNotchIssue_Hole(swigCPtr), true);
    return ret;
  }
  
  public void SetHole(SheetMetal_Hole theHole) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndNotchIssue_SetHole(swigCPtr, SheetMetal_Hole.getCPtr(theHole));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public SheetMetal_Notch Notch() {
    // Same ownership rule as Hole, and like Hole there is no pending-exception check after the
    // native call.
    SheetMetal_Notch ret = new SheetMetal_Notch(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndNotchIssue_Notch(swigCPtr), true);
    return ret;
  }
  
  public void SetNotch(SheetMetal_Notch theNotch) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndNotchIssue_SetNotch(swigCPtr, SheetMetal_Notch.getCPtr(theNotch));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public static new bool CompareType(MTKBase_Feature theFeature) {
    // A null feature reaches the native check as a zero pointer through MTKBase_Feature.getCPtr.
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndNotchIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public static new DFMSheetMetal_SmallDistanceBetweenHoleAndNotchIssue Cast(MTKBase_Feature theBase) {
    // The result owns the pointer returned for theBase (true), so disposing it deletes that native
    // object independently of the theBase wrapper.
    DFMSheetMetal_SmallDistanceBetweenHoleAndNotchIssue ret = new DFMSheetMetal_SmallDistanceBetweenHoleAndNotchIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndNotchIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
}

}

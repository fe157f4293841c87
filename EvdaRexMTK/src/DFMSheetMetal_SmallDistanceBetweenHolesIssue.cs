/*
 * Wraps a native issue that holds two sheet-metal holes, here called first and second, and exposes
 * it to managed code. Every member forwards swigCPtr to an EvdaRexMTKPINVOKE function. Calls that
 * take a managed argument then check SWIGPendingException, so native errors surface as managed
 * exceptions. The getters and Cast hand back owning wrappers. Dispose frees this native object
 * once, and only if this wrapper owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_SmallDistanceBetweenHolesIssue : DFMSheetMetal_SmallDistanceBetweenFeaturesIssue {
  /// <summary>
  /// Holds the derived-type native address; the base class keeps its own upcast copy, and HandleRef
  /// stops this wrapper from being collected mid-call.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The base receives the upcast address, which can differ from cPtr, so both pointers are kept.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenHolesIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHolesIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(DFMSheetMetal_SmallDistanceBetweenHolesIssue obj) {
    // Returns a zero handle for null, letting native code see a null hole issue rather than
    // failing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before deletion; together with zeroing the handle, a second call
          // finds nothing to delete.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_SmallDistanceBetweenHolesIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Called whether or not anything was freed above, and still inside the lock.
      base.Dispose(disposing);
    }
  }
  
  public DFMSheetMetal_SmallDistanceBetweenHolesIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenHolesIssue__SWIG_0(), true) {
  }
  
  /// <summary>
  /// The second hole is passed under the name theSecondFeature; both holes go through getCPtr, so
  /// null arrives as a zero pointer.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenHolesIssue(SheetMetal_Hole theFirstHole, SheetMetal_Hole theSecondFeature) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenHolesIssue__SWIG_1(SheetMetal_Hole.getCPtr(theFirstHole), SheetMetal_Hole.getCPtr(theSecondFeature)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public SheetMetal_Hole FirstHole() {
    // The returned wrapper is created with ownership true, so disposing it deletes the native hole
    // it wraps.
    SheetMetal_Hole ret = new SheetMetal_Hole(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHolesIssue_FirstHole(swigCPtr), true);
    return ret;
  }
  
  public void SetFirstHole(SheetMetal_Hole theHole) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHolesIssue_SetFirstHole(swigCPtr, SheetMetal_Hole.getCPtr(theHole));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public SheetMetal_Hole SecondHole() {
    // Works like FirstHole, giving a fresh owning wrapper on every call without checking for a
    // pending exception.
    SheetMetal_Hole ret = new SheetMetal_Hole(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHolesIssue_SecondHole(swigCPtr), true);
    return ret;
  }
  
  public void SetSecondHole(SheetMetal_Hole theHole) {
    // The pending check after the native call is what reports a rejected hole to the caller.
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHolesIssue_SetSecondHole(swigCPtr, SheetMetal_Hole.getCPtr(theHole));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public static new bool CompareType(MTKBase_Feature theFeature) {
    // Hides the base CompareType with new, so the class named at the call site decides which
    // native check runs.
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHolesIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public static new DFMSheetMetal_SmallDistanceBetweenHolesIssue Cast(MTKBase_Feature theBase) {
    // The cast result owns its native pointer, independent of the theBase wrapper passed in.
    DFMSheetMetal_SmallDistanceBetweenHolesIssue ret = new DFMSheetMetal_SmallDistanceBetweenHolesIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHolesIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
}

}

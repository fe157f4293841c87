/*
 * Wraps a native issue that pairs two sheet-metal tabs and lets managed code create it and replace
 * either tab. Each method forwards swigCPtr to an EvdaRexMTKPINVOKE function. The two-argument
 * constructor, the setters, CompareType and Cast rethrow any exception left pending by native
 * code. The getters and Cast return owning wrappers. Dispose frees the native object once, while
 * swigCMemOwn says this wrapper owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_SmallDistanceBetweenTabsIssue : DFMSheetMetal_SmallDistanceBetweenFeaturesIssue {
  /// <summary>
  /// Derived-type native pointer; the base holds the upcast form, and HandleRef keeps this object
  /// reachable during native calls.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The upcast result goes to the base constructor; cPtr itself is kept for the tab-specific
  /// calls.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenTabsIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenTabsIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(DFMSheetMetal_SmallDistanceBetweenTabsIssue obj) {
    // Maps null to a zero handle rather than throwing in managed code.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Clearing the flag before deleting, then zeroing the handle, makes later Dispose calls
          // skip the native delete.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_SmallDistanceBetweenTabsIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs even if nothing was freed here, letting the base release its own part.
      base.Dispose(disposing);
    }
  }
  
  public DFMSheetMetal_SmallDistanceBetweenTabsIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenTabsIssue__SWIG_0(), true) {
  }
  
  /// <summary>
  /// The chained constructor already owns the new native issue when this check turns a pending
  /// native error into an exception.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenTabsIssue(SheetMetal_Tab theFirstTab, SheetMetal_Tab theSecondTab) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenTabsIssue__SWIG_1(SheetMetal_Tab.getCPtr(theFirstTab), SheetMetal_Tab.getCPtr(theSecondTab)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public SheetMetal_Tab FirstTab() {
    // Ownership true means disposing the result deletes the native tab it wraps; every call builds
    // a new wrapper.
    SheetMetal_Tab ret = new SheetMetal_Tab(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenTabsIssue_FirstTab(swigCPtr), true);
    return ret;
  }
  
  public void SetFirstTab(SheetMetal_Tab theTab) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenTabsIssue_SetFirstTab(swigCPtr, SheetMetal_Tab.getCPtr(theTab));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public SheetMetal_Tab SecondTab() {
    // Same as FirstTab, and likewise no pending-exception check after the native call.
    SheetMetal_Tab ret = new SheetMetal_Tab(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenTabsIssue_SecondTab(swigCPtr), true);
    return ret;
  }
  
  public void SetSecondTab(SheetMetal_Tab theTab) {
    // A null tab goes through as a zero pointer, and any native complaint is rethrown after the
    // call.
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenTabsIssue_SetSecondTab(swigCPtr, SheetMetal_Tab.getCPtr(theTab));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public static new bool CompareType(MTKBase_Feature theFeature) {
    // Static method hidden with new, so calls through the base class run the base check instead.
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenTabsIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public static new DFMSheetMetal_SmallDistanceBetweenTabsIssue Cast(MTKBase_Feature theBase) {
    // The returned wrapper owns the pointer produced for theBase and disposes it independently.
    DFMSheetMetal_SmallDistanceBetweenTabsIssue ret = new DFMSheetMetal_SmallDistanceBetweenTabsIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenTabsIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
}

}

/*
 * Wraps a native issue made of two notches, a first and a second, for use from managed code.
 * Members pass swigCPtr to matching EvdaRexMTKPINVOKE functions. Those that take a managed
 * argument check SWIGPendingException afterwards, so native errors come back as managed
 * exceptions. FirstNotch, SecondNotch and Cast return wrappers that own their native objects.
 * Dispose frees this object only when this wrapper owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_SmallDistanceBetweenNotchesIssue : DFMSheetMetal_SmallDistanceBetweenFeaturesIssue {
  /// <summary>
  /// This class's own native pointer, separate from the upcast one stored by the base; HandleRef
  /// keeps the wrapper alive through each native call.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// The upcast conversion gives the base its own view of the object before this class stores cPtr.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenNotchesIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenNotchesIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(DFMSheetMetal_SmallDistanceBetweenNotchesIssue obj) {
    // A null argument yields a zero handle, so null reaches native code as a null pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so once the handle is zeroed a repeat Dispose
          // does nothing at this level.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_SmallDistanceBetweenNotchesIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Always reached, inside the lock, so the base can release its own state.
      base.Dispose(disposing);
    }
  }
  
  public DFMSheetMetal_SmallDistanceBetweenNotchesIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenNotchesIssue__SWIG_0(), true) {
  }
  
  /// <summary>
  /// Both notches pass through getCPtr before the native constructor runs; the pending check then
  /// reports a native rejection.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenNotchesIssue(SheetMetal_Notch theFirstNotch, SheetMetal_Notch theSecondNotch) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenNotchesIssue__SWIG_1(SheetMetal_Notch.getCPtr(theFirstNotch), SheetMetal_Notch.getCPtr(theSecondNotch)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public SheetMetal_Notch FirstNotch() {
    // The new wrapper owns the returned notch (true), so disposing it deletes that native object.
    SheetMetal_Notch ret = new SheetMetal_Notch(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenNotchesIssue_FirstNotch(swigCPtr), true);
    return ret;
  }
  
  public void SetFirstNotch(SheetMetal_Notch theNotch) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenNotchesIssue_SetFirstNotch(swigCPtr, SheetMetal_Notch.getCPtr(theNotch));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public SheetMetal_Notch SecondNotch() {
    // Mirrors FirstNotch: one owning wrapper per call, with no check for a pending exception.
    SheetMetal_Notch ret = new SheetMetal_Notch(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenNotchesIssue_SecondNotch(swigCPtr), true);
    return ret;
  }
  
  public void SetSecondNotch(SheetMetal_Notch theNotch) {
    // The pending-exception check runs after the native setter, so an error is raised only after
    // that call returns.
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenNotchesIssue_SetSecondNotch(swigCPtr, SheetMetal_Notch.getCPtr(theNotch));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public static new bool CompareType(MTKBase_Feature theFeature) {
    // Uses new to hide the base version; which check runs depends on the class named at the call
    // site.
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenNotchesIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public static new DFMSheetMetal_SmallDistanceBetweenNotchesIssue Cast(MTKBase_Feature theBase) {
    // Gives an owning wrapper around the pointer returned for theBase, separate from the theBase
    // wrapper.
    DFMSheetMetal_SmallDistanceBetweenNotchesIssue ret = new DFMSheetMetal_SmallDistanceBetweenNotchesIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenNotchesIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
}

}

/*
 * Wraps a native issue linking one notch to one bend, so managed code can build it or swap either
 * feature. Each call forwards the pointer in swigCPtr through EvdaRexMTKPINVOKE. The two-argument
 * constructor, the setters, CompareType and Cast check for an exception the native side left
 * pending and rethrow it. Notch, Bend and Cast create wrappers that own what they point to.
 * Dispose deletes this native object at most once.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_SmallDistanceBetweenNotchAndBendIssue : DFMSheetMetal_SmallDistanceBetweenFeaturesIssue {
  /// <summary>
  /// Native address as this derived type; HandleRef links it to the wrapper so garbage collection
  /// cannot finalize the wrapper during a native call.
  /// </summary>
  private HandleRef swigCPtr;
  
  /// <summary>
  /// Base classes are given the upcast address, while this class keeps the unconverted one for its
  /// own calls.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenNotchAndBendIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenNotchAndBendIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }
  
  public static HandleRef getCPtr(DFMSheetMetal_SmallDistanceBetweenNotchAndBendIssue obj) {
    // Null wrappers become a zero handle so callers can pass null straight to native functions.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }
  
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Resetting ownership first, then zeroing the handle below, means later calls skip the
          // delete.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_SmallDistanceBetweenNotchAndBendIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The base class releases its part whether or not this level freed anything.
      base.Dispose(disposing);
    }
  }
  
  public DFMSheetMetal_SmallDistanceBetweenNotchAndBendIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenNotchAndBendIssue__SWIG_0(), true) {
  }
  
  /// <summary>
  /// Construction happens in the chained constructor with ownership true; the pending check
  /// afterwards raises any native error.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenNotchAndBendIssue(SheetMetal_Notch theNotch, SheetMetal_Bend theBend) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenNotchAndBendIssue__SWIG_1(SheetMetal_Notch.getCPtr(theNotch), SheetMetal_Bend.getCPtr(theBend)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public SheetMetal_Notch Notch() {
    // Ownership true: disposing the returned wrapper deletes the native notch it points to.
    SheetMetal_Notch ret = new SheetMetal_Notch(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenNotchAndBendIssue_Notch(swigCPtr), true);
    return ret;
  }
  
  public void SetNotch(SheetMetal_Notch theNotch) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenNotchAndBendIssue_SetNotch(swigCPtr, SheetMetal_Notch.getCPtr(theNotch));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public SheetMetal_Bend Bend() {
    // Gives an owning bend wrapper built fresh on each call; no pending-exception check follows.
    SheetMetal_Bend ret = new SheetMetal_Bend(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenNotchAndBendIssue_Bend(swigCPtr), true);
    return ret;
  }
  
  public void SetBend(SheetMetal_Bend theBend) {
    // A null bend is sent as a zero pointer, and any error the native side reports is rethrown
    // here.
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenNotchAndBendIssue_SetBend(swigCPtr, SheetMetal_Bend.getCPtr(theBend));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }
  
  public static new bool CompareType(MTKBase_Feature theFeature) {
    // Static and marked new, so it hides rather than overrides the base check; a null feature is
    // passed as zero.
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenNotchAndBendIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
  public static new DFMSheetMetal_SmallDistanceBetweenNotchAndBendIssue Cast(MTKBase_Feature theBase) {
    // The result owns the native pointer returned for theBase and disposes it separately from
    // theBase.
    DFMSheetMetal_SmallDistanceBetweenNotchAndBendIssue ret = new DFMSheetMetal_SmallDistanceBetweenNotchAndBendIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenNotchAndBendIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
  
}

}

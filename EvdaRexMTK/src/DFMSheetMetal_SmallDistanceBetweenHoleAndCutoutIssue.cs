/*
 * Wraps a native issue object that holds a sheet-metal hole and a cutout, and routes every
 * accessor through EvdaRexMTKPINVOKE with the pointer in swigCPtr. Construction either creates and
 * owns a new native object, or, through Cast, wraps the pointer that native code returns for a
 * generic feature. CompareType gives the native verdict on whether a feature is of this kind.
 * Native errors are stored during a call and rethrown afterwards. Dispose frees the native object
 * only if this wrapper owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_SmallDistanceBetweenHoleAndCutoutIssue : DFMSheetMetal_SmallDistanceBetweenFeaturesIssue {
  /// <summary>
  /// This pointer stays separate from the parent's upcast pointer and is the one passed to this
  /// class's native calls.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native object. False leaves deletion to whoever
  /// owns it.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenHoleAndCutoutIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndCutoutIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_SmallDistanceBetweenHoleAndCutoutIssue obj) {
    // With a null object, the native call receives a zero pointer instead of a managed exception
    // being thrown.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The lock makes concurrent Dispose calls on one wrapper run one after the other.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The flag is turned off before deleting, so the delete runs at most once per wrapper.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_SmallDistanceBetweenHoleAndCutoutIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The parent disposes its own part after this class has released and zeroed its handle.
      base.Dispose(disposing);
    }
  }

  public DFMSheetMetal_SmallDistanceBetweenHoleAndCutoutIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenHoleAndCutoutIssue__SWIG_0(), true) {
  }

  /// <summary>
  /// Both arguments are converted through getCPtr, and the new native object is owned by this
  /// wrapper.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenHoleAndCutoutIssue(SheetMetal_Hole theHole, SheetMetal_Cutout theCutout) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenHoleAndCutoutIssue__SWIG_1(SheetMetal_Hole.getCPtr(theHole), SheetMetal_Cutout.getCPtr(theCutout)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public SheetMetal_Hole Hole() {
    // The returned hole wrapper owns its object and is disposed independently of this issue.
    SheetMetal_Hole ret = new SheetMetal_Hole(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndCutoutIssue_Hole(swigCPtr), true);
    return ret;
  }

  public void SetHole(SheetMetal_Hole theHole) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndCutoutIssue_SetHole(swigCPtr, SheetMetal_Hole.getCPtr(theHole));
    // Any exception stored by the native setter is rethrown here.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public SheetMetal_Cutout Cutout() {
    // Each call builds a new wrapper flagged as owner around the cutout pointer.
    SheetMetal_Cutout ret = new SheetMetal_Cutout(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndCutoutIssue_Cutout(swigCPtr), true);
    return ret;
  }

  public void SetCutout(SheetMetal_Cutout theCutout) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndCutoutIssue_SetCutout(swigCPtr, SheetMetal_Cutout.getCPtr(theCutout));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Hides the parent's test with one for this issue's kind, and rethrows a pending native
  /// exception before returning.
  /// </summary>
  public new static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndCutoutIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMSheetMetal_SmallDistanceBetweenHoleAndCutoutIssue Cast(MTKBase_Feature theBase) {
    // The cast pointer is wrapped as owner even if it is zero, and the pending-exception check
    // follows the wrapping.
    DFMSheetMetal_SmallDistanceBetweenHoleAndCutoutIssue ret = new DFMSheetMetal_SmallDistanceBetweenHoleAndCutoutIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenHoleAndCutoutIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

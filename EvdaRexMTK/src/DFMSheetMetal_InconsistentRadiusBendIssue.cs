/*
 * Wraps a native inconsistent-radius bend issue in a managed class derived from
 * DFMSheetMetal_BendIssue. Each method passes the stored handle to a matching EvdaRexMTKPINVOKE
 * entry point and returns what comes back unchanged. Calls that take a managed object check for a
 * pending native exception afterwards and rethrow it. Dispose deletes the native object only while
 * this wrapper owns it.
 */
namespace evdarex {
using global::System;
using global::System.Runtime.InteropServices;

public class DFMSheetMetal_InconsistentRadiusBendIssue : DFMSheetMetal_BendIssue {
  /// <summary>
  /// Pointer typed for this class, kept apart from the upcast pointer the base constructor
  /// receives; Dispose zeroes it once released.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// With cMemoryOwn true, Dispose deletes the native object; the HandleRef keeps this wrapper
  /// reachable while a native call uses the pointer.
  /// </summary>
  public DFMSheetMetal_InconsistentRadiusBendIssue(global::System.IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_InconsistentRadiusBendIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_InconsistentRadiusBendIssue obj) {
    // A null wrapper yields a zero handle instead of throwing, so native calls receive a null
    // pointer.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is dropped before the delete call, so no later Dispose on this wrapper
          // deletes the same object twice.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_InconsistentRadiusBendIssue(swigCPtr);
        }
        // The handle is zeroed even when the wrapper never owned the object, so later calls see a
        // zero handle.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMSheetMetal_InconsistentRadiusBendIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_InconsistentRadiusBendIssue__SWIG_0(), true) {
  }

  public DFMSheetMetal_InconsistentRadiusBendIssue(SheetMetal_Bend theBend) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_InconsistentRadiusBendIssue__SWIG_1(SheetMetal_Bend.getCPtr(theBend)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ExpectedRadius() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_InconsistentRadiusBendIssue_ExpectedRadius(swigCPtr);
    return ret;
  }

  public void SetExpectedRadius(double theRadius) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_InconsistentRadiusBendIssue_SetExpectedRadius(swigCPtr, theRadius);
  }

  public double ActualRadius() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_InconsistentRadiusBendIssue_ActualRadius(swigCPtr);
    return ret;
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_InconsistentRadiusBendIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMSheetMetal_InconsistentRadiusBendIssue Cast(MTKBase_Feature theBase) {
    // The new wrapper is marked as owning the returned pointer, so disposing it runs the native
    // delete for this type.
    DFMSheetMetal_InconsistentRadiusBendIssue ret = new DFMSheetMetal_InconsistentRadiusBendIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_InconsistentRadiusBendIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

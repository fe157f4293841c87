/*
 * Wraps a native turned-part issue, derived directly from DFMBase_Issue, that holds the expected
 * maximum and the actual turned part size, each a DFMMachining_TurnedPartSize. The getters return
 * non-owning wrappers. The setters forward the size's handle and rethrow any pending native
 * exception. Dispose releases the native issue once, and only if this wrapper owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMMachining_LargeTurnedPartIssue : DFMBase_Issue {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built from the upcast pointer, while swigCPtr keeps the pointer typed for this
  /// class.
  /// </summary>
  public DFMMachining_LargeTurnedPartIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_LargeTurnedPartIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_LargeTurnedPartIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The ownership flag is cleared before the delete and the handle zeroed after it, so repeated
    // Dispose calls do not delete twice. base.Dispose runs in every case.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_LargeTurnedPartIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_LargeTurnedPartIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_LargeTurnedPartIssue(), true) {
  }

  public DFMMachining_TurnedPartSize ExpectedMaxTurnedPartSize() {
    // Ownership is false, so disposing the returned size frees nothing native. A fresh wrapper is
    // built on each call.
    DFMMachining_TurnedPartSize ret = new DFMMachining_TurnedPartSize(EvdaRexMTKPINVOKE.DFMMachining_LargeTurnedPartIssue_ExpectedMaxTurnedPartSize(swigCPtr), false);
    return ret;
  }

  public void SetExpectedMaxTurnedPartSize(DFMMachining_TurnedPartSize theTurnedPartSize) {
    // A null size becomes a zero handle. Any native error is rethrown after the call.
    EvdaRexMTKPINVOKE.DFMMachining_LargeTurnedPartIssue_SetExpectedMaxTurnedPartSize(swigCPtr, DFMMachining_TurnedPartSize.getCPtr(theTurnedPartSize));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public DFMMachining_TurnedPartSize ActualTurnedPartSize() {
    // Wrapped without ownership, like the expected size.
    DFMMachining_TurnedPartSize ret = new DFMMachining_TurnedPartSize(EvdaRexMTKPINVOKE.DFMMachining_LargeTurnedPartIssue_ActualTurnedPartSize(swigCPtr), false);
    return ret;
  }

  public void SetActualTurnedPartSize(DFMMachining_TurnedPartSize theTurnedPartSize) {
    EvdaRexMTKPINVOKE.DFMMachining_LargeTurnedPartIssue_SetActualTurnedPartSize(swigCPtr, DFMMachining_TurnedPartSize.getCPtr(theTurnedPartSize));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_LargeTurnedPartIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    // Pending native errors are rethrown here.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_LargeTurnedPartIssue Cast(MTKBase_Feature theBase) {
    // The result is owned even when the native cast returns zero, so test with CompareType first.
    DFMMachining_LargeTurnedPartIssue ret = new DFMMachining_LargeTurnedPartIssue(EvdaRexMTKPINVOKE.DFMMachining_LargeTurnedPartIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native milling issue holding the expected maximum and the actual milled part size, each
 * a DFMMachining_MilledPartSize. The getters return wrappers that do not own their native object.
 * The setters pass the given size's handle and rethrow any pending native exception. Dispose
 * deletes the native issue only while this wrapper owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMMachining_LargeMilledPartIssue : DFMMachining_MillingIssue {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base is built from the upcast pointer, while swigCPtr keeps the pointer typed for this
  /// class.
  /// </summary>
  public DFMMachining_LargeMilledPartIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_LargeMilledPartIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_LargeMilledPartIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // Ownership is cleared before the delete and the handle zeroed after it, so a second Dispose
    // deletes nothing. base.Dispose always runs under the lock.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_LargeMilledPartIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_LargeMilledPartIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_LargeMilledPartIssue(), true) {
  }

  public DFMMachining_MilledPartSize ExpectedMaxMilledPartSize() {
    // Ownership is false, so disposing the returned size deletes nothing native. Each call builds
    // a new wrapper around the pointer the issue returns.
    DFMMachining_MilledPartSize ret = new DFMMachining_MilledPartSize(EvdaRexMTKPINVOKE.DFMMachining_LargeMilledPartIssue_ExpectedMaxMilledPartSize(swigCPtr), false);
    return ret;
  }

  public void SetExpectedMaxMilledPartSize(DFMMachining_MilledPartSize theMilledPartSize) {
    // A null size is passed as a zero handle. The check after the call turns a native error into a
    // managed exception.
    EvdaRexMTKPINVOKE.DFMMachining_LargeMilledPartIssue_SetExpectedMaxMilledPartSize(swigCPtr, DFMMachining_MilledPartSize.getCPtr(theMilledPartSize));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public DFMMachining_MilledPartSize ActualMilledPartSize() {
    // Wrapped without ownership, like the expected size.
    DFMMachining_MilledPartSize ret = new DFMMachining_MilledPartSize(EvdaRexMTKPINVOKE.DFMMachining_LargeMilledPartIssue_ActualMilledPartSize(swigCPtr), false);
    return ret;
  }

  public void SetActualMilledPartSize(DFMMachining_MilledPartSize theMilledPartSize) {
    EvdaRexMTKPINVOKE.DFMMachining_LargeMilledPartIssue_SetActualMilledPartSize(swigCPtr, DFMMachining_MilledPartSize.getCPtr(theMilledPartSize));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_LargeMilledPartIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    // Pending native errors are rethrown here.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_LargeMilledPartIssue Cast(MTKBase_Feature theBase) {
    // The pointer is owned even when the native cast yields zero, unlike getters that return null
    // for zero, so run CompareType first.
    DFMMachining_LargeMilledPartIssue ret = new DFMMachining_LargeMilledPartIssue(EvdaRexMTKPINVOKE.DFMMachining_LargeMilledPartIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

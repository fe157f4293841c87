/*
 * Wraps a native milling issue, the base of the deep pocket and high boss issues, and adds no data
 * beyond its handle. It has no public constructor that creates a native object, so instances come
 * from a raw pointer, from subclasses, or from Cast on a feature.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMMachining_MillingIssue : DFMBase_Issue {
  private HandleRef swigCPtr;

  public DFMMachining_MillingIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_MillingIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_MillingIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Subclasses reach this after freeing their own object; it frees this level's object only if it
  /// still owns it, then disposes DFMBase_Issue.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_MillingIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_MillingIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_MillingIssue Cast(MTKBase_Feature theBase) {
    // The cast result is always wrapped with ownership and never null.
    DFMMachining_MillingIssue ret = new DFMMachining_MillingIssue(EvdaRexMTKPINVOKE.DFMMachining_MillingIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}

/*
 * Wraps a native drilling issue about a hole. It is built either empty or from a Machining_Hole
 * and adds no accessors of its own. The handle stored here is used for deletion in Dispose. Type
 * testing and casting from a base feature go through the static CompareType and Cast.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMMachining_IntersectingCavityHoleIssue : DFMMachining_DrillingIssue {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted by the upcast call, while swigCPtr keeps the original
  /// pointer for calls typed to this class.
  /// </summary>
  public DFMMachining_IntersectingCavityHoleIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_IntersectingCavityHoleIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_IntersectingCavityHoleIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    // The ownership flag is cleared before the delete and the handle zeroed after it, so repeated
    // Dispose calls delete once. base.Dispose always runs inside the same lock.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_IntersectingCavityHoleIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_IntersectingCavityHoleIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_IntersectingCavityHoleIssue__SWIG_0(), true) {
  }

  public DFMMachining_IntersectingCavityHoleIssue(Machining_Hole theHole) : this(EvdaRexMTKPINVOKE.new_DFMMachining_IntersectingCavityHoleIssue__SWIG_1(Machining_Hole.getCPtr(theHole)), true) {
    // This check runs after the chained constructor has wrapped the new pointer, so a native error
    // surfaces as an exception from this constructor. A null hole is sent as a zero handle.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_IntersectingCavityHoleIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_IntersectingCavityHoleIssue Cast(MTKBase_Feature theBase) {
    // The pointer is wrapped with ownership whether or not the cast succeeded, so CompareType is
    // the way to test the type first.
    DFMMachining_IntersectingCavityHoleIssue ret = new DFMMachining_IntersectingCavityHoleIssue(EvdaRexMTKPINVOKE.DFMMachining_IntersectingCavityHoleIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native drilling issue for a hole and exposes no getters or setters of its own beyond
 * what DFMMachining_DrillingIssue provides. It can be built empty or from a Machining_Hole. It can
 * be recognised or converted from a generic feature through CompareType and Cast.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
public class DFMMachining_NonPerpendicularHoleIssue : DFMMachining_DrillingIssue {
  private HandleRef swigCPtr;

  public DFMMachining_NonPerpendicularHoleIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_NonPerpendicularHoleIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_NonPerpendicularHoleIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_NonPerpendicularHoleIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_NonPerpendicularHoleIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_NonPerpendicularHoleIssue__SWIG_0(), true) {
  }

  public DFMMachining_NonPerpendicularHoleIssue(Machining_Hole theHole) : this(EvdaRexMTKPINVOKE.new_DFMMachining_NonPerpendicularHoleIssue__SWIG_1(Machining_Hole.getCPtr(theHole)), true) {
    // This check runs after the native constructor has returned. An error from constructing with
    // the hole therefore surfaces as an exception once the wrapper already exists. A null hole is
    // passed as a zero handle.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_NonPerpendicularHoleIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_NonPerpendicularHoleIssue Cast(MTKBase_Feature theBase) {
    // The wrapper owns what the native cast returns, so disposing it runs the native delete for
    // this type.
    DFMMachining_NonPerpendicularHoleIssue ret = new DFMMachining_NonPerpendicularHoleIssue(EvdaRexMTKPINVOKE.DFMMachining_NonPerpendicularHoleIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}

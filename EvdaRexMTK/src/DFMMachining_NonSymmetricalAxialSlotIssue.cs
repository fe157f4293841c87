/*
 * Wraps a native axial-slot issue that refers to a Machining_Pocket, derived directly from
 * DFMBase_Issue rather than from a drilling or milling issue class. The slot is passed in through
 * the constructor or SetAxialSlot and read back through AxialSlot, with each call going through
 * EvdaRexMTKPINVOKE using the stored handle. Calls that take managed objects check for a pending
 * native exception afterward and rethrow it.
 */
using System;

namespace evdarex {
using System.Runtime.InteropServices;
public class DFMMachining_NonSymmetricalAxialSlotIssue : DFMBase_Issue {
  private HandleRef swigCPtr;
  public DFMMachining_NonSymmetricalAxialSlotIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_NonSymmetricalAxialSlotIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_NonSymmetricalAxialSlotIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_NonSymmetricalAxialSlotIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_NonSymmetricalAxialSlotIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_NonSymmetricalAxialSlotIssue__SWIG_0(), true) {
  }

  /// <summary>
  /// The pocket is turned into a handle by Machining_Pocket.getCPtr, so a null pocket reaches
  /// native code as a zero pointer.
  /// </summary>
  public DFMMachining_NonSymmetricalAxialSlotIssue(Machining_Pocket theAxialSlot) : this(EvdaRexMTKPINVOKE.new_DFMMachining_NonSymmetricalAxialSlotIssue__SWIG_1(Machining_Pocket.getCPtr(theAxialSlot)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public Machining_Pocket AxialSlot() {
    // The returned pocket wrapper is created with ownership false, so this issue object does not
    // give the caller responsibility for the native slot.
    Machining_Pocket ret = new Machining_Pocket(EvdaRexMTKPINVOKE.DFMMachining_NonSymmetricalAxialSlotIssue_AxialSlot(swigCPtr), false);
    return ret;
  }

  public void SetAxialSlot(Machining_Pocket theAxialSlot) {
    EvdaRexMTKPINVOKE.DFMMachining_NonSymmetricalAxialSlotIssue_SetAxialSlot(swigCPtr, Machining_Pocket.getCPtr(theAxialSlot));
    // Native errors raised while storing the slot are rethrown here as managed exceptions.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_NonSymmetricalAxialSlotIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_NonSymmetricalAxialSlotIssue Cast(MTKBase_Feature theBase) {
    // The result is wrapped as an owning object, so its Dispose deletes that native pointer.
    DFMMachining_NonSymmetricalAxialSlotIssue ret = new DFMMachining_NonSymmetricalAxialSlotIssue(EvdaRexMTKPINVOKE.DFMMachining_NonSymmetricalAxialSlotIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

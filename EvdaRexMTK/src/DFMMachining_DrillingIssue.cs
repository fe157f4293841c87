/*
 * Wraps a native drilling issue, the common base of the deep hole and flat-bottom hole issues, and
 * exposes the machining hole it concerns. It offers no public constructor that creates a native
 * object, so instances come from a raw pointer, from subclasses, or from Cast on a feature.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMMachining_DrillingIssue : DFMBase_HoleIssue {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer upcast to a hole issue, and this class keeps the unconverted
  /// pointer for its own calls.
  /// </summary>
  public DFMMachining_DrillingIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_DrillingIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_DrillingIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Subclasses reach this after freeing their own object, and it in turn hands off to
  /// DFMBase_HoleIssue.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_DrillingIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Machining_Hole MachiningHole() {
    // The returned hole wrapper takes ownership, unlike the non-owning pocket and boss getters on
    // the milling issues.
    Machining_Hole ret = new Machining_Hole(EvdaRexMTKPINVOKE.DFMMachining_DrillingIssue_MachiningHole(swigCPtr), true);
    return ret;
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_DrillingIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_DrillingIssue Cast(MTKBase_Feature theBase) {
    // The cast result is wrapped with ownership and without a zero check, so the result is never
    // null.
    DFMMachining_DrillingIssue ret = new DFMMachining_DrillingIssue(EvdaRexMTKPINVOKE.DFMMachining_DrillingIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}

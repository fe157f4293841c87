/*
 * Wraps a native flat-bottom hole issue, a drilling issue that adds no data of its own. Its hole
 * is reached through MachiningHole on DFMMachining_DrillingIssue. It can be created empty, from a
 * Machining_Hole, from a raw pointer, or by Cast, and both public constructors and Cast take
 * ownership of the native object.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMMachining_FlatBottomHoleIssue : DFMMachining_DrillingIssue {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast for DFMMachining_DrillingIssue, and the unconverted pointer is stored
  /// here.
  /// </summary>
  public DFMMachining_FlatBottomHoleIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_FlatBottomHoleIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_FlatBottomHoleIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The flag is cleared before the delete, so a repeated Dispose does not free the object twice;
  /// the drilling-issue base is disposed afterwards.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_FlatBottomHoleIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_FlatBottomHoleIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_FlatBottomHoleIssue__SWIG_0(), true) {
  }

  /// <summary>
  /// A null hole becomes a zero handle. A native error is rethrown only after the chained
  /// constructor has built the wrapper.
  /// </summary>
  public DFMMachining_FlatBottomHoleIssue(Machining_Hole theHole) : this(EvdaRexMTKPINVOKE.new_DFMMachining_FlatBottomHoleIssue__SWIG_1(Machining_Hole.getCPtr(theHole)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_FlatBottomHoleIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_FlatBottomHoleIssue Cast(MTKBase_Feature theBase) {
    // This always returns an owning wrapper, even if the native cast yields a zero pointer.
    DFMMachining_FlatBottomHoleIssue ret = new DFMMachining_FlatBottomHoleIssue(EvdaRexMTKPINVOKE.DFMMachining_FlatBottomHoleIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}

/*
 * Wraps a native issue that carries a Machining_Pocket keyway, using the same ownership scheme as
 * the other issue wrappers. DFMBase_Issue holds an upcast pointer, this class keeps the typed
 * handle, and Dispose frees native memory only when the wrapper owns it. The issue can be built
 * empty or from a keyway, and the keyway can be read or replaced later through native calls.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMMachining_SquareEndKeywayIssue : DFMBase_Issue {
  private HandleRef swigCPtr;

  public DFMMachining_SquareEndKeywayIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_SquareEndKeywayIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_SquareEndKeywayIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_SquareEndKeywayIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_SquareEndKeywayIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_SquareEndKeywayIssue__SWIG_0(), true) {
  }

  /// <summary>
  /// A native error raised during construction is rethrown here as a managed exception. By then
  /// this(...) has already wrapped the returned pointer.
  /// </summary>
  public DFMMachining_SquareEndKeywayIssue(Machining_Pocket theKeyway) : this(EvdaRexMTKPINVOKE.new_DFMMachining_SquareEndKeywayIssue__SWIG_1(Machining_Pocket.getCPtr(theKeyway)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public Machining_Pocket Keyway() {
    // The keyway wrapper is created with ownership false, so disposing or finalizing it never
    // deletes the native pocket.
    Machining_Pocket ret = new Machining_Pocket(EvdaRexMTKPINVOKE.DFMMachining_SquareEndKeywayIssue_Keyway(swigCPtr), false);
    return ret;
  }

  public void SetKeyway(Machining_Pocket theKeyway) {
    // A null theKeyway reaches native code as a zero handle through getCPtr. Any error native code
    // records is rethrown on the next line.
    EvdaRexMTKPINVOKE.DFMMachining_SquareEndKeywayIssue_SetKeyway(swigCPtr, Machining_Pocket.getCPtr(theKeyway));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    // Only the native side inspects the feature's type. The managed code just forwards the handle
    // and rethrows a pending native error.
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_SquareEndKeywayIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_SquareEndKeywayIssue Cast(MTKBase_Feature theBase) {
    DFMMachining_SquareEndKeywayIssue ret = new DFMMachining_SquareEndKeywayIssue(EvdaRexMTKPINVOKE.DFMMachining_SquareEndKeywayIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native milled-part issue that holds one shell, the fillet of an external edge. The
 * object is reached through two pointers: the base class keeps the upcast one, and this class
 * keeps the original for its own calls. CompareType and Cast accept any MTKBase_Feature handle.
 * They rethrow as a .NET exception any error that native code left pending.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
public class DFMMachining_MilledPartExternalEdgeFilletIssue : DFMMachining_MillingIssue {
  private HandleRef swigCPtr;

  /// <summary>
  /// SWIGUpcast converts the pointer for the base class, while swigCPtr keeps the unconverted
  /// pointer that every call in this class passes.
  /// </summary>
  public DFMMachining_MilledPartExternalEdgeFilletIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_MilledPartExternalEdgeFilletIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_MilledPartExternalEdgeFilletIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the inherited flag, so clearing it before the delete leaves it false for
        // base.Dispose and for any later call. A non-owning wrapper skips the delete and only
        // drops its handle.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_MilledPartExternalEdgeFilletIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_MilledPartExternalEdgeFilletIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_MilledPartExternalEdgeFilletIssue(), true) {
  }

  public ModelData_Shell Fillet() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.DFMMachining_MilledPartExternalEdgeFilletIssue_Fillet(swigCPtr);
    // A zero pointer means there is no fillet and gives null. Otherwise the returned wrapper is
    // built with ownership, so its Dispose deletes the native shell.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Shell(cPtr, true);
  }

  public void SetFillet(ModelData_Shell theShell) {
    EvdaRexMTKPINVOKE.DFMMachining_MilledPartExternalEdgeFilletIssue_SetFillet(swigCPtr, ModelData_Shell.getCPtr(theShell));
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_MilledPartExternalEdgeFilletIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_MilledPartExternalEdgeFilletIssue Cast(MTKBase_Feature theBase) {
    DFMMachining_MilledPartExternalEdgeFilletIssue ret = new DFMMachining_MilledPartExternalEdgeFilletIssue(EvdaRexMTKPINVOKE.DFMMachining_MilledPartExternalEdgeFilletIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}

/*
 * Wraps a native milling issue that holds an angle value and one shell. Reads and writes pass
 * straight to native code. Shape returns an owning wrapper, or null when native code has no shell.
 * As in the sibling issue classes, CompareType tests a generic MTKBase_Feature and Cast rewraps it
 * as this type with ownership.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
public class DFMMachining_NonPerpendicularMilledPartShapeIssue : DFMMachining_MillingIssue {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer from SWIGUpcast, and swigCPtr keeps the original, which every
  /// native call below uses.
  /// </summary>
  public DFMMachining_NonPerpendicularMilledPartShapeIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_NonPerpendicularMilledPartShapeIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_NonPerpendicularMilledPartShapeIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_NonPerpendicularMilledPartShapeIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_NonPerpendicularMilledPartShapeIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_NonPerpendicularMilledPartShapeIssue(), true) {
  }

  public double ActualAngle() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_NonPerpendicularMilledPartShapeIssue_ActualAngle(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The angle's unit and range are neither checked nor converted here; the value goes to native
  /// code unchanged.
  /// </summary>
  public void SetActualAngle(double theAngle) {
    EvdaRexMTKPINVOKE.DFMMachining_NonPerpendicularMilledPartShapeIssue_SetActualAngle(swigCPtr, theAngle);
  }

  public ModelData_Shell Shape() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.DFMMachining_NonPerpendicularMilledPartShapeIssue_Shape(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Shell(cPtr, true);
  }

  /// <summary>
  /// A null shell is sent as a zero handle, and no pending native exception is checked after this
  /// call.
  /// </summary>
  public void SetShape(ModelData_Shell theShell) {
    EvdaRexMTKPINVOKE.DFMMachining_NonPerpendicularMilledPartShapeIssue_SetShape(swigCPtr, ModelData_Shell.getCPtr(theShell));
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_NonPerpendicularMilledPartShapeIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_NonPerpendicularMilledPartShapeIssue Cast(MTKBase_Feature theBase) {
    DFMMachining_NonPerpendicularMilledPartShapeIssue ret = new DFMMachining_NonPerpendicularMilledPartShapeIssue(EvdaRexMTKPINVOKE.DFMMachining_NonPerpendicularMilledPartShapeIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    // Any error that the native cast recorded is rethrown before the new wrapper is returned.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}

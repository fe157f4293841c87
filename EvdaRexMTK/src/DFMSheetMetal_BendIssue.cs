/*
 * Wraps a native bend issue as a DFMBase_Issue and exposes the bend it refers to along with a
 * sheet thickness value. The static CompareType and Cast let callers test a generic
 * MTKBase_Feature and turn it into this type. Native errors raised during those two calls, and
 * during SetBend, are rethrown as managed exceptions.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_BendIssue : DFMBase_Issue {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class receives the pointer converted by the native upcast helper, while swigCPtr
  /// keeps the original pointer for the calls made in this class.
  /// </summary>
  public DFMSheetMetal_BendIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_BendIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_BendIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through the derived delete only when this wrapper owns the object. It clears the
  /// inherited swigCMemOwn before calling base.Dispose, so the base sees the flag as false.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_BendIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Returns a non-owning wrapper, so disposing it never deletes the bend. There is no zero-pointer
  /// check.
  /// </summary>
  public SheetMetal_Bend Bend() {
    SheetMetal_Bend ret = new SheetMetal_Bend(EvdaRexMTKPINVOKE.DFMSheetMetal_BendIssue_Bend(swigCPtr), false);
    return ret;
  }

  public void SetBend(SheetMetal_Bend theBend) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_BendIssue_SetBend(swigCPtr, SheetMetal_Bend.getCPtr(theBend));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ActualSheetThickness() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_BendIssue_ActualSheetThickness(swigCPtr);
    return ret;
  }

  public void SetActualSheetThickness(double theThickness) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_BendIssue_SetActualSheetThickness(swigCPtr, theThickness);
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_BendIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMSheetMetal_BendIssue Cast(MTKBase_Feature theBase) {
    // The cast result owns its native object and deletes it when disposed. It is built before the
    // exception check, so if the check throws, the new wrapper is left to the finalizer.
    DFMSheetMetal_BendIssue ret = new DFMSheetMetal_BendIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_BendIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

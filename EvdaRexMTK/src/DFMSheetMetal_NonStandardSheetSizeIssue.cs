/*
 * Wraps a native issue that pairs an actual sheet size with the nearest standard sheet size. Both
 * values are exchanged as DFMSheetMetal_SheetSize wrappers. Getters return non-owning views, and
 * setters pass the argument's pointer to native code and then rethrow any pending native
 * exception. The public constructors and Cast create owning wrappers, whose Dispose deletes the
 * native issue once before base.Dispose runs.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex
{

public class DFMSheetMetal_NonStandardSheetSizeIssue : DFMBase_Issue {
  /// <summary>
  /// Holds this type's own pointer, separate from the upcast pointer stored by the base.
  /// </summary>
  private new HandleRef swigCPtr;

  public DFMSheetMetal_NonStandardSheetSizeIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_NonStandardSheetSizeIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_NonStandardSheetSizeIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_NonStandardSheetSizeIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMSheetMetal_NonStandardSheetSizeIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_NonStandardSheetSizeIssue__SWIG_0(), true) {
  }

  /// <summary>
  /// The actual size can be supplied at construction, and a null size reaches native code as a zero
  /// pointer.
  /// </summary>
  public DFMSheetMetal_NonStandardSheetSizeIssue(DFMSheetMetal_SheetSize theActualSheetSize) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_NonStandardSheetSizeIssue__SWIG_1(DFMSheetMetal_SheetSize.getCPtr(theActualSheetSize)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public DFMSheetMetal_SheetSize NearestStandardSheetSize() {
    // The returned size does not own its memory, so disposing it does not delete the native value
    // it points to.
    DFMSheetMetal_SheetSize ret = new DFMSheetMetal_SheetSize(EvdaRexMTKPINVOKE.DFMSheetMetal_NonStandardSheetSizeIssue_NearestStandardSheetSize(swigCPtr), false);
    return ret;
  }

  public void SetNearestStandardSheetSize(DFMSheetMetal_SheetSize theSheetSize) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_NonStandardSheetSizeIssue_SetNearestStandardSheetSize(swigCPtr, DFMSheetMetal_SheetSize.getCPtr(theSheetSize));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public DFMSheetMetal_SheetSize ActualSheetSize() {
    DFMSheetMetal_SheetSize ret = new DFMSheetMetal_SheetSize(EvdaRexMTKPINVOKE.DFMSheetMetal_NonStandardSheetSizeIssue_ActualSheetSize(swigCPtr), false);
    return ret;
  }

  public void SetActualSheetSize(DFMSheetMetal_SheetSize theSheetSize) {
    // getCPtr turns a null size into a zero handle, and any error native code records for it
    // surfaces as the exception thrown on the next line.
    EvdaRexMTKPINVOKE.DFMSheetMetal_NonStandardSheetSizeIssue_SetActualSheetSize(swigCPtr, DFMSheetMetal_SheetSize.getCPtr(theSheetSize));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    // Static, so it can be called before any issue wrapper exists.
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_NonStandardSheetSizeIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMSheetMetal_NonStandardSheetSizeIssue Cast(MTKBase_Feature theBase) {
    // Ownership is set to true, so the caller should dispose the result.
    DFMSheetMetal_NonStandardSheetSizeIssue ret = new DFMSheetMetal_NonStandardSheetSizeIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_NonStandardSheetSizeIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

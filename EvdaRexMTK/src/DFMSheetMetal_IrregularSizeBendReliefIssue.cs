/*
 * Wraps a native bend relief size issue in a class derived from DFMSheetMetal_BendIssue. It holds
 * expected minimum relief parameters that can be set, and returns an expected minimum relief and
 * two actual reliefs. The parameters come back as a non-owning wrapper, but each relief comes back
 * as an owning one. That difference decides which returned objects free native memory when
 * disposed.
 */
namespace evdarex {
using global::System;
using global::System.Runtime.InteropServices;

public class DFMSheetMetal_IrregularSizeBendReliefIssue : DFMSheetMetal_BendIssue {
  /// <summary>
  /// Pointer for this class, kept apart from the upcast pointer in the base.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// With cMemoryOwn true, Dispose deletes the native object.
  /// </summary>
  public DFMSheetMetal_IrregularSizeBendReliefIssue(global::System.IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeBendReliefIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_IrregularSizeBendReliefIssue obj) {
    // Null gives a zero handle instead of throwing.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared first, so the delete runs at most once per wrapper.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_IrregularSizeBendReliefIssue(swigCPtr);
        }
        // Reset whether or not the object was owned.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMSheetMetal_IrregularSizeBendReliefIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_IrregularSizeBendReliefIssue__SWIG_0(), true) {
  }

  public DFMSheetMetal_IrregularSizeBendReliefIssue(SheetMetal_Bend theBend) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_IrregularSizeBendReliefIssue__SWIG_1(SheetMetal_Bend.getCPtr(theBend)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public DFMSheetMetal_BendReliefParameters ExpectedMinReliefParameters() {
    // The parameters wrapper does not own its pointer, so disposing it frees nothing natively.
    DFMSheetMetal_BendReliefParameters ret = new DFMSheetMetal_BendReliefParameters(EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeBendReliefIssue_ExpectedMinReliefParameters(swigCPtr), false);
    return ret;
  }

  public void SetExpectedMinReliefParameters(DFMSheetMetal_BendReliefParameters theParameters) {
    // Object setter, so a pending native exception is rethrown here.
    EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeBendReliefIssue_SetExpectedMinReliefParameters(swigCPtr, DFMSheetMetal_BendReliefParameters.getCPtr(theParameters));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public SheetMetal_BendRelief ExpectedMinBendRelief() {
    // Owning wrapper: each call returns a new object that deletes its native relief on Dispose.
    SheetMetal_BendRelief ret = new SheetMetal_BendRelief(EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeBendReliefIssue_ExpectedMinBendRelief(swigCPtr), true);
    return ret;
  }

  public SheetMetal_BendRelief FirstActualRelief() {
    // Owning, like the other relief getters; dispose each returned relief separately.
    SheetMetal_BendRelief ret = new SheetMetal_BendRelief(EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeBendReliefIssue_FirstActualRelief(swigCPtr), true);
    return ret;
  }

  public SheetMetal_BendRelief SecondActualRelief() {
    // Second of the two actual reliefs, also returned as an owning wrapper.
    SheetMetal_BendRelief ret = new SheetMetal_BendRelief(EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeBendReliefIssue_SecondActualRelief(swigCPtr), true);
    return ret;
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeBendReliefIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMSheetMetal_IrregularSizeBendReliefIssue Cast(MTKBase_Feature theBase) {
    // The cast result owns its pointer and deletes it when disposed.
    DFMSheetMetal_IrregularSizeBendReliefIssue ret = new DFMSheetMetal_IrregularSizeBendReliefIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularSizeBendReliefIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

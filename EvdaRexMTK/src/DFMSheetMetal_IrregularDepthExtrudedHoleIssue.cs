/*
 * Wraps a native extruded-hole depth issue in a class derived from DFMSheetMetal_HoleIssue. It
 * exposes two expected ratios that can be set, plus expected minimum, expected maximum and actual
 * extruded heights that can only be read. Every value crosses to native code through
 * EvdaRexMTKPINVOKE and comes back unchanged. Ownership decides whether Dispose deletes the native
 * object.
 */
namespace evdarex {
using global::System;
using global::System.Runtime.InteropServices;

public class DFMSheetMetal_IrregularDepthExtrudedHoleIssue : DFMSheetMetal_HoleIssue {
  /// <summary>
  /// Pointer for this class's native view, separate from the upcast pointer held by the base.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// Ownership passes to the base as well, since the base constructor receives cMemoryOwn.
  /// </summary>
  public DFMSheetMetal_IrregularDepthExtrudedHoleIssue(global::System.IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularDepthExtrudedHoleIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_IrregularDepthExtrudedHoleIssue obj) {
    // Null input gives a zero handle rather than an exception.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Ownership is cleared before the delete, so repeat disposal skips it.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_IrregularDepthExtrudedHoleIssue(swigCPtr);
        }
        // Reset regardless of ownership.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The native object created here is owned by this wrapper.
  /// </summary>
  public DFMSheetMetal_IrregularDepthExtrudedHoleIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_IrregularDepthExtrudedHoleIssue__SWIG_0(), true) {
  }

  public DFMSheetMetal_IrregularDepthExtrudedHoleIssue(SheetMetal_ComplexHole theHole) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_IrregularDepthExtrudedHoleIssue__SWIG_1(SheetMetal_ComplexHole.getCPtr(theHole)), true) {
    // The pending-exception check follows the native constructor, so a native failure surfaces
    // here as a managed exception.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ExpectedMinExtrudedHeightToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularDepthExtrudedHoleIssue_ExpectedMinExtrudedHeightToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetExpectedMinExtrudedHeightToSheetThicknessRatio(double theRatio) {
    // Double setters do not check for a pending native exception.
    EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularDepthExtrudedHoleIssue_SetExpectedMinExtrudedHeightToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double ExpectedMaxExtrudedHeightToInnerDiameterRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularDepthExtrudedHoleIssue_ExpectedMaxExtrudedHeightToInnerDiameterRatio(swigCPtr);
    return ret;
  }

  public void SetExpectedMaxExtrudedHeightToInnerDiameterRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularDepthExtrudedHoleIssue_SetExpectedMaxExtrudedHeightToInnerDiameterRatio(swigCPtr, theRatio);
  }

  public double ExpectedMinExtrudedHeight() {
    // Only a getter exists; the value is read from native state, not computed from the ratios
    // here.
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularDepthExtrudedHoleIssue_ExpectedMinExtrudedHeight(swigCPtr);
    return ret;
  }

  public double ExpectedMaxExtrudedHeight() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularDepthExtrudedHoleIssue_ExpectedMaxExtrudedHeight(swigCPtr);
    return ret;
  }

  public double ActualExtrudedHeight() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularDepthExtrudedHoleIssue_ActualExtrudedHeight(swigCPtr);
    return ret;
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularDepthExtrudedHoleIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMSheetMetal_IrregularDepthExtrudedHoleIssue Cast(MTKBase_Feature theBase) {
    // The returned wrapper owns its pointer and deletes it when disposed.
    DFMSheetMetal_IrregularDepthExtrudedHoleIssue ret = new DFMSheetMetal_IrregularDepthExtrudedHoleIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_IrregularDepthExtrudedHoleIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

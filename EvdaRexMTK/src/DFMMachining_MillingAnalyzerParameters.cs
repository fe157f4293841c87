/*
 * Exposes the settings of a native milling analyzer: ratio and size limits as plain doubles, a
 * standard-size table for floor radii, a maximum part size and an optional axis. Scalar getters
 * and setters pass values straight through. The object getters differ in ownership:
 * MilledPartFloorRadiusStandardSizeParameters and MaxMilledPartSize return non-owning wrappers,
 * while Axis returns an owning wrapper or null. The setters that take objects, CompareType and
 * Cast check for an exception left pending by native code and rethrow it.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
public class DFMMachining_MillingAnalyzerParameters : DFMMachining_BaseAnalyzerParameters {
  private HandleRef swigCPtr;

  /// <summary>
  /// As in the derived issue wrappers, the base gets the upcast pointer and this class keeps the
  /// original one.
  /// </summary>
  public DFMMachining_MillingAnalyzerParameters(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_MillingAnalyzerParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_MillingAnalyzerParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle marks a wrapper that is already disposed, so repeated Dispose calls do
      // nothing here, but base.Dispose still runs each time.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_MillingAnalyzerParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_MillingAnalyzerParameters() : this(EvdaRexMTKPINVOKE.new_DFMMachining_MillingAnalyzerParameters(), true) {
  }

  public DFMBase_StandardSizeParameters MilledPartFloorRadiusStandardSizeParameters() {
    // Built with ownership false, so disposing the result never calls a native delete on the
    // table.
    DFMBase_StandardSizeParameters ret = new DFMBase_StandardSizeParameters(EvdaRexMTKPINVOKE.DFMMachining_MillingAnalyzerParameters_MilledPartFloorRadiusStandardSizeParameters__SWIG_0(swigCPtr), false);
    return ret;
  }

  public double MaxBossHeightToLengthAndWidthRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_MillingAnalyzerParameters_MaxBossHeightToLengthAndWidthRatio(swigCPtr);
    return ret;
  }

  public void SetMaxBossHeightToLengthAndWidthRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMMachining_MillingAnalyzerParameters_SetMaxBossHeightToLengthAndWidthRatio(swigCPtr, theRatio);
  }

  public double MaxPocketDepthToWidthRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_MillingAnalyzerParameters_MaxPocketDepthToWidthRatio(swigCPtr);
    return ret;
  }

  public void SetMaxPocketDepthToWidthRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMMachining_MillingAnalyzerParameters_SetMaxPocketDepthToWidthRatio(swigCPtr, theRatio);
  }

  public double MinRegionInPocketSize() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_MillingAnalyzerParameters_MinRegionInPocketSize(swigCPtr);
    return ret;
  }

  public void SetMinRegionInPocketSize(double theMinSize) {
    EvdaRexMTKPINVOKE.DFMMachining_MillingAnalyzerParameters_SetMinRegionInPocketSize(swigCPtr, theMinSize);
  }

  public double MaxRegionsMaxToMinSizeRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_MillingAnalyzerParameters_MaxRegionsMaxToMinSizeRatio(swigCPtr);
    return ret;
  }

  public void SetMaxRegionsMaxToMinSizeRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMMachining_MillingAnalyzerParameters_SetMaxRegionsMaxToMinSizeRatio(swigCPtr, theRatio);
  }

  public double MaxMilledPartInternalCornerDepthToRadiusRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_MillingAnalyzerParameters_MaxMilledPartInternalCornerDepthToRadiusRatio(swigCPtr);
    return ret;
  }

  public void SetMaxMilledPartInternalCornerDepthToRadiusRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMMachining_MillingAnalyzerParameters_SetMaxMilledPartInternalCornerDepthToRadiusRatio(swigCPtr, theRatio);
  }

  public DFMMachining_MilledPartSize MaxMilledPartSize() {
    // Also non-owning: Dispose on the returned DFMMachining_MilledPartSize only drops its handle
    // and deletes nothing.
    DFMMachining_MilledPartSize ret = new DFMMachining_MilledPartSize(EvdaRexMTKPINVOKE.DFMMachining_MillingAnalyzerParameters_MaxMilledPartSize(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// A null argument reaches native code as a zero handle from getCPtr. Any error that native code
  /// records is rethrown before the method returns.
  /// </summary>
  public void SetMaxMilledPartSize(DFMMachining_MilledPartSize theMilledPartSize) {
    EvdaRexMTKPINVOKE.DFMMachining_MillingAnalyzerParameters_SetMaxMilledPartSize(swigCPtr, DFMMachining_MilledPartSize.getCPtr(theMilledPartSize));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public bool IsAxisDefined() {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_MillingAnalyzerParameters_IsAxisDefined(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Builds a new owning wrapper; a zero pointer (no axis defined) gives null, like the shell
  /// getters elsewhere.
  /// </summary>
  public ModelData_Axis1Placement Axis() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.DFMMachining_MillingAnalyzerParameters_Axis(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Axis1Placement(cPtr, true);
  }

  public void SetAxis(ModelData_Axis1Placement theAxis) {
    EvdaRexMTKPINVOKE.DFMMachining_MillingAnalyzerParameters_SetAxis(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Takes the base parameters type, so parameters of any analyzer kind can be tested before Cast.
  /// A null argument is passed as a zero handle.
  /// </summary>
  public static bool CompareType(DFMMachining_BaseAnalyzerParameters theParameters) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_MillingAnalyzerParameters_CompareType(DFMMachining_BaseAnalyzerParameters.getCPtr(theParameters));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_MillingAnalyzerParameters Cast(DFMMachining_BaseAnalyzerParameters theBase) {
    // The returned wrapper is created with ownership true, so disposing it runs the native delete
    // on the pointer the cast produced. CompareType tells beforehand whether the argument is of
    // this type.
    DFMMachining_MillingAnalyzerParameters ret = new DFMMachining_MillingAnalyzerParameters(EvdaRexMTKPINVOKE.DFMMachining_MillingAnalyzerParameters_Cast(DFMMachining_BaseAnalyzerParameters.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}

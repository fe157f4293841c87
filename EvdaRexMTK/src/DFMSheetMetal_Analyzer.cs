/*
 * Runs sheet metal design-for-manufacturing analysis in native code and returns the result as an
 * MTKBase_FeatureList. An analyzer is built with default parameters or with supplied
 * DFMSheetMetal_AnalyzerParameters. Perform accepts a solid with a thickness, a shell, or
 * SheetMetal_Data, each with or without a Base_ProgressStatus. The analyzer owns its native object
 * through the same IDisposable pattern as DFMMachining_TurnedPartSize. Parameters exposes its
 * settings without taking ownership of them.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_Analyzer : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DFMSheetMetal_Analyzer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_Analyzer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DFMSheetMetal_Analyzer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Trace: the first call on an owned analyzer clears the flag, deletes the native object and
  /// zeroes the handle. A later call, or the finalizer, sees the zero handle and does nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_Analyzer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DFMSheetMetal_Analyzer() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_Analyzer__SWIG_0(), true) {
  }

  /// <summary>
  /// The parameters are passed by handle. An error raised natively during construction is rethrown
  /// after the wrapper has been built.
  /// </summary>
  public DFMSheetMetal_Analyzer(DFMSheetMetal_AnalyzerParameters theParameters) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_Analyzer__SWIG_1(DFMSheetMetal_AnalyzerParameters.getCPtr(theParameters)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only the solid overloads take a caller-supplied thickness. Every overload rethrows pending
  /// native errors after the call.
  /// </summary>
  public MTKBase_FeatureList Perform(ModelData_Solid theSolid, double theThickness, Base_ProgressStatus theProgressStatus) {
    // The returned list is wrapped with ownership true, so each call gives the caller a list that
    // it disposes separately from the analyzer.
    MTKBase_FeatureList ret = new MTKBase_FeatureList(EvdaRexMTKPINVOKE.DFMSheetMetal_Analyzer_Perform__SWIG_0(swigCPtr, ModelData_Solid.getCPtr(theSolid), theThickness, Base_ProgressStatus.getCPtr(theProgressStatus)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MTKBase_FeatureList Perform(ModelData_Solid theSolid, double theThickness) {
    MTKBase_FeatureList ret = new MTKBase_FeatureList(EvdaRexMTKPINVOKE.DFMSheetMetal_Analyzer_Perform__SWIG_1(swigCPtr, ModelData_Solid.getCPtr(theSolid), theThickness), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MTKBase_FeatureList Perform(ModelData_Shell theShell, Base_ProgressStatus theProgressStatus) {
    // A null progress status reaches native code as a zero handle through getCPtr, just as a null
    // shell does.
    MTKBase_FeatureList ret = new MTKBase_FeatureList(EvdaRexMTKPINVOKE.DFMSheetMetal_Analyzer_Perform__SWIG_2(swigCPtr, ModelData_Shell.getCPtr(theShell), Base_ProgressStatus.getCPtr(theProgressStatus)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MTKBase_FeatureList Perform(ModelData_Shell theShell) {
    MTKBase_FeatureList ret = new MTKBase_FeatureList(EvdaRexMTKPINVOKE.DFMSheetMetal_Analyzer_Perform__SWIG_3(swigCPtr, ModelData_Shell.getCPtr(theShell)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MTKBase_FeatureList Perform(SheetMetal_Data theData, Base_ProgressStatus theProgressStatus) {
    // The SheetMetal_Data and progress status handles are forwarded unchanged; the managed side
    // inspects neither.
    MTKBase_FeatureList ret = new MTKBase_FeatureList(EvdaRexMTKPINVOKE.DFMSheetMetal_Analyzer_Perform__SWIG_4(swigCPtr, SheetMetal_Data.getCPtr(theData), Base_ProgressStatus.getCPtr(theProgressStatus)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MTKBase_FeatureList Perform(SheetMetal_Data theData) {
    MTKBase_FeatureList ret = new MTKBase_FeatureList(EvdaRexMTKPINVOKE.DFMSheetMetal_Analyzer_Perform__SWIG_5(swigCPtr, SheetMetal_Data.getCPtr(theData)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public DFMSheetMetal_AnalyzerParameters Parameters() {
    // The parameters wrapper is created with ownership false, so disposing it never deletes the
    // analyzer's native parameters. No pending-exception check follows this call.
    DFMSheetMetal_AnalyzerParameters ret = new DFMSheetMetal_AnalyzerParameters(EvdaRexMTKPINVOKE.DFMSheetMetal_Analyzer_Parameters__SWIG_0(swigCPtr), false);
    return ret;
  }

}

}

/*
 * Wraps a native sheet metal analyzer. It takes either a solid with a given thickness or a shell
 * and returns its findings as a new, owned SheetMetal_Data, or it fills an existing data object in
 * place. Tools are registered with AddTool, and each Perform form comes with and without a
 * progress status. Every returned data wrapper owns its native result, and the progress-status
 * overloads and the in-place forms rethrow errors the native call queued.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
public class SheetMetal_Analyzer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper created the native analyzer and must delete it.
  /// </summary>
  protected bool swigCMemOwn;

  public SheetMetal_Analyzer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SheetMetal_Analyzer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SheetMetal_Analyzer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete so Dispose can run more than once. The finalizer
        // and Dispose share this path.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_SheetMetal_Analyzer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SheetMetal_Analyzer() : this(EvdaRexMTKPINVOKE.new_SheetMetal_Analyzer(), true) {
  }

  public SheetMetal_Data Perform(ModelData_Solid theSolid, double theThickness, Base_ProgressStatus theProgressStatus) {
    // The result wrapper owns the native data, so the caller should dispose it when done.
    SheetMetal_Data ret = new SheetMetal_Data(EvdaRexMTKPINVOKE.SheetMetal_Analyzer_Perform__SWIG_0(swigCPtr, ModelData_Solid.getCPtr(theSolid), theThickness, Base_ProgressStatus.getCPtr(theProgressStatus)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SheetMetal_Data Perform(ModelData_Solid theSolid, double theThickness) {
    // Same analysis of a solid, without a progress status.
    SheetMetal_Data ret = new SheetMetal_Data(EvdaRexMTKPINVOKE.SheetMetal_Analyzer_Perform__SWIG_1(swigCPtr, ModelData_Solid.getCPtr(theSolid), theThickness), true);
    return ret;
  }

  public SheetMetal_Data Perform(ModelData_Shell theShell, Base_ProgressStatus theProgressStatus) {
    // Takes no thickness argument, unlike the solid overloads.
    SheetMetal_Data ret = new SheetMetal_Data(EvdaRexMTKPINVOKE.SheetMetal_Analyzer_Perform__SWIG_2(swigCPtr, ModelData_Shell.getCPtr(theShell), Base_ProgressStatus.getCPtr(theProgressStatus)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SheetMetal_Data Perform(ModelData_Shell theShell) {
    SheetMetal_Data ret = new SheetMetal_Data(EvdaRexMTKPINVOKE.SheetMetal_Analyzer_Perform__SWIG_3(swigCPtr, ModelData_Shell.getCPtr(theShell)), true);
    return ret;
  }

  public void Perform(SheetMetal_Data theData, Base_ProgressStatus theProgressStatus) {
    // Writes into the given data object rather than returning a new one, so ownership of that
    // object stays with the caller.
    EvdaRexMTKPINVOKE.SheetMetal_Analyzer_Perform__SWIG_4(swigCPtr, SheetMetal_Data.getCPtr(theData), Base_ProgressStatus.getCPtr(theProgressStatus));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(SheetMetal_Data theData) {
    EvdaRexMTKPINVOKE.SheetMetal_Analyzer_Perform__SWIG_5(swigCPtr, SheetMetal_Data.getCPtr(theData));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddTool(SheetMetal_AnalyzerTool theTool) {
    // Passes only the tool's handle. The tool wrapper keeps its own ownership flag and disposal.
    EvdaRexMTKPINVOKE.SheetMetal_Analyzer_AddTool(swigCPtr, SheetMetal_AnalyzerTool.getCPtr(theTool));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }
}
}

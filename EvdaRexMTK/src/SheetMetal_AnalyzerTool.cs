/*
 * Wraps a native analyzer tool object that can be handed to SheetMetal_Analyzer.AddTool. It
 * exposes no operations of its own beyond creation and disposal.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
public class SheetMetal_AnalyzerTool : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public SheetMetal_AnalyzerTool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SheetMetal_AnalyzerTool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~SheetMetal_AnalyzerTool() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Cleared before deleting so the native tool is freed at most once, whether through
          // Dispose or the finalizer.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_SheetMetal_AnalyzerTool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public SheetMetal_AnalyzerTool() : this(EvdaRexMTKPINVOKE.new_SheetMetal_AnalyzerTool(), true) {
  }

}
}

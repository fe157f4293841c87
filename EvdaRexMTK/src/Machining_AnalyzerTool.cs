/*
 * A minimal owning wrapper for a native machining analyzer tool, with only construction and
 * disposal; instances are handed to Machining_Analyzer.AddTool. Dispose or the finalizer deletes
 * its native object once, if the wrapper owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Machining_AnalyzerTool : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Machining_AnalyzerTool(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Machining_AnalyzerTool obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Machining_AnalyzerTool() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_Machining_AnalyzerTool(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The default constructor always creates an owning wrapper.
  /// </summary>
  public Machining_AnalyzerTool() : this(EvdaRexMTKPINVOKE.new_Machining_AnalyzerTool(), true) {
  }

}

}

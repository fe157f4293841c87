/*
 * Handle to a native analyzer parameter set, with only construction, handle lookup and disposal.
 * The native object is deleted only when this wrapper was created as its owner, and an explicit
 * Dispose keeps the finalizer from running afterwards.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMMachining_BaseAnalyzerParameters : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DFMMachining_BaseAnalyzerParameters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_BaseAnalyzerParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DFMMachining_BaseAnalyzerParameters() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_BaseAnalyzerParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}

/*
 * Owns or borrows a native parameter object, depending on cMemoryOwn, and offers only lifetime
 * handling: Dispose or the finalizer frees it at most once, and getCPtr turns a null wrapper into
 * a zero handle for native calls.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMBase_StandardSizeParameters : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DFMBase_StandardSizeParameters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMBase_StandardSizeParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DFMBase_StandardSizeParameters() {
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
          EvdaRexMTKPINVOKE.delete_DFMBase_StandardSizeParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}

/*
 * Root of the feature wrapper chain. It holds the swigCMemOwn flag that the DFMBase_Issue and
 * DFMBase_HoleIssue overrides clear, so the most derived override deletes the native object and
 * each level below only zeroes its own handle.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class MTKBase_Feature : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public MTKBase_Feature(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MTKBase_Feature obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MTKBase_Feature() {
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
          EvdaRexMTKPINVOKE.delete_MTKBase_Feature(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}

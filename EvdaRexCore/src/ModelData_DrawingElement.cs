/*
 * Disposable handle to a native drawing element with no operations of its own. The constructor's
 * flag decides whether Dispose or the finalizer deletes the native object.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_DrawingElement : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_DrawingElement(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_DrawingElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_DrawingElement() {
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
          EvdaRexCorePINVOKE.delete_ModelData_DrawingElement(swigCPtr);
        }
        // The handle is zeroed even when the object was not owned, so the wrapper cannot pass the
        // pointer on after disposal.
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}

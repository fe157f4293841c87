/*
 * Wraps a native object behind a handle and frees it at most once, through either Dispose or the
 * finalizer. The native side is deleted only when this wrapper was created as its owner.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BIMBaseObject : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_BIMBaseObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BIMBaseObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_BIMBaseObject() {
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
          // Clearing the flag before the delete keeps a second Dispose from deleting again.
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_BIMBaseObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

}

}

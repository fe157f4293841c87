/*
 * Wraps a native material object whose one exposed operation, Value, fetches its material. Value
 * makes the native call, rethrows any pending native error and returns a new owning
 * ModelData_Material wrapper, or null for a zero pointer; disposal follows the owned-handle
 * pattern of the other wrappers.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_MaterialObject : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_MaterialObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_MaterialObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_MaterialObject() {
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
          EvdaRexCorePINVOKE.delete_ModelData_MaterialObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each call builds a fresh wrapper, so two calls give two distinct managed objects, each to be
  /// disposed.
  /// </summary>
  public ModelData_Material Value() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_MaterialObject_Value(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Material(cPtr, true);
  }

}

}

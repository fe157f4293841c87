/*
 * Holds a native color-object handle whose Value call yields a separately owned color wrapper.
 * Disposal follows the same pattern as the other wrappers: delete the native object only when
 * owned, then zero the handle.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_ColorObject : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_ColorObject(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_ColorObject obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_ColorObject() {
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
          EvdaRexCorePINVOKE.delete_ModelData_ColorObject(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_Color Value() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_ColorObject_Value(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // A zero pointer maps to null. Otherwise the color wrapper is marked as owner, so disposing
    // the returned color deletes that color, not this object.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Color(cPtr, true);
  }

}

}

/*
 * Wraps a native representation on ModelData_BaseObject and adds nothing beyond the handle
 * plumbing: its pointer, getCPtr, and a Dispose that clears its handle before passing to the base.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Representation : ModelData_BaseObject {
  internal new HandleRef swigCPtr;

  public ModelData_Representation(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_Representation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Representation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Representation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // This is called with the lock still held, so base cleanup cannot interleave with another
      // Dispose of this object.
      base.Dispose(disposing);
    }
  }

}

}

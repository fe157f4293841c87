/*
 * Wraps a native body as a kind of shape, with a parameterless constructor that creates and owns a
 * new native body.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Body : ModelData_Shape {
  internal new HandleRef swigCPtr;

  public ModelData_Body(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_Body_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Body obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Ownership is cleared before the delete, so the shape base's Dispose that follows does
        // not delete the body again.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Body(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_Body() : this(EvdaRexCorePINVOKE.new_ModelData_Body__SWIG_0(), true) {
    // Any native construction error is thrown right after the object is made.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

/*
 * Wraps a native solid as a ModelData_Shape, keeping its own pointer next to the upcast one given
 * to the base. Its parameterless constructor creates a new native solid that this wrapper owns.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Solid : ModelData_Shape {
  internal new HandleRef swigCPtr;

  public ModelData_Solid(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_Solid_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Solid obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Solid(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_Solid() : this(EvdaRexCorePINVOKE.new_ModelData_Solid__SWIG_0(), true) {
    // Checked only after this(...) has wrapped the new pointer with ownership set.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

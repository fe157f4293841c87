/*
 * Wraps a native shell as a ModelData_Shape, keeping its own pointer next to the upcast one given
 * to the base. Its parameterless constructor creates a new native shell that this wrapper owns.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Shell : ModelData_Shape {
  internal new HandleRef swigCPtr;

  public ModelData_Shell(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_Shell_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Shell obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Shell(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_Shell() : this(EvdaRexCorePINVOKE.new_ModelData_Shell__SWIG_0(), true) {
    // Checked only after this(...) has wrapped the new pointer with ownership set.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

/*
 * Wraps a native poly shape and sits between ModelData_BaseObject and ModelData_PolyVertexSet. It
 * adds only disposal of its own handle and a static type id.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PolyShape : ModelData_BaseObject {
  internal new HandleRef swigCPtr;

  public ModelData_PolyShape(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_PolyShape_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PolyShape obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_PolyShape(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The method is static and marked new, so it hides the base method. Which id is returned depends
  /// on the type named at compile time, not on the runtime object.
  /// </summary>
  public static new int GetTypeId() {
    int ret = EvdaRexCorePINVOKE.ModelData_PolyShape_GetTypeId();
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Holds a native selection manager: the constructor passes the upcast pointer to Base_PublicObject
 * but keeps its own pointer in a hiding field, and Dispose deletes the native object once, only
 * when owned, before letting the base class dispose.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelPrs_SelectionManager : Base_PublicObject {
  internal new HandleRef swigCPtr;

  public ModelPrs_SelectionManager(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexViewPINVOKE.ModelPrs_SelectionManager_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelPrs_SelectionManager obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewPINVOKE.delete_ModelPrs_SelectionManager(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

}

}

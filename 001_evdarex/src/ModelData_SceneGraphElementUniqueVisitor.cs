namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_SceneGraphElementUniqueVisitor : ModelData_Model.ElementVisitor {
  internal new HandleRef swigCPtr;

  public ModelData_SceneGraphElementUniqueVisitor(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_SceneGraphElementUniqueVisitor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_SceneGraphElementUniqueVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_SceneGraphElementUniqueVisitor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_SceneGraphElementUniqueVisitor(ModelData_Model.ElementVisitor theElementvisitor) : this(EvdaRexCorePINVOKE.new_ModelData_SceneGraphElementUniqueVisitor__SWIG_0(ModelData_Model.ElementVisitor.getCPtr(theElementvisitor)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMIGraphicalElement : ModelData_BaseObject {
  internal new HandleRef swigCPtr;

  public ModelData_PMIGraphicalElement(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_PMIGraphicalElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIGraphicalElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_PMIGraphicalElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public void Accept(ModelData_PMIGraphicalElementComponentVisitor thePmigraphicalelementcomponentvisitor) {
    EvdaRexCorePINVOKE.ModelData_PMIGraphicalElement_Accept(swigCPtr, ModelData_PMIGraphicalElementComponentVisitor.getCPtr(thePmigraphicalelementcomponentvisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_PMIPlane Plane() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PMIGraphicalElement_Plane(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PMIPlane(cPtr, true);
  }

}

}

namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMIGraphicalElementComponentVisitor : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_PMIGraphicalElementComponentVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIGraphicalElementComponentVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_PMIGraphicalElementComponentVisitor() {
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
          EvdaRexCorePINVOKE.delete_ModelData_PMIGraphicalElementComponentVisitor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_PMIGraphicalElementComponentVisitor() : this(EvdaRexCorePINVOKE.new_ModelData_PMIGraphicalElementComponentVisitor__SWIG_0(), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMIOutlinedComponent thePmioutlinedcomponent) {
    EvdaRexCorePINVOKE.ModelData_PMIGraphicalElementComponentVisitor_Apply__SWIG_0(swigCPtr, ModelData_PMIOutlinedComponent.getCPtr(thePmioutlinedcomponent));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMITextComponent thePmitextcomponent) {
    EvdaRexCorePINVOKE.ModelData_PMIGraphicalElementComponentVisitor_Apply__SWIG_1(swigCPtr, ModelData_PMITextComponent.getCPtr(thePmitextcomponent));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMITriangulatedComponent thePmitriangulatedcomponent) {
    EvdaRexCorePINVOKE.ModelData_PMIGraphicalElementComponentVisitor_Apply__SWIG_2(swigCPtr, ModelData_PMITriangulatedComponent.getCPtr(thePmitriangulatedcomponent));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

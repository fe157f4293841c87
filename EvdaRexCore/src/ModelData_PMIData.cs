/*
 * Wraps native PMI data built around one graphical element. The constructor passes that element's
 * handle to native code and owns the new object; GraphicalElement fetches it back as a new owning
 * ModelData_PMIGraphicalElement wrapper, or null for a zero pointer, after rethrowing any pending
 * native error.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMIData : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_PMIData(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIData obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_PMIData() {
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
          EvdaRexCorePINVOKE.delete_ModelData_PMIData(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A fresh wrapper comes back on each call, separate from the one given to the constructor.
  /// </summary>
  public ModelData_PMIGraphicalElement GraphicalElement() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PMIData_GraphicalElement(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PMIGraphicalElement(cPtr, true);
  }

  public ModelData_PMIData(ModelData_PMIGraphicalElement theGraphicalElement) : this(EvdaRexCorePINVOKE.new_ModelData_PMIData__SWIG_0(ModelData_PMIGraphicalElement.getCPtr(theGraphicalElement)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

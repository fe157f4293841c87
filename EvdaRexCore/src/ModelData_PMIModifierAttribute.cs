/*
 * Wraps a native PMI modifier attribute whose lifetime follows swigCMemOwn: owned objects are
 * deleted natively on Dispose or finalization, and borrowed ones are only detached. The
 * parameterless constructor creates and owns a new native object, and Accept passes the visitor's
 * native pointer to the native Accept.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMIModifierAttribute : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_PMIModifierAttribute(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIModifierAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_PMIModifierAttribute() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // Locking on the wrapper keeps two concurrent Dispose calls from both passing the zero check
    // and deleting the native object twice.
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_PMIModifierAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_PMIModifierAttribute() : this(EvdaRexCorePINVOKE.new_ModelData_PMIModifierAttribute__SWIG_0(), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Accept(ModelData_PMISemanticAttributeVisitor theVisitor) {
    EvdaRexCorePINVOKE.ModelData_PMIModifierAttribute_Accept(swigCPtr, ModelData_PMISemanticAttributeVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

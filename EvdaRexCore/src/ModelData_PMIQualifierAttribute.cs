/*
 * Wraps a native PMI qualifier attribute. It is either created and owned by the parameterless
 * constructor or adopted from a raw pointer, it is released natively on Dispose or finalization
 * only when owned, and it is visited by passing a visitor's native pointer through Accept.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMIQualifierAttribute : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_PMIQualifierAttribute(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Used by other wrappers to pass this object to native calls; null yields a zero handle rather
  /// than an exception.
  /// </summary>
  public static HandleRef getCPtr(ModelData_PMIQualifierAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_PMIQualifierAttribute() {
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
          EvdaRexCorePINVOKE.delete_ModelData_PMIQualifierAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The pending-exception check turns a native construction error into a managed exception after
  /// the native call returns.
  /// </summary>
  public ModelData_PMIQualifierAttribute() : this(EvdaRexCorePINVOKE.new_ModelData_PMIQualifierAttribute__SWIG_0(), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Accept(ModelData_PMISemanticAttributeVisitor theVisitor) {
    EvdaRexCorePINVOKE.ModelData_PMIQualifierAttribute_Accept(swigCPtr, ModelData_PMISemanticAttributeVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

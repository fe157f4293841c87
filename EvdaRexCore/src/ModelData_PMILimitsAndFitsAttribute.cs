/*
 * Managed wrapper over a native PMI limits-and-fits attribute, created natively by the
 * parameterless constructor and released through the matching native delete on Dispose or
 * finalization, if owned. Accept forwards to the native Accept with the visitor's native pointer.
 * Every native call is followed by a check that rethrows any exception the native side left
 * pending.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMILimitsAndFitsAttribute : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_PMILimitsAndFitsAttribute(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native calls receive a null pointer instead of a
  /// NullReferenceException being thrown here.
  /// </summary>
  public static HandleRef getCPtr(ModelData_PMILimitsAndFitsAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_PMILimitsAndFitsAttribute() {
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
          EvdaRexCorePINVOKE.delete_ModelData_PMILimitsAndFitsAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_PMILimitsAndFitsAttribute() : this(EvdaRexCorePINVOKE.new_ModelData_PMILimitsAndFitsAttribute__SWIG_0(), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Accept(ModelData_PMISemanticAttributeVisitor theVisitor) {
    EvdaRexCorePINVOKE.ModelData_PMILimitsAndFitsAttribute_Accept(swigCPtr, ModelData_PMISemanticAttributeVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

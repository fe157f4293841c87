/*
 * Managed handle to a native PMI modifier-with-value attribute. It frees the native object through
 * EvdaRexCorePINVOKE on Dispose or finalization if it owns it, builds a fresh owned object in its
 * parameterless constructor, and forwards Accept to native code together with the visitor's
 * pointer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMIModifierWithValueAttribute : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false the wrapper only borrows cPtr, and Dispose then zeroes the handle
  /// without deleting the native object.
  /// </summary>
  public ModelData_PMIModifierWithValueAttribute(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIModifierWithValueAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_PMIModifierWithValueAttribute() {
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
          EvdaRexCorePINVOKE.delete_ModelData_PMIModifierWithValueAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_PMIModifierWithValueAttribute() : this(EvdaRexCorePINVOKE.new_ModelData_PMIModifierWithValueAttribute__SWIG_0(), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Accept(ModelData_PMISemanticAttributeVisitor theVisitor) {
    // A null theVisitor reaches native code as a zero pointer, and any native failure surfaces as
    // the exception rethrown after the call.
    EvdaRexCorePINVOKE.ModelData_PMIModifierWithValueAttribute_Accept(swigCPtr, ModelData_PMISemanticAttributeVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

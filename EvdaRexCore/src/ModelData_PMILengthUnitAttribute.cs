/*
 * Holds a native PMI length-unit attribute through a HandleRef and frees it through
 * EvdaRexCorePINVOKE on Dispose or finalization, but only while this wrapper owns it. The
 * parameterless constructor makes a new native object and takes ownership of it. Accept passes
 * this object's pointer and the visitor's pointer to the native Accept call.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMILengthUnitAttribute : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_PMILengthUnitAttribute(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMILengthUnitAttribute obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_PMILengthUnitAttribute() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// swigCMemOwn is cleared before the delete and the handle is zeroed after it, so a second call,
  /// such as the finalizer running after Dispose, deletes nothing.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_PMILengthUnitAttribute(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public ModelData_PMILengthUnitAttribute() : this(EvdaRexCorePINVOKE.new_ModelData_PMILengthUnitAttribute__SWIG_0(), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Accept(ModelData_PMISemanticAttributeVisitor theVisitor) {
    EvdaRexCorePINVOKE.ModelData_PMILengthUnitAttribute_Accept(swigCPtr, ModelData_PMISemanticAttributeVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

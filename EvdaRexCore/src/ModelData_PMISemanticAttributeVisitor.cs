/*
 * Wraps a native PMI semantic-attribute visitor that offers one Apply overload per attribute
 * wrapper type, fifteen in all. Each overload turns its argument into a native pointer with that
 * type's getCPtr, calls its own numbered native entry point from Apply__SWIG_0 to Apply__SWIG_14,
 * and then rethrows any pending native exception. The attribute classes' Accept methods take this
 * visitor the same way, by its native pointer. The class declares only the pointer constructor, so
 * each instance comes from an existing native visitor pointer with the ownership the caller gives
 * it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMISemanticAttributeVisitor : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// cMemoryOwn decides whether Dispose deletes the native visitor; pass false for a visitor whose
  /// native object is owned elsewhere.
  /// </summary>
  public ModelData_PMISemanticAttributeVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Attribute Accept methods call this, and a null visitor yields a zero handle.
  /// </summary>
  public static HandleRef getCPtr(ModelData_PMISemanticAttributeVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_PMISemanticAttributeVisitor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Deletes the native visitor only when it is owned. The handle is zeroed in both cases, so an
  /// Apply after Dispose passes a zero pointer as the visitor.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_PMISemanticAttributeVisitor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The overloads are virtual, so a derived C# class can replace any of them; these base versions
  /// forward to the native visitor. The compiler picks the overload from the argument's static
  /// type.
  /// </summary>
  public virtual void Apply(ModelData_PMIAngleUnitAttribute theAttribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_0(swigCPtr, ModelData_PMIAngleUnitAttribute.getCPtr(theAttribute));
    // Each overload checks SWIGPendingException right after the native call, so an error raised
    // during the native call surfaces as a managed exception before control returns to the caller.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null attribute becomes a zero handle through getCPtr and is still passed to the native call.
  /// </summary>
  public virtual void Apply(ModelData_PMIDatumRefAttribute theAttribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_1(swigCPtr, ModelData_PMIDatumRefAttribute.getCPtr(theAttribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMIDatumRefCompartmentAttribute theAttribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_2(swigCPtr, ModelData_PMIDatumRefCompartmentAttribute.getCPtr(theAttribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMIDatumTargetAttribute theAttribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_3(swigCPtr, ModelData_PMIDatumTargetAttribute.getCPtr(theAttribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMIDisplacementAttribute theAttribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_4(swigCPtr, ModelData_PMIDisplacementAttribute.getCPtr(theAttribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The number in each entry point name follows declaration order; for example, the sixth
  /// overload, for ModelData_PMILengthUnitAttribute, calls Apply__SWIG_5.
  /// </summary>
  public virtual void Apply(ModelData_PMILengthUnitAttribute theAttribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_5(swigCPtr, ModelData_PMILengthUnitAttribute.getCPtr(theAttribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMILimitsAndFitsAttribute theAttribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_6(swigCPtr, ModelData_PMILimitsAndFitsAttribute.getCPtr(theAttribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMIMachiningAllowanceAttribute theAttribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_7(swigCPtr, ModelData_PMIMachiningAllowanceAttribute.getCPtr(theAttribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMIMaximumValueAttribute theAttribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_8(swigCPtr, ModelData_PMIMaximumValueAttribute.getCPtr(theAttribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// ModelData_PMIModifierAttribute and ModelData_PMIModifierWithValueAttribute are unrelated
  /// wrapper classes here, so each has its own overload and entry point, 9 and 10, with no fallback
  /// between them.
  /// </summary>
  public virtual void Apply(ModelData_PMIModifierAttribute theAttribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_9(swigCPtr, ModelData_PMIModifierAttribute.getCPtr(theAttribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMIModifierWithValueAttribute theAttribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_10(swigCPtr, ModelData_PMIModifierWithValueAttribute.getCPtr(theAttribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMIPlusMinusBoundsAttribute theAttribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_11(swigCPtr, ModelData_PMIPlusMinusBoundsAttribute.getCPtr(theAttribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMIQualifierAttribute theAttribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_12(swigCPtr, ModelData_PMIQualifierAttribute.getCPtr(theAttribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMIRangeAttribute theAttribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_13(swigCPtr, ModelData_PMIRangeAttribute.getCPtr(theAttribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The last overload, for ModelData_PMISurfaceTextureRequirementAttribute, maps to
  /// Apply__SWIG_14, the fifteenth entry point.
  /// </summary>
  public virtual void Apply(ModelData_PMISurfaceTextureRequirementAttribute theAttribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_14(swigCPtr, ModelData_PMISurfaceTextureRequirementAttribute.getCPtr(theAttribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMISemanticAttributeVisitor : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_PMISemanticAttributeVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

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

  public virtual void Apply(ModelData_PMIAngleUnitAttribute thePmiangleunitattribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_0(swigCPtr, ModelData_PMIAngleUnitAttribute.getCPtr(thePmiangleunitattribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMIDatumRefAttribute thePmidatumrefattribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_1(swigCPtr, ModelData_PMIDatumRefAttribute.getCPtr(thePmidatumrefattribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMIDatumRefCompartmentAttribute thePmidatumrefcompartmentattribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_2(swigCPtr, ModelData_PMIDatumRefCompartmentAttribute.getCPtr(thePmidatumrefcompartmentattribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMIDatumTargetAttribute thePmidatumtargetattribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_3(swigCPtr, ModelData_PMIDatumTargetAttribute.getCPtr(thePmidatumtargetattribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMIDisplacementAttribute thePmidisplacementattribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_4(swigCPtr, ModelData_PMIDisplacementAttribute.getCPtr(thePmidisplacementattribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMILengthUnitAttribute thePmilengthunitattribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_5(swigCPtr, ModelData_PMILengthUnitAttribute.getCPtr(thePmilengthunitattribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMILimitsAndFitsAttribute thePmilimitsandfitsattribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_6(swigCPtr, ModelData_PMILimitsAndFitsAttribute.getCPtr(thePmilimitsandfitsattribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMIMachiningAllowanceAttribute thePmimachiningallowanceattribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_7(swigCPtr, ModelData_PMIMachiningAllowanceAttribute.getCPtr(thePmimachiningallowanceattribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMIMaximumValueAttribute thePmimaximumvalueattribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_8(swigCPtr, ModelData_PMIMaximumValueAttribute.getCPtr(thePmimaximumvalueattribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMIModifierAttribute thePmimodifierattribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_9(swigCPtr, ModelData_PMIModifierAttribute.getCPtr(thePmimodifierattribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMIModifierWithValueAttribute thePmimodifierwithvalueattribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_10(swigCPtr, ModelData_PMIModifierWithValueAttribute.getCPtr(thePmimodifierwithvalueattribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMIPlusMinusBoundsAttribute thePmiplusminusboundsattribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_11(swigCPtr, ModelData_PMIPlusMinusBoundsAttribute.getCPtr(thePmiplusminusboundsattribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMIQualifierAttribute thePmiqualifierattribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_12(swigCPtr, ModelData_PMIQualifierAttribute.getCPtr(thePmiqualifierattribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMIRangeAttribute thePmirangeattribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_13(swigCPtr, ModelData_PMIRangeAttribute.getCPtr(thePmirangeattribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMISurfaceTextureRequirementAttribute thePmisurfacetexturerequirementattribute) {
    EvdaRexCorePINVOKE.ModelData_PMISemanticAttributeVisitor_Apply__SWIG_14(swigCPtr, ModelData_PMISurfaceTextureRequirementAttribute.getCPtr(thePmisurfacetexturerequirementattribute));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

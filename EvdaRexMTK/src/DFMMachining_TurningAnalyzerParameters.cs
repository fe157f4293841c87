/*
 * Holds turning settings on top of DFMMachining_BaseAnalyzerParameters. These are a maximum part
 * size, ratio limits for part length and bored hole depth, a maximum face incline angle, a minimum
 * internal corner radius and an optional axis. Each getter and setter is a single native call on
 * swigCPtr, so the values live only in the native object. Ownership and disposal follow the issue
 * wrappers. CompareType and Cast move a caller from a base parameters object to this type.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMMachining_TurningAnalyzerParameters : DFMMachining_BaseAnalyzerParameters {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast pointer, so inherited members act on the base part of the same
  /// native object.
  /// </summary>
  public DFMMachining_TurningAnalyzerParameters(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_TurningAnalyzerParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_TurningAnalyzerParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_TurningAnalyzerParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_TurningAnalyzerParameters() : this(EvdaRexMTKPINVOKE.new_DFMMachining_TurningAnalyzerParameters(), true) {
  }

  public DFMMachining_TurnedPartSize MaxTurnedPartSize() {
    // The size wrapper is created with ownership false, so disposing it never deletes the native
    // size it points to.
    DFMMachining_TurnedPartSize ret = new DFMMachining_TurnedPartSize(EvdaRexMTKPINVOKE.DFMMachining_TurningAnalyzerParameters_MaxTurnedPartSize(swigCPtr), false);
    return ret;
  }

  public void SetMaxTurnedPartSize(DFMMachining_TurnedPartSize theTurnedPartSize) {
    // Only the handle is passed, and a null size becomes a zero handle through getCPtr. Any native
    // error is rethrown right after the call.
    EvdaRexMTKPINVOKE.DFMMachining_TurningAnalyzerParameters_SetMaxTurnedPartSize(swigCPtr, DFMMachining_TurnedPartSize.getCPtr(theTurnedPartSize));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public double MaxTurnedPartLengthToMinDiameterRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_TurningAnalyzerParameters_MaxTurnedPartLengthToMinDiameterRatio(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like the other ratio, angle and radius setters, this passes the double unchecked and never
  /// looks for a pending native exception, unlike SetMaxTurnedPartSize and SetAxis.
  /// </summary>
  public void SetMaxTurnedPartLengthToMinDiameterRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMMachining_TurningAnalyzerParameters_SetMaxTurnedPartLengthToMinDiameterRatio(swigCPtr, theRatio);
  }

  public double MaxFaceInclineAngle() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_TurningAnalyzerParameters_MaxFaceInclineAngle(swigCPtr);
    return ret;
  }

  public void SetMaxFaceInclineAngle(double theAngle) {
    EvdaRexMTKPINVOKE.DFMMachining_TurningAnalyzerParameters_SetMaxFaceInclineAngle(swigCPtr, theAngle);
  }

  public double MinBlindBoredHoleReliefDepthToDiameterRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_TurningAnalyzerParameters_MinBlindBoredHoleReliefDepthToDiameterRatio(swigCPtr);
    return ret;
  }

  public void SetMinBlindBoredHoleReliefDepthToDiameterRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMMachining_TurningAnalyzerParameters_SetMinBlindBoredHoleReliefDepthToDiameterRatio(swigCPtr, theRatio);
  }

  public double MaxBoredHoleDepthToDiameterRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_TurningAnalyzerParameters_MaxBoredHoleDepthToDiameterRatio(swigCPtr);
    return ret;
  }

  public void SetMaxBoredHoleDepthToDiameterRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMMachining_TurningAnalyzerParameters_SetMaxBoredHoleDepthToDiameterRatio(swigCPtr, theRatio);
  }

  public double MinTurnedPartInternalCornerRadius() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_TurningAnalyzerParameters_MinTurnedPartInternalCornerRadius(swigCPtr);
    return ret;
  }

  public void SetMinTurnedPartInternalCornerRadius(double theValue) {
    EvdaRexMTKPINVOKE.DFMMachining_TurningAnalyzerParameters_SetMinTurnedPartInternalCornerRadius(swigCPtr, theValue);
  }

  public bool IsAxisDefined() {
    // Reports whether an axis is set without building an axis wrapper, as Axis does.
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_TurningAnalyzerParameters_IsAxisDefined(swigCPtr);
    return ret;
  }

  public ModelData_Axis1Placement Axis() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.DFMMachining_TurningAnalyzerParameters_Axis(swigCPtr);
    // As Shape() on the issue classes, a zero pointer (no axis defined) becomes null.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Axis1Placement(cPtr, true);
  }

  public void SetAxis(ModelData_Axis1Placement theAxis) {
    // A null axis reaches native code as a zero handle, and a native error is rethrown after the
    // call.
    EvdaRexMTKPINVOKE.DFMMachining_TurningAnalyzerParameters_SetAxis(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool CompareType(DFMMachining_BaseAnalyzerParameters theParameters) {
    // The parameter is typed as the base parameters class, so any analyzer parameters object can
    // be tested before it is passed to Cast.
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_TurningAnalyzerParameters_CompareType(DFMMachining_BaseAnalyzerParameters.getCPtr(theParameters));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_TurningAnalyzerParameters Cast(DFMMachining_BaseAnalyzerParameters theBase) {
    // The result owns its native object and is built even for a zero pointer. Test with
    // CompareType rather than checking for null.
    DFMMachining_TurningAnalyzerParameters ret = new DFMMachining_TurningAnalyzerParameters(EvdaRexMTKPINVOKE.DFMMachining_TurningAnalyzerParameters_Cast(DFMMachining_BaseAnalyzerParameters.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

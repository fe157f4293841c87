/*
 * Holds recognizer settings in a native object and exposes them as getter and setter pairs. These
 * cover radius thresholds for profiles, fillets and holes, a planar angle threshold, a hole
 * spacing ratio, an operation type, an optional axis and a minimum partial-hole material percent.
 * Each accessor forwards the wrapped pointer to EvdaRexMTKPINVOKE and returns the native value
 * unchanged, so no validation happens here. An instance may own its native object or only refer to
 * one. Disposal, whether explicit or by finalizer, deletes the native object only when it is
 * owned.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Machining_FeatureRecognizerParameters : IDisposable {
  /// <summary>
  /// Native parameters pointer. It is zeroed after disposal, which also makes later Dispose calls
  /// do nothing.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is cleared once deletion happens, so
  /// the delete runs at most once.
  /// </summary>
  protected bool swigCMemOwn;

  public Machining_FeatureRecognizerParameters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Machining_FeatureRecognizerParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Finalizer path: runs the same cleanup with disposing set to false when Dispose was never
  /// called.
  /// </summary>
  ~Machining_FeatureRecognizerParameters() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization after explicit cleanup stops the finalizer from making a second,
  /// redundant pass.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// The lock serializes cleanup between concurrent callers, and the zero-handle check makes
  /// repeated calls harmless.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_Machining_FeatureRecognizerParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native parameters object that this wrapper owns.
  /// </summary>
  public Machining_FeatureRecognizerParameters() : this(EvdaRexMTKPINVOKE.new_Machining_FeatureRecognizerParameters(), true) {
  }


  public double ProfileRadiusThreshold() {
    double ret = EvdaRexMTKPINVOKE.Machining_FeatureRecognizerParameters_ProfileRadiusThreshold(swigCPtr);
    return ret;
  }

  public void SetProfileRadiusThreshold(double theProfileRadiusThreshold) {
    EvdaRexMTKPINVOKE.Machining_FeatureRecognizerParameters_SetProfileRadiusThreshold(swigCPtr, theProfileRadiusThreshold);
  }

  public double FilletRadiusThreshold() {
    double ret = EvdaRexMTKPINVOKE.Machining_FeatureRecognizerParameters_FilletRadiusThreshold(swigCPtr);
    return ret;
  }

  public void SetFilletRadiusThreshold(double theFilletRadiusThreshold) {
    EvdaRexMTKPINVOKE.Machining_FeatureRecognizerParameters_SetFilletRadiusThreshold(swigCPtr, theFilletRadiusThreshold);
  }

  public double HoleRadiusThreshold() {
    double ret = EvdaRexMTKPINVOKE.Machining_FeatureRecognizerParameters_HoleRadiusThreshold(swigCPtr);
    return ret;
  }

  public void SetHoleRadiusThreshold(double theHoleRadThreshold) {
    EvdaRexMTKPINVOKE.Machining_FeatureRecognizerParameters_SetHoleRadiusThreshold(swigCPtr, theHoleRadThreshold);
  }

  public double PlanarAngleThreshold() {
    double ret = EvdaRexMTKPINVOKE.Machining_FeatureRecognizerParameters_PlanarAngleThreshold(swigCPtr);
    return ret;
  }

  public void SetPlanarAngleThreshold(double thePlanarAngleThreshold) {
    EvdaRexMTKPINVOKE.Machining_FeatureRecognizerParameters_SetPlanarAngleThreshold(swigCPtr, thePlanarAngleThreshold);
  }

  public double MaxHoleSpacedPartsDistanceToDiameterRatio() {
    double ret = EvdaRexMTKPINVOKE.Machining_FeatureRecognizerParameters_MaxHoleSpacedPartsDistanceToDiameterRatio(swigCPtr);
    return ret;
  }

  public void SetMaxHoleSpacedPartsDistanceToDiameterRatio(double theRatio) {
    EvdaRexMTKPINVOKE.Machining_FeatureRecognizerParameters_SetMaxHoleSpacedPartsDistanceToDiameterRatio(swigCPtr, theRatio);
  }

  /// <summary>
  /// The native value arrives as an int and is cast to the enum without a range check. An unknown
  /// native value therefore becomes an unnamed enum value.
  /// </summary>
  public Machining_OperationType Operation() {
    Machining_OperationType ret = (Machining_OperationType)EvdaRexMTKPINVOKE.Machining_FeatureRecognizerParameters_Operation(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The enum is sent to native code as its underlying int.
  /// </summary>
  public void SetOperation(Machining_OperationType theOperation) {
    EvdaRexMTKPINVOKE.Machining_FeatureRecognizerParameters_SetOperation(swigCPtr, (int)theOperation);
  }

  public bool IsAxisDefined() {
    bool ret = EvdaRexMTKPINVOKE.Machining_FeatureRecognizerParameters_IsAxisDefined(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Returns null when the native side gives a zero pointer, meaning no axis. Otherwise the
  /// returned axis wrapper owns its native object.
  /// </summary>
  public ModelData_Axis1Placement Axis() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.Machining_FeatureRecognizerParameters_Axis(swigCPtr);
    ModelData_Axis1Placement ret = (cPtr == IntPtr.Zero) ? null : new ModelData_Axis1Placement(cPtr, true);
    return ret;
  }

  /// <summary>
  /// A null axis is passed as a zero pointer, and any native error is rethrown here.
  /// </summary>
  public void SetAxis(ModelData_Axis1Placement theAxis) {
    EvdaRexMTKPINVOKE.Machining_FeatureRecognizerParameters_SetAxis(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public double MinPartialHoleMaterialPercent() {
    double ret = EvdaRexMTKPINVOKE.Machining_FeatureRecognizerParameters_MinPartialHoleMaterialPercent(swigCPtr);
    return ret;
  }

  public void SetMinPartialHoleMaterialPercent(double theNewMinPartialHoleMaterialPercent) {
    EvdaRexMTKPINVOKE.Machining_FeatureRecognizerParameters_SetMinPartialHoleMaterialPercent(swigCPtr, theNewMinPartialHoleMaterialPercent);
  }

}

}

/*
 * Holds the native parameter set for drilling analysis. It covers a hole diameter range, a maximum
 * depth-to-diameter ratio, two partial-hole material percentages, and two groups of standard size
 * parameters. Every getter and setter passes the value straight through to EvdaRexMTKPINVOKE
 * without managed checks. The class belongs to the DFMMachining_BaseAnalyzerParameters hierarchy
 * rather than the feature hierarchy, so CompareType and Cast take base parameters instead of a
 * feature. The default constructor and Cast own their native object, and the two standard size
 * getters do not.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMMachining_DrillingAnalyzerParameters : DFMMachining_BaseAnalyzerParameters {
  /// <summary>
  /// The native pointer in this class's own type, distinct from the upcast pointer stored by the
  /// base.
  /// </summary>
  private HandleRef swigCPtr;

  public DFMMachining_DrillingAnalyzerParameters(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_DrillingAnalyzerParameters_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_DrillingAnalyzerParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Ownership is dropped before the native delete, so only the first Dispose frees the object, and
  /// the base is disposed every time.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_DrillingAnalyzerParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMMachining_DrillingAnalyzerParameters() : this(EvdaRexMTKPINVOKE.new_DFMMachining_DrillingAnalyzerParameters(), true) {
  }

  public double MinHoleDiameter() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_DrillingAnalyzerParameters_MinHoleDiameter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The value goes to native code unchanged; this wrapper does not compare it with
  /// MaxHoleDiameter.
  /// </summary>
  public void SetMinHoleDiameter(double theDiameter) {
    EvdaRexMTKPINVOKE.DFMMachining_DrillingAnalyzerParameters_SetMinHoleDiameter(swigCPtr, theDiameter);
  }

  public double MaxHoleDiameter() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_DrillingAnalyzerParameters_MaxHoleDiameter(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Like SetMinHoleDiameter, this performs no managed range or ordering check.
  /// </summary>
  public void SetMaxHoleDiameter(double theDiameter) {
    EvdaRexMTKPINVOKE.DFMMachining_DrillingAnalyzerParameters_SetMaxHoleDiameter(swigCPtr, theDiameter);
  }

  public double MaxHoleDepthToDiameterRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_DrillingAnalyzerParameters_MaxHoleDepthToDiameterRatio(swigCPtr);
    return ret;
  }

  public void SetMaxHoleDepthToDiameterRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMMachining_DrillingAnalyzerParameters_SetMaxHoleDepthToDiameterRatio(swigCPtr, theRatio);
  }

  public double MinPartialHoleMaterialPercent() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_DrillingAnalyzerParameters_MinPartialHoleMaterialPercent(swigCPtr);
    return ret;
  }

  /// <summary>
  /// This is stored as a native value separate from MinRecognizablePartialHoleMaterialPercent, and
  /// neither setter touches the other here.
  /// </summary>
  public void SetMinPartialHoleMaterialPercent(double thePercent) {
    EvdaRexMTKPINVOKE.DFMMachining_DrillingAnalyzerParameters_SetMinPartialHoleMaterialPercent(swigCPtr, thePercent);
  }

  public DFMBase_StandardSizeParameters HoleDiameterStandardSizeParameters() {
    // The native getter is the first overload, and the wrapper is created without ownership. There
    // is no setter for this group, so this getter is the only way to reach it from this class.
    DFMBase_StandardSizeParameters ret = new DFMBase_StandardSizeParameters(EvdaRexMTKPINVOKE.DFMMachining_DrillingAnalyzerParameters_HoleDiameterStandardSizeParameters__SWIG_0(swigCPtr), false);
    return ret;
  }

  public DFMBase_StandardSizeParameters BlindHoleDrillPointAngleStandardSizeParameters() {
    // This is also created without ownership, and the same no-setter rule applies as for
    // HoleDiameterStandardSizeParameters.
    DFMBase_StandardSizeParameters ret = new DFMBase_StandardSizeParameters(EvdaRexMTKPINVOKE.DFMMachining_DrillingAnalyzerParameters_BlindHoleDrillPointAngleStandardSizeParameters__SWIG_0(swigCPtr), false);
    return ret;
  }

  public double MinRecognizablePartialHoleMaterialPercent() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_DrillingAnalyzerParameters_MinRecognizablePartialHoleMaterialPercent(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The new percent is forwarded as given; no bounds are enforced on the managed side.
  /// </summary>
  public void SetMinRecognizablePartialHoleMaterialPercent(double theNewPercent) {
    EvdaRexMTKPINVOKE.DFMMachining_DrillingAnalyzerParameters_SetMinRecognizablePartialHoleMaterialPercent(swigCPtr, theNewPercent);
  }

  public static bool CompareType(DFMMachining_BaseAnalyzerParameters theParameters) {
    // A null argument is passed as a zero handle, and a native error is rethrown on the next line
    // rather than lost.
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_DrillingAnalyzerParameters_CompareType(DFMMachining_BaseAnalyzerParameters.getCPtr(theParameters));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_DrillingAnalyzerParameters Cast(DFMMachining_BaseAnalyzerParameters theBase) {
    // The result is always an owning wrapper, with no null check on the pointer the native cast
    // returns.
    DFMMachining_DrillingAnalyzerParameters ret = new DFMMachining_DrillingAnalyzerParameters(EvdaRexMTKPINVOKE.DFMMachining_DrillingAnalyzerParameters_Cast(DFMMachining_BaseAnalyzerParameters.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}
}

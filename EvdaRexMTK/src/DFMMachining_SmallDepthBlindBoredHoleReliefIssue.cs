/*
 * Wraps a native bored-hole relief issue that holds an expected minimum relief depth-to-diameter
 * ratio, an expected minimum relief depth, an actual relief depth, an actual diameter and the
 * shell of the blind bored hole. Each accessor forwards the stored handle to EvdaRexMTKPINVOKE, so
 * all values live in the native object. Five of these values have setters here, but the expected
 * minimum depth has none and can only be read. The class derives directly from DFMBase_Issue, and
 * Dispose releases the native object only while this wrapper owns it.
 */
using System;

namespace evdarex {
using System.Runtime.InteropServices;
public class DFMMachining_SmallDepthBlindBoredHoleReliefIssue : DFMBase_Issue {
  private HandleRef swigCPtr;
  public DFMMachining_SmallDepthBlindBoredHoleReliefIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMMachining_SmallDepthBlindBoredHoleReliefIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_SmallDepthBlindBoredHoleReliefIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // The handle is zeroed after the delete. A second Dispose then finds IntPtr.Zero and skips
      // the native delete, but it still reaches the base Dispose.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_SmallDepthBlindBoredHoleReliefIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// The parameterless constructor is the only constructor that allocates. The (IntPtr, bool)
  /// constructor wraps a pointer that already exists.
  /// </summary>
  public DFMMachining_SmallDepthBlindBoredHoleReliefIssue() : this(EvdaRexMTKPINVOKE.new_DFMMachining_SmallDepthBlindBoredHoleReliefIssue(), true) {
  }

  public double ExpectedMinReliefDepthToDiameterRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_SmallDepthBlindBoredHoleReliefIssue_ExpectedMinReliefDepthToDiameterRatio(swigCPtr);
    return ret;
  }

  public void SetExpectedMinReliefDepthToDiameterRatio(double theValue) {
    EvdaRexMTKPINVOKE.DFMMachining_SmallDepthBlindBoredHoleReliefIssue_SetExpectedMinReliefDepthToDiameterRatio(swigCPtr, theValue);
  }

  /// <summary>
  /// There is no matching setter, so this value comes only from whatever the native object holds.
  /// </summary>
  public double ExpectedMinReliefDepth() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_SmallDepthBlindBoredHoleReliefIssue_ExpectedMinReliefDepth(swigCPtr);
    return ret;
  }

  public double ActualReliefDepth() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_SmallDepthBlindBoredHoleReliefIssue_ActualReliefDepth(swigCPtr);
    return ret;
  }

  public void SetActualReliefDepth(double theValue) {
    EvdaRexMTKPINVOKE.DFMMachining_SmallDepthBlindBoredHoleReliefIssue_SetActualReliefDepth(swigCPtr, theValue);
  }

  public double ActualDiameter() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_SmallDepthBlindBoredHoleReliefIssue_ActualDiameter(swigCPtr);
    return ret;
  }

  public void SetActualDiameter(double theValue) {
    EvdaRexMTKPINVOKE.DFMMachining_SmallDepthBlindBoredHoleReliefIssue_SetActualDiameter(swigCPtr, theValue);
  }

  public ModelData_Shell BlindBoredHole() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.DFMMachining_SmallDepthBlindBoredHoleReliefIssue_BlindBoredHole(swigCPtr);
    // Returns null when the native side gives a zero pointer. Otherwise the wrapper is marked as
    // owning the returned shell.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Shell(cPtr, true);
  }

  public void SetBlindBoredHole(ModelData_Shell theShell) {
    // A null shell is sent as a zero handle through getCPtr, and no pending native exception is
    // checked after this call.
    EvdaRexMTKPINVOKE.DFMMachining_SmallDepthBlindBoredHoleReliefIssue_SetBlindBoredHole(swigCPtr, ModelData_Shell.getCPtr(theShell));
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMMachining_SmallDepthBlindBoredHoleReliefIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMMachining_SmallDepthBlindBoredHoleReliefIssue Cast(MTKBase_Feature theBase) {
    DFMMachining_SmallDepthBlindBoredHoleReliefIssue ret = new DFMMachining_SmallDepthBlindBoredHoleReliefIssue(EvdaRexMTKPINVOKE.DFMMachining_SmallDepthBlindBoredHoleReliefIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

/*
 * Holds the tunable limits for a sheet-metal manufacturability analysis in a native object and
 * exposes them to .NET. Each getter and setter passes swigCPtr to a matching EvdaRexMTKPINVOKE
 * entry, so the values live only on the native side and the wrapper keeps no copy. Five accessors
 * at the end return wrappers for nested parameter groups, and those wrappers do not own their
 * native objects. This wrapper deletes its native object once, on Dispose or finalization, and
 * only if it was created as the owner.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_AnalyzerParameters : IDisposable {
  /// <summary>
  /// Pairs the native pointer with this wrapper, so the wrapper cannot be collected while a native
  /// call that received the handle is still running. Dispose resets it to a zero handle, and later
  /// Dispose calls test for that.
  /// </summary>
  private HandleRef swigCPtr;
  /// <summary>
  /// True when this wrapper must delete the native object. It is protected, so derived classes can
  /// read and clear it.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// Wraps an existing native pointer without checking it, and cMemoryOwn decides whether Dispose
  /// will delete it. The parameterless constructor below passes true.
  /// </summary>
  public DFMSheetMetal_AnalyzerParameters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// Lets other wrappers pass this object into native calls. A null argument gives a zero handle
  /// instead of throwing, so what happens next depends on the native function.
  /// </summary>
  public static HandleRef getCPtr(DFMSheetMetal_AnalyzerParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// On the finalizer path, Dispose(false) still deletes an owned native object, because that step
  /// frees only native memory and touches no other managed object.
  /// </summary>
  ~DFMSheetMetal_AnalyzerParameters() {
    Dispose(false);
  }

  /// <summary>
  /// Releases the object deterministically. Suppressing finalization afterwards stops a second, now
  /// empty, Dispose(false) from running on the finalizer thread.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Repeated calls are harmless: the zero-handle test skips them, and the ownership flag is
  /// cleared before the delete, so the same pointer never reaches delete twice. The lock keeps an
  /// explicit Dispose and the finalizer from entering this block together. A non-owning wrapper
  /// only forgets its pointer.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_AnalyzerParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Creates a fresh native parameter set and takes ownership of it, so this wrapper is the one
  /// that deletes it.
  /// </summary>
  public DFMSheetMetal_AnalyzerParameters() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_AnalyzerParameters(), true) {
  }

  /// <summary>
  /// Reads the ratio from the native object on every call and caches nothing here, so a value set
  /// through another wrapper of the same pointer shows up at once.
  /// </summary>
  public double MinBendRadiusToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_MinBendRadiusToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Passes the ratio through unchanged. Nothing on this side checks its range or sign, and no
  /// pending native exception is checked after the call.
  /// </summary>
  public void SetMinBendRadiusToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetMinBendRadiusToSheetThicknessRatio(swigCPtr, theRatio);
  }

  /// <summary>
  /// Every getter and setter pair from here down to the open-hem bend radius pair has the same
  /// shape: one native read, or one native write of the double argument, keyed by swigCPtr.
  /// </summary>
  public double MinHoleDiameterToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_MinHoleDiameterToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetMinHoleDiameterToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetMinHoleDiameterToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double MinHoleExtrudedHeightToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_MinHoleExtrudedHeightToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetMinHoleExtrudedHeightToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetMinHoleExtrudedHeightToSheetThicknessRatio(swigCPtr, theRatio);
  }

  /// <summary>
  /// Unlike its neighbours, this ratio's name refers to the inner hole diameter rather than the
  /// sheet thickness. The code still treats it as a plain double.
  /// </summary>
  public double MaxHoleExtrudedHeightToInnerDiameterRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_MaxHoleExtrudedHeightToInnerDiameterRatio(swigCPtr);
    return ret;
  }

  public void SetMaxHoleExtrudedHeightToInnerDiameterRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetMaxHoleExtrudedHeightToInnerDiameterRatio(swigCPtr, theRatio);
  }

  public double MinDistanceBetweenExtrudedHolesToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_MinDistanceBetweenExtrudedHolesToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetMinDistanceBetweenExtrudedHolesToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetMinDistanceBetweenExtrudedHolesToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double MinDistanceBetweenExtrudedHoleAndEdgeToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_MinDistanceBetweenExtrudedHoleAndEdgeToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetMinDistanceBetweenExtrudedHoleAndEdgeToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetMinDistanceBetweenExtrudedHoleAndEdgeToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double MinDistanceBetweenExtrudedHoleAndBendToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_MinDistanceBetweenExtrudedHoleAndBendToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetMinDistanceBetweenExtrudedHoleAndBendToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetMinDistanceBetweenExtrudedHoleAndBendToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double MinDistanceBetweenHolesToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_MinDistanceBetweenHolesToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetMinDistanceBetweenHolesToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetMinDistanceBetweenHolesToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double MinDistanceBetweenHoleAndEdgeToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_MinDistanceBetweenHoleAndEdgeToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetMinDistanceBetweenHoleAndEdgeToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetMinDistanceBetweenHoleAndEdgeToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double MinDistanceBetweenHoleAndBendToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_MinDistanceBetweenHoleAndBendToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetMinDistanceBetweenHoleAndBendToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetMinDistanceBetweenHoleAndBendToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double MinFlangeLengthToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_MinFlangeLengthToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetMinFlangeLengthToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetMinFlangeLengthToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double MinOpenHemBendFlangeLengthToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_MinOpenHemBendFlangeLengthToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetMinOpenHemBendFlangeLengthToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetMinOpenHemBendFlangeLengthToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double MinFlattenedHemBendFlangeLengthToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_MinFlattenedHemBendFlangeLengthToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetMinFlattenedHemBendFlangeLengthToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetMinFlattenedHemBendFlangeLengthToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double MinLouverDepthToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_MinLouverDepthToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetMinLouverDepthToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetMinLouverDepthToSheetThicknessRatio(swigCPtr, theRatio);
  }

  /// <summary>
  /// Stored as a plain double like the limits around it, so nothing here relates a Max value to any
  /// Min value.
  /// </summary>
  public double MaxBeadDepthToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_MaxBeadDepthToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetMaxBeadDepthToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetMaxBeadDepthToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double MinDistanceBetweenBendAndLouverToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_MinDistanceBetweenBendAndLouverToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetMinDistanceBetweenBendAndLouverToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetMinDistanceBetweenBendAndLouverToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double MinDistanceBetweenNotchAndBendToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_MinDistanceBetweenNotchAndBendToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  /// <summary>
  /// Works like the other setters and differs only in its parameter name.
  /// </summary>
  public void SetMinDistanceBetweenNotchAndBendToSheetThicknessRatio(double theNotchToBendDistanceToSheetThicknessRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetMinDistanceBetweenNotchAndBendToSheetThicknessRatio(swigCPtr, theNotchToBendDistanceToSheetThicknessRatio);
  }

  public double MinDistanceBetweenNotchesToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_MinDistanceBetweenNotchesToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetMinDistanceBetweenNotchesToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetMinDistanceBetweenNotchesToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double MinDistanceBetweenTabsToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_MinDistanceBetweenTabsToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetMinDistanceBetweenTabsToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetMinDistanceBetweenTabsToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double MinDistanceBetweenHoleAndLouverToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_MinDistanceBetweenHoleAndLouverToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetMinDistanceBetweenHoleAndLouverToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetMinDistanceBetweenHoleAndLouverToSheetThicknessRatio(swigCPtr, theRatio);
  }

  /// <summary>
  /// This pair and the next say ThicknessRatio instead of SheetThicknessRatio in their names, and
  /// each maps to a native entry point with the same spelling.
  /// </summary>
  public double MinDistanceBetweenHoleAndNotchToThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_MinDistanceBetweenHoleAndNotchToThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetMinDistanceBetweenHoleAndNotchToThicknessRatio(double theHoleToNotchDistanceToThicknessRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetMinDistanceBetweenHoleAndNotchToThicknessRatio(swigCPtr, theHoleToNotchDistanceToThicknessRatio);
  }

  public double MinDistanceBetweenHoleAndCutoutToThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_MinDistanceBetweenHoleAndCutoutToThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetMinDistanceBetweenHoleAndCutoutToThicknessRatio(double theHoleToCutoutDistanceToThicknessRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetMinDistanceBetweenHoleAndCutoutToThicknessRatio(swigCPtr, theHoleToCutoutDistanceToThicknessRatio);
  }

  /// <summary>
  /// The name has no Min or Max prefix, and the wrapper only stores and returns the double.
  /// </summary>
  public double NotchCornerFilletRadiusToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_NotchCornerFilletRadiusToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetNotchCornerFilletRadiusToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetNotchCornerFilletRadiusToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double OpenHemBendRadiusToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_OpenHemBendRadiusToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetOpenHemBendRadiusToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SetOpenHemBendRadiusToSheetThicknessRatio(swigCPtr, theRatio);
  }

  /// <summary>
  /// Builds the returned wrapper with cMemoryOwn set to false, so disposing or finalizing it never
  /// deletes the native object. Each call creates a new wrapper around whatever pointer the native
  /// call returns, with no zero-pointer check.
  /// </summary>
  public DFMBase_StandardSizeParameters SheetThicknessStandardSizeParameters() {
    DFMBase_StandardSizeParameters ret = new DFMBase_StandardSizeParameters(EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SheetThicknessStandardSizeParameters__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Follows the same non-owning pattern as the sheet-thickness accessor: a new wrapper on each
  /// call that never deletes its native object.
  /// </summary>
  public DFMSheetMetal_SheetSizeStandardSizeParameters SheetSizeStandardSizeParameters() {
    DFMSheetMetal_SheetSizeStandardSizeParameters ret = new DFMSheetMetal_SheetSizeStandardSizeParameters(EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_SheetSizeStandardSizeParameters__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns a non-owning DFMSheetMetal_BendReliefParameters. Values set through its own setters go
  /// to the native object this call returned.
  /// </summary>
  public DFMSheetMetal_BendReliefParameters BendReliefParameters() {
    DFMSheetMetal_BendReliefParameters ret = new DFMSheetMetal_BendReliefParameters(EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_BendReliefParameters__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Returns a new non-owning wrapper on each call, as the other group accessors do.
  /// </summary>
  public DFMSheetMetal_NotchParameters NotchParameters() {
    DFMSheetMetal_NotchParameters ret = new DFMSheetMetal_NotchParameters(EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_NotchParameters__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Also returns a non-owning wrapper, so disposing the result leaves the native tab parameters in
  /// place.
  /// </summary>
  public DFMSheetMetal_TabParameters TabParameters() {
    DFMSheetMetal_TabParameters ret = new DFMSheetMetal_TabParameters(EvdaRexMTKPINVOKE.DFMSheetMetal_AnalyzerParameters_TabParameters__SWIG_0(swigCPtr), false);
    return ret;
  }

}

}

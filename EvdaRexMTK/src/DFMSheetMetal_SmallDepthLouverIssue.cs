/*
 * Wraps a native issue that flags a louver whose depth is too small, and exposes it as a
 * DFMBase_Issue subclass. The issue records the louver, the expected minimum depth-to-thickness
 * ratio, the expected minimum depth, the actual depth and the actual sheet thickness. Each
 * accessor passes swigCPtr to a matching EvdaRexMTKPINVOKE function. CompareType and Cast let code
 * check whether a generic MTKBase_Feature is this kind of issue and then get a typed wrapper for
 * it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_SmallDepthLouverIssue : DFMBase_Issue {
  /// <summary>
  /// This field holds the pointer typed for this class, while the base class holds the upcast
  /// pointer in its own field.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is converted natively before it goes to the base, because the base-class view of
  /// the native object may sit at a different address.
  /// </summary>
  public DFMSheetMetal_SmallDepthLouverIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDepthLouverIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_SmallDepthLouverIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// swigCMemOwn is inherited, so it already reads false when base.Dispose runs after this class
  /// has deleted the object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_SmallDepthLouverIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMSheetMetal_SmallDepthLouverIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDepthLouverIssue__SWIG_0(), true) {
  }

  public DFMSheetMetal_SmallDepthLouverIssue(SheetMetal_Louver theLouver) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDepthLouverIssue__SWIG_1(SheetMetal_Louver.getCPtr(theLouver)), true) {
    // Any error raised while native code builds the issue from the louver is thrown here instead
    // of producing a usable wrapper.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is built with ownership false, so the louver belongs to the issue and becomes
  /// invalid once the issue is disposed.
  /// </summary>
  public SheetMetal_Louver Louver() {
    SheetMetal_Louver ret = new SheetMetal_Louver(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDepthLouverIssue_Louver(swigCPtr), false);
    return ret;
  }

  public void SetLouver(SheetMetal_Louver theLouver) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDepthLouverIssue_SetLouver(swigCPtr, SheetMetal_Louver.getCPtr(theLouver));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ExpectedMinDepthToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDepthLouverIssue_ExpectedMinDepthToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetExpectedMinDepthToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDepthLouverIssue_SetExpectedMinDepthToSheetThicknessRatio(swigCPtr, theRatio);
  }

  /// <summary>
  /// This value is only read here; any relation to the ratio and the thickness is kept on the
  /// native side.
  /// </summary>
  public double ExpectedMinDepth() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDepthLouverIssue_ExpectedMinDepth(swigCPtr);
    return ret;
  }

  public double ActualDepth() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDepthLouverIssue_ActualDepth(swigCPtr);
    return ret;
  }

  public double ActualSheetThickness() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDepthLouverIssue_ActualSheetThickness(swigCPtr);
    return ret;
  }

  public void SetActualSheetThickness(double theThickness) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDepthLouverIssue_SetActualSheetThickness(swigCPtr, theThickness);
  }

  /// <summary>
  /// A null feature is sent as a zero pointer.
  /// </summary>
  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDepthLouverIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The result is marked as owned, so disposing it deletes whatever native object the cast
  /// returned.
  /// </summary>
  public static DFMSheetMetal_SmallDepthLouverIssue Cast(MTKBase_Feature theBase) {
    DFMSheetMetal_SmallDepthLouverIssue ret = new DFMSheetMetal_SmallDepthLouverIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDepthLouverIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

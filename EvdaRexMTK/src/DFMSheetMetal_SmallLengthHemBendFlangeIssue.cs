/*
 * Wraps a native sheet-metal check result for a hem bend flange that is too short. It exposes the
 * flange feature, an expected ratio of flange length to sheet thickness, an expected minimum
 * length and an actual length. Each call forwards this object's native pointer to an
 * EvdaRexMTKPINVOKE entry point. Calls that can fail in native code check SWIGPendingException
 * afterwards and rethrow the stored error as a .NET exception. The class extends
 * DFMSheetMetal_BendIssue and shares that base's swigCMemOwn flag, which decides whether Dispose
 * deletes the native object.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_SmallLengthHemBendFlangeIssue : DFMSheetMetal_BendIssue {
  /// <summary>
  /// Pointer to the native object as this class sees it, while the base keeps its own upcast
  /// pointer. HandleRef keeps this wrapper reachable for the length of each native call, so the
  /// finalizer cannot run during one.
  /// </summary>
  private HandleRef swigCPtr;

  public DFMSheetMetal_SmallLengthHemBendFlangeIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallLengthHemBendFlangeIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_SmallLengthHemBendFlangeIssue obj) {
    // A null wrapper becomes a zero handle, so native calls receive a null pointer rather than
    // failing here.
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // The shared flag is cleared before the native delete, so the base Dispose that follows
          // runs with the flag already false.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_SmallLengthHemBendFlangeIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMSheetMetal_SmallLengthHemBendFlangeIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallLengthHemBendFlangeIssue__SWIG_0(), true) {
  }

  public DFMSheetMetal_SmallLengthHemBendFlangeIssue(MTKBase_CompositeFeature theFlange) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallLengthHemBendFlangeIssue__SWIG_1(MTKBase_CompositeFeature.getCPtr(theFlange)), true) {
    // Any error the native constructor recorded, for example over the flange argument, is thrown
    // here after the wrapper has been built.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public MTKBase_CompositeFeature Flange() {
    // The wrapper is created as non-owning, so disposing it never deletes the flange's native
    // object.
    MTKBase_CompositeFeature ret = new MTKBase_CompositeFeature(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallLengthHemBendFlangeIssue_Flange(swigCPtr), false);
    return ret;
  }

  public void SetFlange(MTKBase_CompositeFeature theFlange) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallLengthHemBendFlangeIssue_SetFlange(swigCPtr, MTKBase_CompositeFeature.getCPtr(theFlange));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public double ExpectedMinLengthToSheetThicknessRatio() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallLengthHemBendFlangeIssue_ExpectedMinLengthToSheetThicknessRatio(swigCPtr);
    return ret;
  }

  public void SetExpectedMinLengthToSheetThicknessRatio(double theRatio) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallLengthHemBendFlangeIssue_SetExpectedMinLengthToSheetThicknessRatio(swigCPtr, theRatio);
  }

  public double ExpectedMinLength() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallLengthHemBendFlangeIssue_ExpectedMinLength(swigCPtr);
    return ret;
  }

  public double ActualLength() {
    double ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallLengthHemBendFlangeIssue_ActualLength(swigCPtr);
    return ret;
  }

  public void SetActualLength(double theLength) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallLengthHemBendFlangeIssue_SetActualLength(swigCPtr, theLength);
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallLengthHemBendFlangeIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMSheetMetal_SmallLengthHemBendFlangeIssue Cast(MTKBase_Feature theBase) {
    // The result is an owning wrapper over whatever pointer the native cast returns, so disposing
    // it deletes the native object behind that pointer.
    DFMSheetMetal_SmallLengthHemBendFlangeIssue ret = new DFMSheetMetal_SmallLengthHemBendFlangeIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallLengthHemBendFlangeIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

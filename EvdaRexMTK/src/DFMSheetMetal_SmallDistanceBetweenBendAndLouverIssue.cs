/*
 * Wraps a native issue that reports a bend and a louver sitting too close together. It extends
 * DFMSheetMetal_SmallDistanceBetweenFeaturesIssue, which supplies the distance and thickness
 * values, and adds the two features involved. Accessors forward swigCPtr to EvdaRexMTKPINVOKE. The
 * setters and constructors that take feature objects check for a pending native exception right
 * after the call.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_SmallDistanceBetweenBendAndLouverIssue : DFMSheetMetal_SmallDistanceBetweenFeaturesIssue {
  private HandleRef swigCPtr;

  /// <summary>
  /// The pointer is upcast natively for the base class, and the original pointer is stored here for
  /// calls made by this class.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenBendAndLouverIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenBendAndLouverIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_SmallDistanceBetweenBendAndLouverIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The inherited swigCMemOwn is cleared here before base.Dispose, so only this class deletes the
  /// native object.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_SmallDistanceBetweenBendAndLouverIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public DFMSheetMetal_SmallDistanceBetweenBendAndLouverIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenBendAndLouverIssue__SWIG_0(), true) {
  }

  /// <summary>
  /// A null bend or louver is sent as a zero pointer, and any error the native side reports is
  /// thrown after construction.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenBendAndLouverIssue(SheetMetal_Bend theBend, SheetMetal_Louver theLouver) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenBendAndLouverIssue__SWIG_1(SheetMetal_Bend.getCPtr(theBend), SheetMetal_Louver.getCPtr(theLouver)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// This getter marks its result as owned, unlike the louver getter in
  /// DFMSheetMetal_SmallDepthLouverIssue, so each call returns a wrapper that deletes its own
  /// native object when disposed.
  /// </summary>
  public SheetMetal_Bend Bend() {
    SheetMetal_Bend ret = new SheetMetal_Bend(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenBendAndLouverIssue_Bend(swigCPtr), true);
    return ret;
  }

  /// <summary>
  /// The bend is passed by handle, so what is kept depends on the native setter; a failure there
  /// surfaces as the exception thrown below.
  /// </summary>
  public void SetBend(SheetMetal_Bend theBend) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenBendAndLouverIssue_SetBend(swigCPtr, SheetMetal_Bend.getCPtr(theBend));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public SheetMetal_Louver Louver() {
    SheetMetal_Louver ret = new SheetMetal_Louver(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenBendAndLouverIssue_Louver(swigCPtr), true);
    return ret;
  }

  public void SetLouver(SheetMetal_Louver theLouver) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenBendAndLouverIssue_SetLouver(swigCPtr, SheetMetal_Louver.getCPtr(theLouver));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// A null feature is sent as a zero pointer.
  /// </summary>
  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenBendAndLouverIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The returned wrapper owns the result of the native cast.
  /// </summary>
  public static DFMSheetMetal_SmallDistanceBetweenBendAndLouverIssue Cast(MTKBase_Feature theBase) {
    DFMSheetMetal_SmallDistanceBetweenBendAndLouverIssue ret = new DFMSheetMetal_SmallDistanceBetweenBendAndLouverIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenBendAndLouverIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

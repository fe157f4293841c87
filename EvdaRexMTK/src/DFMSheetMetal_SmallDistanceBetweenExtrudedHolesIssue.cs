/*
 * Wraps a native issue object that pairs two complex holes, each read and written through
 * EvdaRexMTKPINVOKE on the pointer stored in swigCPtr. The constructors create and own a new
 * native object, while Cast adopts the pointer that native code returns for a generic
 * MTKBase_Feature. CompareType lets a caller test a feature before casting it. Dispose deletes the
 * native object only when this wrapper owns it, and then always calls the parent's Dispose.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_SmallDistanceBetweenExtrudedHolesIssue : DFMSheetMetal_SmallDistanceBetweenFeaturesIssue {
  /// <summary>
  /// HandleRef keeps this wrapper reachable for the garbage collector while a native call that uses
  /// the pointer is still running.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The parent class stores the pointer returned by the Upcast call, and this field keeps the
  /// original for calls specific to this type.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenExtrudedHolesIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenExtrudedHolesIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_SmallDistanceBetweenExtrudedHolesIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // A zero handle means the object was already disposed or never held a pointer, so the delete
      // is skipped.
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Resetting ownership first makes a second Dispose a no-op for the native delete.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_SmallDistanceBetweenExtrudedHolesIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // The parent's Dispose runs even when this handle was already zero, so it can release its
      // own part.
      base.Dispose(disposing);
    }
  }

  public DFMSheetMetal_SmallDistanceBetweenExtrudedHolesIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenExtrudedHolesIssue__SWIG_0(), true) {
  }

  /// <summary>
  /// The argument named theSecondFeature becomes the second hole. Both holes pass through getCPtr,
  /// so a null argument reaches native code as a zero pointer.
  /// </summary>
  public DFMSheetMetal_SmallDistanceBetweenExtrudedHolesIssue(SheetMetal_ComplexHole theFirstHole, SheetMetal_ComplexHole theSecondFeature) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_SmallDistanceBetweenExtrudedHolesIssue__SWIG_1(SheetMetal_ComplexHole.getCPtr(theFirstHole), SheetMetal_ComplexHole.getCPtr(theSecondFeature)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public SheetMetal_ComplexHole FirstHole() {
    // Each call creates a new wrapper flagged as owner, so two calls produce two wrappers that
    // each dispose separately.
    SheetMetal_ComplexHole ret = new SheetMetal_ComplexHole(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenExtrudedHolesIssue_FirstHole(swigCPtr), true);
    return ret;
  }

  public void SetFirstHole(SheetMetal_ComplexHole theHole) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenExtrudedHolesIssue_SetFirstHole(swigCPtr, SheetMetal_ComplexHole.getCPtr(theHole));
    // After the native setter returns, a stored native exception is rethrown in managed code.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public SheetMetal_ComplexHole SecondHole() {
    SheetMetal_ComplexHole ret = new SheetMetal_ComplexHole(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenExtrudedHolesIssue_SecondHole(swigCPtr), true);
    return ret;
  }

  public void SetSecondHole(SheetMetal_ComplexHole theHole) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenExtrudedHolesIssue_SetSecondHole(swigCPtr, SheetMetal_ComplexHole.getCPtr(theHole));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The keyword new hides the parent's CompareType. The test runs in native code on the feature's
  /// pointer.
  /// </summary>
  public new static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenExtrudedHolesIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMSheetMetal_SmallDistanceBetweenExtrudedHolesIssue Cast(MTKBase_Feature theBase) {
    // The native result is wrapped as owner, and a pending native exception is raised after the
    // wrapper is built.
    DFMSheetMetal_SmallDistanceBetweenExtrudedHolesIssue ret = new DFMSheetMetal_SmallDistanceBetweenExtrudedHolesIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_SmallDistanceBetweenExtrudedHolesIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native issue that records three faces of a flat pattern: a first face, a second face and
 * an interference face. The issue can be built empty or from all three faces, read and replaced
 * one face at a time, and recovered from a generic MTKBase_Feature through CompareType and Cast.
 * Each face getter builds a new owning wrapper, so callers should dispose what they receive.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMSheetMetal_FlatPatternInterferenceIssue : DFMBase_Issue {
  private HandleRef swigCPtr;

  /// <summary>
  /// The base class gets the upcast pointer, while swigCPtr keeps the original pointer for the face
  /// accessors below.
  /// </summary>
  public DFMSheetMetal_FlatPatternInterferenceIssue(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.DFMSheetMetal_FlatPatternInterferenceIssue_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMSheetMetal_FlatPatternInterferenceIssue obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Clears the inherited ownership flag before deleting, then always runs base.Dispose, even when
  /// this handle is already zero.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMSheetMetal_FlatPatternInterferenceIssue(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Creates an issue with no faces set. A face getter then returns null only if the native side
  /// gives back a zero pointer.
  /// </summary>
  public DFMSheetMetal_FlatPatternInterferenceIssue() : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_FlatPatternInterferenceIssue__SWIG_0(), true) {
  }

  /// <summary>
  /// getCPtr turns any null face into a zero handle, and no pending-exception check follows this
  /// native call.
  /// </summary>
  public DFMSheetMetal_FlatPatternInterferenceIssue(ModelData_Face theFirstFace, ModelData_Face theSecondFace, ModelData_Face theInterferenceFace) : this(EvdaRexMTKPINVOKE.new_DFMSheetMetal_FlatPatternInterferenceIssue__SWIG_1(ModelData_Face.getCPtr(theFirstFace), ModelData_Face.getCPtr(theSecondFace), ModelData_Face.getCPtr(theInterferenceFace)), true) {
  }

  /// <summary>
  /// Returns null for a zero native pointer, and otherwise an owning wrapper. Each call produces a
  /// separate object that needs its own Dispose.
  /// </summary>
  public ModelData_Face FirstFace() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.DFMSheetMetal_FlatPatternInterferenceIssue_FirstFace(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Face(cPtr, true);
  }

  /// <summary>
  /// Passes the face handle with no pending-exception check, unlike CompareType and Cast.
  /// </summary>
  public void SetFirstFace(ModelData_Face theFace) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_FlatPatternInterferenceIssue_SetFirstFace(swigCPtr, ModelData_Face.getCPtr(theFace));
  }

  public ModelData_Face SecondFace() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.DFMSheetMetal_FlatPatternInterferenceIssue_SecondFace(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Face(cPtr, true);
  }

  public void SetSecondFace(ModelData_Face theFace) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_FlatPatternInterferenceIssue_SetSecondFace(swigCPtr, ModelData_Face.getCPtr(theFace));
  }

  public ModelData_Face InterferenceFace() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.DFMSheetMetal_FlatPatternInterferenceIssue_InterferenceFace(swigCPtr);
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Face(cPtr, true);
  }

  public void SetInterferenceFace(ModelData_Face theFace) {
    EvdaRexMTKPINVOKE.DFMSheetMetal_FlatPatternInterferenceIssue_SetInterferenceFace(swigCPtr, ModelData_Face.getCPtr(theFace));
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.DFMSheetMetal_FlatPatternInterferenceIssue_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static DFMSheetMetal_FlatPatternInterferenceIssue Cast(MTKBase_Feature theBase) {
    // The result owns its native object. It is constructed before the exception check, so a throw
    // leaves that wrapper to the finalizer.
    DFMSheetMetal_FlatPatternInterferenceIssue ret = new DFMSheetMetal_FlatPatternInterferenceIssue(EvdaRexMTKPINVOKE.DFMSheetMetal_FlatPatternInterferenceIssue_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

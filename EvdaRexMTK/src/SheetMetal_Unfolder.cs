/*
 * Drives unfolding of sheet-metal geometry into flat patterns through a native unfolder object. A
 * K-factor can be given at construction or later through SetKFactor. Perform accepts a solid with
 * a thickness, a shell, or a planar face with a shell, and each of these returns a new owned flat
 * pattern wrapper. The overloads taking sheet-metal data return nothing. Every input form has a
 * variant with and without a progress status.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class SheetMetal_Unfolder : SheetMetal_AnalyzerTool {
  private HandleRef swigCPtr;
  /// <summary>
  /// Keeps the unconverted pointer for unfolder calls, while the analyzer-tool base holds the
  /// upcast one.
  /// </summary>
  public SheetMetal_Unfolder(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.SheetMetal_Unfolder_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(SheetMetal_Unfolder obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        // Only an owning wrapper deletes the native unfolder; the handle is zeroed either way, so
        // later calls pass a zero pointer.
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_SheetMetal_Unfolder(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public SheetMetal_Unfolder() : this(EvdaRexMTKPINVOKE.new_SheetMetal_Unfolder__SWIG_0(), true) {
  }

  public SheetMetal_Unfolder(double theKFactor) : this(EvdaRexMTKPINVOKE.new_SheetMetal_Unfolder__SWIG_1(theKFactor), true) {
  }

  /// <summary>
  /// The result wrapper takes ownership of the returned native pattern, so disposing it frees that
  /// pattern; a null solid or progress status is passed as a zero handle.
  /// </summary>
  public SheetMetal_FlatPattern Perform(ModelData_Solid theSolid, double theThickness, Base_ProgressStatus theProgressStatus) {
    SheetMetal_FlatPattern ret = new SheetMetal_FlatPattern(EvdaRexMTKPINVOKE.SheetMetal_Unfolder_Perform__SWIG_0(swigCPtr, ModelData_Solid.getCPtr(theSolid), theThickness, Base_ProgressStatus.getCPtr(theProgressStatus)), true);
    // Errors raised inside the native unfold are held as pending and rethrown here as managed
    // exceptions, after the result wrapper has already been created.
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SheetMetal_FlatPattern Perform(ModelData_Solid theSolid, double theThickness) {
    SheetMetal_FlatPattern ret = new SheetMetal_FlatPattern(EvdaRexMTKPINVOKE.SheetMetal_Unfolder_Perform__SWIG_1(swigCPtr, ModelData_Solid.getCPtr(theSolid), theThickness), true);
    return ret;
  }

  public SheetMetal_FlatPattern Perform(ModelData_Shell theShell, Base_ProgressStatus theProgressStatus) {
    SheetMetal_FlatPattern ret = new SheetMetal_FlatPattern(EvdaRexMTKPINVOKE.SheetMetal_Unfolder_Perform__SWIG_2(swigCPtr, ModelData_Shell.getCPtr(theShell), Base_ProgressStatus.getCPtr(theProgressStatus)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SheetMetal_FlatPattern Perform(ModelData_Shell theShell) {
    SheetMetal_FlatPattern ret = new SheetMetal_FlatPattern(EvdaRexMTKPINVOKE.SheetMetal_Unfolder_Perform__SWIG_3(swigCPtr, ModelData_Shell.getCPtr(theShell)), true);
    return ret;
  }

  /// <summary>
  /// The face and the shell go to the native unfold as two separate handles.
  /// </summary>
  public SheetMetal_FlatPattern Perform(ModelData_Face thePlanarFace, ModelData_Shell theShell, Base_ProgressStatus theProgressStatus) {
    SheetMetal_FlatPattern ret = new SheetMetal_FlatPattern(EvdaRexMTKPINVOKE.SheetMetal_Unfolder_Perform__SWIG_4(swigCPtr, ModelData_Face.getCPtr(thePlanarFace), ModelData_Shell.getCPtr(theShell), Base_ProgressStatus.getCPtr(theProgressStatus)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public SheetMetal_FlatPattern Perform(ModelData_Face thePlanarFace, ModelData_Shell theShell) {
    SheetMetal_FlatPattern ret = new SheetMetal_FlatPattern(EvdaRexMTKPINVOKE.SheetMetal_Unfolder_Perform__SWIG_5(swigCPtr, ModelData_Face.getCPtr(thePlanarFace), ModelData_Shell.getCPtr(theShell)), true);
    return ret;
  }

  /// <summary>
  /// Returns no pattern; only the data object's handle and the progress status are passed to the
  /// native call.
  /// </summary>
  public void Perform(SheetMetal_Data theData, Base_ProgressStatus theProgressStatus) {
    EvdaRexMTKPINVOKE.SheetMetal_Unfolder_Perform__SWIG_6(swigCPtr, SheetMetal_Data.getCPtr(theData), Base_ProgressStatus.getCPtr(theProgressStatus));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(SheetMetal_Data theData) {
    EvdaRexMTKPINVOKE.SheetMetal_Unfolder_Perform__SWIG_7(swigCPtr, SheetMetal_Data.getCPtr(theData));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Changes the K-factor on the existing native unfolder without recreating it.
  /// </summary>
  public void SetKFactor(double theKFactor) {
    EvdaRexMTKPINVOKE.SheetMetal_Unfolder_SetKFactor(swigCPtr, theKFactor);
  }

  /// <summary>
  /// Converts an analyzer-tool wrapper to an unfolder on the native side; the result is marked as
  /// owning, so it deletes through the unfolder delete call when disposed.
  /// </summary>
  public static SheetMetal_Unfolder Cast(SheetMetal_AnalyzerTool theBase) {
    SheetMetal_Unfolder ret = new SheetMetal_Unfolder(EvdaRexMTKPINVOKE.SheetMetal_Unfolder_Cast(SheetMetal_AnalyzerTool.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

/*
 * Wraps a native feature recognizer so managed code can run recognition on a solid. Each instance
 * holds a pointer to the native object, and every call passes that pointer to the
 * EvdaRexMTKPINVOKE layer. After calls that can fail natively, a pending native exception is
 * rethrown in managed code. Recognition either returns a new owned feature list or fills a
 * caller-supplied Machining_Data, with an optional progress status. Settings are reached through
 * Parameters, and Dispose releases the native object only when this wrapper owns it.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Machining_FeatureRecognizer : Machining_AnalyzerTool {
  /// <summary>
  /// Pointer to the native recognizer typed as this class, while the base class keeps its own
  /// upcast pointer to the same object. HandleRef keeps this wrapper reachable for the length of
  /// each native call.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own native type, and this class keeps the
  /// original. cMemoryOwn decides whether Dispose deletes the native object.
  /// </summary>
  public Machining_FeatureRecognizer(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.Machining_FeatureRecognizer_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  /// <summary>
  /// A null wrapper maps to a zero handle, so native code receives a null pointer instead of a
  /// managed exception being raised here.
  /// </summary>
  public static HandleRef getCPtr(Machining_FeatureRecognizer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The inherited ownership flag is cleared before the delete, so a repeated Dispose skips it. The
  /// handle is zeroed whether or not it was owned, and the base Dispose runs last inside the same
  /// lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_Machining_FeatureRecognizer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Machining_FeatureRecognizer() : this(EvdaRexMTKPINVOKE.new_Machining_FeatureRecognizer__SWIG_0(), true) {
  }

  /// <summary>
  /// The parameters object is passed by pointer. A native error during construction is rethrown
  /// after the wrapper has been built.
  /// </summary>
  public Machining_FeatureRecognizer(Machining_FeatureRecognizerParameters theParameters) : this(EvdaRexMTKPINVOKE.new_Machining_FeatureRecognizer__SWIG_1(Machining_FeatureRecognizerParameters.getCPtr(theParameters)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new feature list whose wrapper owns it, so disposing the list deletes the native
  /// list.
  /// </summary>
  public MTKBase_FeatureList Perform(ModelData_Solid theSolid, Base_ProgressStatus theProgressStatus) {
    MTKBase_FeatureList ret = new MTKBase_FeatureList(EvdaRexMTKPINVOKE.Machining_FeatureRecognizer_Perform__SWIG_0(swigCPtr, ModelData_Solid.getCPtr(theSolid), Base_ProgressStatus.getCPtr(theProgressStatus)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public MTKBase_FeatureList Perform(ModelData_Solid theSolid) {
    MTKBase_FeatureList ret = new MTKBase_FeatureList(EvdaRexMTKPINVOKE.Machining_FeatureRecognizer_Perform__SWIG_1(swigCPtr, ModelData_Solid.getCPtr(theSolid)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Writes results into theData instead of returning them, and passes theProgressStatus through to
  /// the native call.
  /// </summary>
  public void Perform(ModelData_Solid theSolid, Machining_Data theData, Base_ProgressStatus theProgressStatus) {
    EvdaRexMTKPINVOKE.Machining_FeatureRecognizer_Perform__SWIG_2(swigCPtr, ModelData_Solid.getCPtr(theSolid), Machining_Data.getCPtr(theData), Base_ProgressStatus.getCPtr(theProgressStatus));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public void Perform(ModelData_Solid theSolid, Machining_Data theData) {
    EvdaRexMTKPINVOKE.Machining_FeatureRecognizer_Perform__SWIG_3(swigCPtr, ModelData_Solid.getCPtr(theSolid), Machining_Data.getCPtr(theData));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The wrapper is created without ownership, so disposing it never deletes the native parameters
  /// object.
  /// </summary>
  public Machining_FeatureRecognizerParameters Parameters() {
    Machining_FeatureRecognizerParameters ret = new Machining_FeatureRecognizerParameters(EvdaRexMTKPINVOKE.Machining_FeatureRecognizer_Parameters__SWIG_0(swigCPtr), false);
    return ret;
  }

  /// <summary>
  /// Wraps the native cast result as an owning recognizer. A native error is rethrown before the
  /// result is returned.
  /// </summary>
  public static Machining_FeatureRecognizer Cast(Machining_AnalyzerTool theBase) {
    Machining_FeatureRecognizer ret = new Machining_FeatureRecognizer(EvdaRexMTKPINVOKE.Machining_FeatureRecognizer_Cast(Machining_AnalyzerTool.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


}

}

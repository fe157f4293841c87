/*
 * Wraps a native wall-thickness analyzer and runs it on a solid or an indexed triangle set,
 * returning a new owned result wrapper per call. Optional resolution and progress status arguments
 * select one of eight native entry points. Unlike the sheet-metal wrappers it has no base wrapper,
 * so it declares its own ownership flag and the full dispose pattern with a finalizer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class WallThickness_Analyzer : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only while this wrapper must delete the native analyzer; it is cleared on the first
  /// release so the delete runs once.
  /// </summary>
  protected bool swigCMemOwn;

  /// <summary>
  /// With cMemoryOwn false, disposing only forgets the pointer and leaves the native analyzer
  /// alive.
  /// </summary>
  public WallThickness_Analyzer(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(WallThickness_Analyzer obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Releases the native analyzer if Dispose was never called, passing false because it runs on the
  /// finalizer thread.
  /// </summary>
  ~WallThickness_Analyzer() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // After an explicit release the finalizer has nothing left to do, so it is suppressed.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    // The lock keeps two concurrent Dispose calls from both seeing a non-zero handle and deleting
    // twice.
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_WallThickness_Analyzer(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public WallThickness_Analyzer() : this(EvdaRexMTKPINVOKE.new_WallThickness_Analyzer(), true) {
  }

  /// <summary>
  /// theResolution is an unsigned value passed through unchanged; the result wrapper owns the
  /// native data it receives.
  /// </summary>
  public WallThickness_Data Perform(ModelData_Solid theSolid, uint theResolution, Base_ProgressStatus theProgressStatus) {
    WallThickness_Data ret = new WallThickness_Data(EvdaRexMTKPINVOKE.WallThickness_Analyzer_Perform__SWIG_0(swigCPtr, ModelData_Solid.getCPtr(theSolid), theResolution, Base_ProgressStatus.getCPtr(theProgressStatus)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WallThickness_Data Perform(ModelData_Solid theSolid, uint theResolution) {
    WallThickness_Data ret = new WallThickness_Data(EvdaRexMTKPINVOKE.WallThickness_Analyzer_Perform__SWIG_1(swigCPtr, ModelData_Solid.getCPtr(theSolid), theResolution), true);
    return ret;
  }

  public WallThickness_Data Perform(ModelData_Solid theSolid, Base_ProgressStatus theProgressStatus) {
    WallThickness_Data ret = new WallThickness_Data(EvdaRexMTKPINVOKE.WallThickness_Analyzer_Perform__SWIG_2(swigCPtr, ModelData_Solid.getCPtr(theSolid), Base_ProgressStatus.getCPtr(theProgressStatus)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WallThickness_Data Perform(ModelData_Solid theSolid) {
    WallThickness_Data ret = new WallThickness_Data(EvdaRexMTKPINVOKE.WallThickness_Analyzer_Perform__SWIG_3(swigCPtr, ModelData_Solid.getCPtr(theSolid)), true);
    return ret;
  }

  /// <summary>
  /// The triangle-set overloads mirror the solid ones, passing the mesh handle instead.
  /// </summary>
  public WallThickness_Data Perform(ModelData_IndexedTriangleSet theITS, uint theResolution, Base_ProgressStatus theProgressStatus) {
    WallThickness_Data ret = new WallThickness_Data(EvdaRexMTKPINVOKE.WallThickness_Analyzer_Perform__SWIG_4(swigCPtr, ModelData_IndexedTriangleSet.getCPtr(theITS), theResolution, Base_ProgressStatus.getCPtr(theProgressStatus)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WallThickness_Data Perform(ModelData_IndexedTriangleSet theITS, uint theResolution) {
    WallThickness_Data ret = new WallThickness_Data(EvdaRexMTKPINVOKE.WallThickness_Analyzer_Perform__SWIG_5(swigCPtr, ModelData_IndexedTriangleSet.getCPtr(theITS), theResolution), true);
    return ret;
  }

  public WallThickness_Data Perform(ModelData_IndexedTriangleSet theITS, Base_ProgressStatus theProgressStatus) {
    WallThickness_Data ret = new WallThickness_Data(EvdaRexMTKPINVOKE.WallThickness_Analyzer_Perform__SWIG_6(swigCPtr, ModelData_IndexedTriangleSet.getCPtr(theITS), Base_ProgressStatus.getCPtr(theProgressStatus)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public WallThickness_Data Perform(ModelData_IndexedTriangleSet theITS) {
    WallThickness_Data ret = new WallThickness_Data(EvdaRexMTKPINVOKE.WallThickness_Analyzer_Perform__SWIG_7(swigCPtr, ModelData_IndexedTriangleSet.getCPtr(theITS)), true);
    return ret;
  }

}

}

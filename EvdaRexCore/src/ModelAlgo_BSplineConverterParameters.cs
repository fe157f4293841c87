/*
 * Holds three native switches named for curves, 2D curves and surfaces, used by the B-spline
 * conversion. The only constructor wraps an existing pointer, and
 * ModelAlgo_BSplineConverter.Parameters() is where such a wrapper is made.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelAlgo_BSplineConverterParameters : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  /// <summary>
  /// Callers receive instances from native code rather than building them; cMemoryOwn decides
  /// whether this wrapper frees cPtr.
  /// </summary>
  public ModelAlgo_BSplineConverterParameters(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelAlgo_BSplineConverterParameters obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelAlgo_BSplineConverterParameters() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelAlgo_BSplineConverterParameters(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Each setter writes one flag on the native object and returns nothing; no flag value is cached
  /// in .NET.
  /// </summary>
  public void SetProcessCurves(bool theValue) {
    EvdaRexCorePINVOKE.ModelAlgo_BSplineConverterParameters_SetProcessCurves(swigCPtr, theValue);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetProcessCurves2d(bool theValue) {
    EvdaRexCorePINVOKE.ModelAlgo_BSplineConverterParameters_SetProcessCurves2d(swigCPtr, theValue);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetProcessSurfaces(bool theValue) {
    EvdaRexCorePINVOKE.ModelAlgo_BSplineConverterParameters_SetProcessSurfaces(swigCPtr, theValue);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

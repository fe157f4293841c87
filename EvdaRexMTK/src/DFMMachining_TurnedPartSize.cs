/*
 * Holds a radius and length pair in a native object; DFMMachining_TurningAnalyzerParameters uses
 * it as its maximum turned part size. It has no wrapper base class, so it runs the IDisposable
 * pattern itself. Both the finalizer and Dispose route to Dispose(bool), which deletes the native
 * object only when swigCMemOwn is set.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class DFMMachining_TurnedPartSize : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public DFMMachining_TurnedPartSize(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_TurnedPartSize obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DFMMachining_TurnedPartSize() {
    Dispose(false);
  }

  /// <summary>
  /// Suppressing finalization stops the finalizer from later running Dispose(false). If it did run,
  /// the zeroed handle would skip the delete anyway.
  /// </summary>
  public void Dispose() {
    Dispose(true);
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_TurnedPartSize(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DFMMachining_TurnedPartSize() : this(EvdaRexMTKPINVOKE.new_DFMMachining_TurnedPartSize__SWIG_0(), true) {
  }

  /// <summary>
  /// Both values go straight to the native constructor, and the managed side does no range checking
  /// on them.
  /// </summary>
  public DFMMachining_TurnedPartSize(double theRadius, double theLength) : this(EvdaRexMTKPINVOKE.new_DFMMachining_TurnedPartSize__SWIG_1(theRadius, theLength), true) {
  }

  public double Radius() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_TurnedPartSize_Radius(swigCPtr);
    return ret;
  }

  public void SetRadius(double theRadius) {
    EvdaRexMTKPINVOKE.DFMMachining_TurnedPartSize_SetRadius(swigCPtr, theRadius);
  }

  public double Length() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_TurnedPartSize_Length(swigCPtr);
    return ret;
  }

  public void SetLength(double theLength) {
    EvdaRexMTKPINVOKE.DFMMachining_TurnedPartSize_SetLength(swigCPtr, theLength);
  }

}

}

/*
 * Holds a width, length and height in a native object and exposes each one as a get/set pair that
 * goes straight to native code. It is the root of its own disposal chain. Dispose and the
 * finalizer share Dispose(bool), which deletes the native object only when this wrapper owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
public class DFMMachining_MilledPartSize : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True when disposal must delete the native object. Wrappers handed out by other objects, such
  /// as the one from MaxMilledPartSize, are built with false.
  /// </summary>
  protected bool swigCMemOwn;

  public DFMMachining_MilledPartSize(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(DFMMachining_MilledPartSize obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~DFMMachining_MilledPartSize() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Cleanup has already run, so the finalizer would only repeat a call that now does nothing.
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_DFMMachining_MilledPartSize(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public DFMMachining_MilledPartSize() : this(EvdaRexMTKPINVOKE.new_DFMMachining_MilledPartSize__SWIG_0(), true) {
  }

  /// <summary>
  /// The three doubles are passed on in width, length, height order. Because all three have the
  /// same type, a swapped pair still compiles and is not caught here.
  /// </summary>
  public DFMMachining_MilledPartSize(double theWidth, double theLength, double theHeight) : this(EvdaRexMTKPINVOKE.new_DFMMachining_MilledPartSize__SWIG_1(theWidth, theLength, theHeight), true) {
  }

  public double Width() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_MilledPartSize_Width(swigCPtr);
    return ret;
  }

  public void SetWidth(double theWidth) {
    EvdaRexMTKPINVOKE.DFMMachining_MilledPartSize_SetWidth(swigCPtr, theWidth);
  }

  public double Length() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_MilledPartSize_Length(swigCPtr);
    return ret;
  }

  public void SetLength(double theLength) {
    EvdaRexMTKPINVOKE.DFMMachining_MilledPartSize_SetLength(swigCPtr, theLength);
  }

  public double Height() {
    double ret = EvdaRexMTKPINVOKE.DFMMachining_MilledPartSize_Height(swigCPtr);
    return ret;
  }

  public void SetHeight(double theHeight) {
    EvdaRexMTKPINVOKE.DFMMachining_MilledPartSize_SetHeight(swigCPtr, theHeight);
  }

}
}

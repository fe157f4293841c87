/*
 * Wraps a native list of doubles and forwards every call through the held native pointer: values
 * are appended, read back by unsigned index, counted and tested for emptiness. Ownership is
 * tracked by a flag, so a wrapper built over a borrowed pointer with cMemoryOwn false never frees
 * it. The parameterless constructor creates a new native list and owns it.
 */
using System;
using System.Runtime.InteropServices;

namespace evdarex {
public class MTKBase_DoubleList : IDisposable {
  private HandleRef swigCPtr;
  /// <summary>
  /// True only when this wrapper must delete the native list. It is protected so derived wrappers
  /// can clear it.
  /// </summary>
  protected bool swigCMemOwn;

  public MTKBase_DoubleList(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MTKBase_DoubleList obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~MTKBase_DoubleList() {
    // Finalizer path: frees an owned native list if Dispose was never called.
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    // Dispose has already released the native list, so the finalizer need not run.
    System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          // Reset before deleting so that repeat calls find nothing left to free.
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_MTKBase_DoubleList(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }
  public MTKBase_DoubleList() : this(EvdaRexMTKPINVOKE.new_MTKBase_DoubleList(), true) {
  }

  public void Append(double theValue) {
    EvdaRexMTKPINVOKE.MTKBase_DoubleList_Append(swigCPtr, theValue);
  }

  public double Value(uint theIndex) {
    // The index is unsigned, so a negative value cannot be passed. What happens at or past Size()
    // is decided by the native call.
    double ret = EvdaRexMTKPINVOKE.MTKBase_DoubleList_Value__SWIG_0(swigCPtr, theIndex);
    return ret;
  }

  public double Access(uint theIndex) {
    double ret = EvdaRexMTKPINVOKE.MTKBase_DoubleList_Access__SWIG_0(swigCPtr, theIndex);
    return ret;
  }

  public uint Size() {
    uint ret = EvdaRexMTKPINVOKE.MTKBase_DoubleList_Size(swigCPtr);
    return ret;
  }

  public bool IsEmpty() {
    bool ret = EvdaRexMTKPINVOKE.MTKBase_DoubleList_IsEmpty(swigCPtr);
    return ret;
  }
}
}

/*
 * Wraps a native progress scope that is opened either under a parent scope with a float argument
 * or directly on a Base_ProgressStatus, and can report the status it belongs to through Owner.
 * Every native call is followed by a check that rethrows any exception the native side left
 * pending.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Base_ProgressScope : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Base_ProgressScope(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Base_ProgressScope obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Base_ProgressScope() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Ownership is cleared before the native delete and the handle is zeroed after it, so a repeat
  /// Dispose or a later finalizer finds nothing to free.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_Base_ProgressScope(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// A null parent reaches native code as a zero pointer through getCPtr.
  /// </summary>
  public Base_ProgressScope(Base_ProgressScope theParent, float arg1) : this(EvdaRexCorePINVOKE.new_Base_ProgressScope__SWIG_0(Base_ProgressScope.getCPtr(theParent), arg1), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public Base_ProgressScope(Base_ProgressStatus theStatus) : this(EvdaRexCorePINVOKE.new_Base_ProgressScope__SWIG_1(Base_ProgressStatus.getCPtr(theStatus)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public Base_ProgressStatus Owner() {
    IntPtr cPtr = EvdaRexCorePINVOKE.Base_ProgressScope_Owner(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new Base_ProgressStatus(cPtr, true);
  }

}

}

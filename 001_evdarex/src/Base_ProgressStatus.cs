namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Base_ProgressStatus : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public Base_ProgressStatus(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Base_ProgressStatus obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~Base_ProgressStatus() {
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
          EvdaRexCorePINVOKE.delete_Base_ProgressStatus(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  public Base_ProgressStatus() : this(EvdaRexCorePINVOKE.new_Base_ProgressStatus__SWIG_0(), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Cancel() {
    EvdaRexCorePINVOKE.Base_ProgressStatus_Cancel(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void Register(Base_ProgressStatus.Observer theObserver) {
    EvdaRexCorePINVOKE.Base_ProgressStatus_Register(swigCPtr, Base_ProgressStatus.Observer.getCPtr(theObserver));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void SetObserversNotifyingThread() {
    EvdaRexCorePINVOKE.Base_ProgressStatus_SetObserversNotifyingThread(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public bool WasCanceled() {
    bool ret = EvdaRexCorePINVOKE.Base_ProgressStatus_WasCanceled(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public class Observer : IDisposable {
    internal HandleRef swigCPtr;
    protected bool swigCMemOwn;

    public Observer(IntPtr cPtr, bool cMemoryOwn) {
      swigCMemOwn = cMemoryOwn;
      swigCPtr = new HandleRef(this, cPtr);
    }

    public static HandleRef getCPtr(Base_ProgressStatus.Observer obj) {
      return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
    }

    ~Observer() {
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
            EvdaRexCorePINVOKE.delete_Base_ProgressStatus_Observer(swigCPtr);
          }
          swigCPtr = new HandleRef(null, IntPtr.Zero);
        }
      }
    }

  }

}

}

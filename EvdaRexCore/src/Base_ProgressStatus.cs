/*
 * Wraps a native progress status that can be canceled, queried for cancellation and given
 * observers. It nests Observer, a wrapper whose ChangedValue can be overridden in .NET and called
 * back from native code. A new Observer first creates its native object, then connects a delegate
 * for ChangedValue only when a subclass overrides it. Both classes free their native object once,
 * on Dispose or finalization, and only when they own it.
 */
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

  /// <summary>
  /// A null observer is passed on as a zero pointer through Observer.getCPtr.
  /// </summary>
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

    public Observer() : this(EvdaRexCorePINVOKE.new_Base_ProgressStatus_Observer__SWIG_0(), true) {
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
      // Runs after the chained constructor has set swigCPtr, because the connect call hands that
      // pointer to native code together with the delegate.
      SwigDirectorConnect();
    }

    public delegate void SwigDelegateObserver_0(float theArg);
    /// <summary>
    /// Held in a field so the delegate stays alive as long as this observer while native code keeps
    /// a callback to it; it stays null when ChangedValue is not overridden.
    /// </summary>
    private SwigDelegateObserver_0 swigDelegate0;
    private static Type[] swigMethodTypes0 = new Type[] { typeof(float) };
    /// <summary>
    /// Native code calls this through the delegate, and the virtual call dispatches to the
    /// most-derived ChangedValue override.
    /// </summary>
    private void SwigDirectorMethodChangedValue__SWIG_0(float theArg) {
      ChangedValue(theArg);
    }

    // Only the methods a subclass overrides are connected; native code skips the others.
    private void SwigDirectorConnect() {
      // For an Observer subclass that overrides ChangedValue(float), this creates the delegate;
      // for a plain Observer the delegate stays null, and null is what the connect call receives.
      if (SwigDerivedClassHasMethod("ChangedValue", swigMethodTypes0))
        swigDelegate0 = new SwigDelegateObserver_0(SwigDirectorMethodChangedValue__SWIG_0);
      EvdaRexCorePINVOKE.Base_ProgressStatus_Observer_director_connect(swigCPtr, swigDelegate0);
    }

    private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
      System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
      // GetMethod on the runtime type returns the most-derived override, so DeclaringType is the
      // overriding class. For example, MyObserver overriding ChangedValue gives MyObserver, a
      // subclass, so the result is true; a plain Observer gives Observer itself, and IsSubclassOf
      // is false for the same type.
      return methodInfo.DeclaringType.IsSubclassOf(typeof(Base_ProgressStatus.Observer));
    }

    /// <summary>Called with the status value (0 to 100) each time a progress scope closes.</summary>
    public virtual void ChangedValue(float theValue) {
      // This base body forwards to the native ChangedValue; an override replaces it for callbacks
      // coming from native code.
      EvdaRexCorePINVOKE.Base_ProgressStatus_Observer_ChangedValue(swigCPtr, theValue);
      if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    }

  }

}

}

/*
 * Wraps a native component visitor whose Apply methods can be overridden in managed code and
 * called back from native code. The constructor creates the native visitor, then connects: for
 * each Apply overload it checks by reflection whether a subclass declares it, and only then
 * creates a delegate that native code can invoke. Each delegate turns the incoming pointer into a
 * new owning wrapper, or null, and calls the virtual Apply, which dispatches to the override. The
 * base Apply methods forward to native code instead.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMIGraphicalElementComponentVisitor : IDisposable {
  internal HandleRef swigCPtr;
  /// <summary>
  /// True when disposing must delete the native visitor; cleared before the delete so it happens
  /// once.
  /// </summary>
  protected bool swigCMemOwn;

  public ModelData_PMIGraphicalElementComponentVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIGraphicalElementComponentVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_PMIGraphicalElementComponentVisitor() {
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
          EvdaRexCorePINVOKE.delete_ModelData_PMIGraphicalElementComponentVisitor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Base behaviour forwards to native code; a subclass override of this overload is reached
  /// through swigDelegate0 instead.
  /// </summary>
  public virtual void Apply(ModelData_PMIOutlinedComponent theComponent) {
    EvdaRexCorePINVOKE.ModelData_PMIGraphicalElementComponentVisitor_Apply__SWIG_0(swigCPtr, ModelData_PMIOutlinedComponent.getCPtr(theComponent));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMITextComponent theComponent) {
    EvdaRexCorePINVOKE.ModelData_PMIGraphicalElementComponentVisitor_Apply__SWIG_1(swigCPtr, ModelData_PMITextComponent.getCPtr(theComponent));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PMITriangulatedComponent theComponent) {
    EvdaRexCorePINVOKE.ModelData_PMIGraphicalElementComponentVisitor_Apply__SWIG_2(swigCPtr, ModelData_PMITriangulatedComponent.getCPtr(theComponent));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// SwigDirectorConnect needs swigCPtr to exist, and it runs after the pending-error check, so a
  /// failed native construction throws before anything is connected.
  /// </summary>
  public ModelData_PMIGraphicalElementComponentVisitor() : this(EvdaRexCorePINVOKE.new_ModelData_PMIGraphicalElementComponentVisitor__SWIG_0(), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    SwigDirectorConnect();
  }

  public delegate void SwigDelegateModelData_PMIGraphicalElementComponentVisitor_0(IntPtr theArg);
  /// <summary>
  /// Held in a field so the delegate stays reachable while native code may still call it; a
  /// delegate kept nowhere could be collected by the garbage collector.
  /// </summary>
  private SwigDelegateModelData_PMIGraphicalElementComponentVisitor_0 swigDelegate0;
  /// <summary>
  /// Parameter list used to find the matching Apply overload by reflection.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ModelData_PMIOutlinedComponent) };
  private void SwigDirectorMethodApply__SWIG_0(IntPtr theArg) {
    // The raw pointer from native code is wrapped with the ownership flag set before reaching the
    // override; a zero pointer becomes null.
    Apply((theArg == IntPtr.Zero) ? null : new ModelData_PMIOutlinedComponent(theArg, true));
  }

  public delegate void SwigDelegateModelData_PMIGraphicalElementComponentVisitor_1(IntPtr theArg);
  private SwigDelegateModelData_PMIGraphicalElementComponentVisitor_1 swigDelegate1;
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ModelData_PMITextComponent) };
  private void SwigDirectorMethodApply__SWIG_1(IntPtr theArg) {
    Apply((theArg == IntPtr.Zero) ? null : new ModelData_PMITextComponent(theArg, true));
  }

  public delegate void SwigDelegateModelData_PMIGraphicalElementComponentVisitor_2(IntPtr theArg);
  private SwigDelegateModelData_PMIGraphicalElementComponentVisitor_2 swigDelegate2;
  private static Type[] swigMethodTypes2 = new Type[] { typeof(ModelData_PMITriangulatedComponent) };
  private void SwigDirectorMethodApply__SWIG_2(IntPtr theArg) {
    Apply((theArg == IntPtr.Zero) ? null : new ModelData_PMITriangulatedComponent(theArg, true));
  }

  // Only the methods a subclass overrides are connected; native code skips the others.
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelData_PMIGraphicalElementComponentVisitor_0(SwigDirectorMethodApply__SWIG_0);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelData_PMIGraphicalElementComponentVisitor_1(SwigDirectorMethodApply__SWIG_1);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateModelData_PMIGraphicalElementComponentVisitor_2(SwigDirectorMethodApply__SWIG_2);
    // Overloads a subclass leaves alone keep a null delegate, and that null is what native code
    // receives for them.
    EvdaRexCorePINVOKE.ModelData_PMIGraphicalElementComponentVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2);
  }

  /// <summary>
  /// GetMethod finds the most-derived Apply with exactly these parameter types, public or not; its
  /// declaring type tells whether a subclass overrides it.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // Example: for a subclass overriding only the text Apply, the text lookup finds the subclass
    // method and gives true, while the outlined lookup finds this class's own method, which is not
    // a subclass of itself, and gives false.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_PMIGraphicalElementComponentVisitor));
  }

}

}

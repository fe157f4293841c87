/*
 * Visitor over textures whose Apply overloads can be overridden in C# and called back from native
 * code. The parameterless constructor creates a native visitor, then connects delegates for only
 * those Apply overloads that a subclass declares, found by reflection. Native code invokes such a
 * delegate, which wraps the raw pointer and calls the virtual Apply, while the base Apply methods
 * forward to the native implementation.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_TextureVisitor : IDisposable {
  internal HandleRef swigCPtr;
  protected bool swigCMemOwn;

  public ModelData_TextureVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_TextureVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelData_TextureVisitor() {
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
          EvdaRexCorePINVOKE.delete_ModelData_TextureVisitor(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The base behaviour forwards to the native Apply. A subclass override replaces it for managed
  /// calls and, once connected, for native callbacks too.
  /// </summary>
  public virtual void Apply(ModelData_FileTexture theTexture) {
    EvdaRexCorePINVOKE.ModelData_TextureVisitor_Apply__SWIG_0(swigCPtr, ModelData_FileTexture.getCPtr(theTexture));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public virtual void Apply(ModelData_PixMapTexture theTexture) {
    EvdaRexCorePINVOKE.ModelData_TextureVisitor_Apply__SWIG_1(swigCPtr, ModelData_PixMapTexture.getCPtr(theTexture));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_TextureVisitor() : this(EvdaRexCorePINVOKE.new_ModelData_TextureVisitor__SWIG_0(), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // Runs last, after the native object exists and any pending exception has been thrown, because
    // connecting needs a live swigCPtr.
    SwigDirectorConnect();
  }

  public delegate void SwigDelegateModelData_TextureVisitor_0(IntPtr theArg);
  /// <summary>
  /// Kept in a field so the delegate stays reachable by the garbage collector while native code may
  /// still call it.
  /// </summary>
  private SwigDelegateModelData_TextureVisitor_0 swigDelegate0;
  /// <summary>
  /// Exact parameter list used to look up an overriding Apply(ModelData_FileTexture) by reflection.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ModelData_FileTexture) };
  private void SwigDirectorMethodApply__SWIG_0(IntPtr theArg) {
    // Wraps the native pointer with ownership set, or passes null for a zero pointer, then calls
    // the virtual Apply.
    Apply((theArg == IntPtr.Zero) ? null : new ModelData_FileTexture(theArg, true));
  }

  public delegate void SwigDelegateModelData_TextureVisitor_1(IntPtr theArg);
  private SwigDelegateModelData_TextureVisitor_1 swigDelegate1;
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ModelData_PixMapTexture) };
  private void SwigDirectorMethodApply__SWIG_1(IntPtr theArg) {
    Apply((theArg == IntPtr.Zero) ? null : new ModelData_PixMapTexture(theArg, true));
  }

  // Only the methods a subclass overrides are connected; native code skips the others.
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelData_TextureVisitor_0(SwigDirectorMethodApply__SWIG_0);
    if (SwigDerivedClassHasMethod("Apply", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelData_TextureVisitor_1(SwigDirectorMethodApply__SWIG_1);
    EvdaRexCorePINVOKE.ModelData_TextureVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    // GetMethod finds the most derived Apply with this signature, and if a subclass declares it,
    // the overload counts as overridden. On a plain ModelData_TextureVisitor this returns false,
    // so both delegates stay null.
    return methodInfo.DeclaringType.IsSubclassOf(typeof(ModelData_TextureVisitor));
  }

}

}

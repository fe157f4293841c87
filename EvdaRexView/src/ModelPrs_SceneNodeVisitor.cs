/*
 * Lets managed code walk a scene node tree. A subclass implements VisitEnter and VisitLeave, and
 * the native side calls back into them through delegates registered when the visitor is created
 * with the parameterless constructor. Unlike the other wrappers here it has no base class, so it
 * carries its own ownership flag, finalizer and Dispose pattern.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public abstract class ModelPrs_SceneNodeVisitor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept in fields so the delegates stay reachable as long as the visitor does; a delegate handed
  /// only to native code can be collected while native code still holds it.
  /// </summary>
  private SwigDelegateModelPrs_SceneNodeVisitor_0 swigDelegate0;
  private SwigDelegateModelPrs_SceneNodeVisitor_1 swigDelegate1;

  /// <summary>
  /// Only wraps an existing pointer and registers no callbacks; the parameterless constructor is
  /// the one that connects them.
  /// </summary>
  public ModelPrs_SceneNodeVisitor(global::System.IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelPrs_SceneNodeVisitor obj) {
    return (obj == null) ? new HandleRef(null, global::System.IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Without an explicit Dispose, the finalizer still releases an owned native visitor.
  /// </summary>
  ~ModelPrs_SceneNodeVisitor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    global::System.GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != global::System.IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewPINVOKE.delete_ModelPrs_SceneNodeVisitor_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, global::System.IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// The native visitor is created first, so SwigDirectorConnect has a handle to register the
  /// callbacks on.
  /// </summary>
  public ModelPrs_SceneNodeVisitor() : this(EvdaRexViewPINVOKE.new_ModelPrs_SceneNodeVisitor_csharp(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// A delegate is created only for a method the derived type declares, and null is passed for the
  /// other. Since both methods are abstract, any concrete subclass declares both.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("VisitEnter", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelPrs_SceneNodeVisitor_0(SwigDirectorMethodVisitEnter);
    if (SwigDerivedClassHasMethod("VisitLeave", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelPrs_SceneNodeVisitor_1(SwigDirectorMethodVisitLeave);
    EvdaRexViewPINVOKE.ModelPrs_SceneNodeVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, methodTypes, null);
    // GetMethod finds the most derived override, so its declaring type is a subclass exactly when
    // a derived class supplies the method.
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ModelPrs_SceneNodeVisitor));
    return hasDerivedMethod;
  }

  private bool SwigDirectorMethodVisitEnter(global::System.IntPtr theNode) {
    // The native node pointer is wrapped as an owning ModelPrs_SceneNode, or null when zero,
    // before the derived VisitEnter sees it; its bool result goes back to native code.
    return VisitEnter((theNode == global::System.IntPtr.Zero) ? null : new ModelPrs_SceneNode(theNode, true));
  }

  private void SwigDirectorMethodVisitLeave(global::System.IntPtr theNode) {
    VisitLeave((theNode == global::System.IntPtr.Zero) ? null : new ModelPrs_SceneNode(theNode, true));
  }

  public abstract bool VisitEnter(ModelPrs_SceneNode theNode) ;
  public abstract void VisitLeave(ModelPrs_SceneNode theNode) ;

  private static Type[] swigMethodTypes0 = new Type[] { typeof(ModelPrs_SceneNode) };
  public delegate bool SwigDelegateModelPrs_SceneNodeVisitor_0(global::System.IntPtr theNode);
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ModelPrs_SceneNode) };
  public delegate void SwigDelegateModelPrs_SceneNodeVisitor_1(global::System.IntPtr theNode);
}

}

/*
 * Lets managed code implement a native selection visitor. The parameterless constructor creates
 * the native object, owned by this wrapper, then registers callbacks so native Visit calls reach
 * the C# overrides. Incoming node and shape pointers become owning managed wrappers, or null when
 * zero. Disposal deletes the native object at most once, through Dispose or the finalizer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

/// <summary>Director base: ModelPrs_Selection.Accept calls Visit once per selected node, with each shape chosen on it.</summary>
public abstract class ModelPrs_SelectionVisitor : IDisposable {
  /// <summary>
  /// Zeroed after deletion so any later disposal skips it.
  /// </summary>
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// Kept in fields so the delegates stay reachable as long as this visitor, since native code
  /// holds only function pointers; one left null is passed as null.
  /// </summary>
  private SwigDelegateModelPrs_SelectionVisitor_0 swigDelegate0;
  private SwigDelegateModelPrs_SelectionVisitor_1 swigDelegate1;

  public ModelPrs_SelectionVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelPrs_SelectionVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelPrs_SelectionVisitor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  /// <summary>
  /// Called with true by Dispose and false by the finalizer; clearing swigCMemOwn before deleting
  /// makes a second call skip the delete.
  /// </summary>
  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewPINVOKE.delete_ModelPrs_SelectionVisitor_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Connecting must follow the chained constructor, which sets the swigCPtr it uses.
  /// </summary>
  public ModelPrs_SelectionVisitor() : this(EvdaRexViewPINVOKE.new_ModelPrs_SelectionVisitor_csharp(), true) {
    SwigDirectorConnect();
  }

  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelPrs_SelectionVisitor_0(SwigDirectorMethodVisit__SWIG_0);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelPrs_SelectionVisitor_1(SwigDirectorMethodVisit__SWIG_1);
    EvdaRexViewPINVOKE.ModelPrs_SelectionVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1);
  }

  /// <summary>
  /// Finds the overload with exactly these parameter types and reports whether a subclass declares
  /// it; with Visit abstract, any concrete subclass does, so both delegates get wired.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ModelPrs_SelectionVisitor));
    return hasDerivedMethod;
  }

  private void SwigDirectorMethodVisit__SWIG_0(IntPtr theNode) {
    // A zero pointer becomes null; otherwise the wrapper is created as owner of the native object.
    Visit((theNode == IntPtr.Zero) ? null : new ModelPrs_SceneNode(theNode, true));
  }

  private void SwigDirectorMethodVisit__SWIG_1(IntPtr theNode, IntPtr theShape) {
    Visit((theNode == IntPtr.Zero) ? null : new ModelPrs_SceneNode(theNode, true), (theShape == IntPtr.Zero) ? null : new ModelData_Shape(theShape, true));
  }

  public abstract void Visit(ModelPrs_SceneNode theNode);
  public abstract void Visit(ModelPrs_SceneNode theNode, ModelData_Shape theShape);

  /// <summary>
  /// Parameter lists that pick each Visit overload by reflection; static initializers run before
  /// any constructor, so they are ready for SwigDirectorConnect.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[] { typeof(ModelPrs_SceneNode) };
  private static Type[] swigMethodTypes1 = new Type[] { typeof(ModelPrs_SceneNode), typeof(ModelData_Shape) };
  public delegate void SwigDelegateModelPrs_SelectionVisitor_0(IntPtr theNode);
  public delegate void SwigDelegateModelPrs_SelectionVisitor_1(IntPtr theNode, IntPtr theShape);
}

}

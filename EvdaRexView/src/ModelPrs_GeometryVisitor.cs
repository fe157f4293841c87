/*
 * Abstract visitor that native code calls back once per geometry kind through seven Visit
 * overloads. The parameterless constructor creates the native counterpart and then registers
 * delegates for the overloads that a subclass declares. Native code invokes those delegates with
 * raw pointers. Each callback turns its pointer into a managed wrapper and dispatches to the
 * matching abstract Visit.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public abstract class ModelPrs_GeometryVisitor : IDisposable {
  private HandleRef swigCPtr;
  protected bool swigCMemOwn;
  /// <summary>
  /// The delegates are kept in fields so they stay reachable as long as this visitor does, while
  /// native code holds them as callbacks.
  /// </summary>
  private SwigDelegateModelPrs_GeometryVisitor_0 swigDelegate0;
  private SwigDelegateModelPrs_GeometryVisitor_1 swigDelegate1;
  private SwigDelegateModelPrs_GeometryVisitor_2 swigDelegate2;
  private SwigDelegateModelPrs_GeometryVisitor_3 swigDelegate3;
  private SwigDelegateModelPrs_GeometryVisitor_4 swigDelegate4;
  private SwigDelegateModelPrs_GeometryVisitor_5 swigDelegate5;
  private SwigDelegateModelPrs_GeometryVisitor_6 swigDelegate6;

  /// <summary>
  /// All seven overloads are abstract. A concrete subclass therefore declares every one of them, so
  /// each reflection check in SwigDirectorConnect succeeds and all seven delegates are set.
  /// </summary>
  public abstract void Visit(ModelData_Body theShape, ModelData_BRepRepresentation theRep);

  public abstract void Visit(ModelData_BRepRepresentation theRep);

  public abstract void Visit(ModelData_PolyVertexSet thePVS);

  public abstract void Visit(ModelData_PolyRepresentation theRep);

  public abstract void Visit(ModelPrs_Measurement theMeasurement);

  public abstract void Visit(ModelData_PMIGraphicalElement thePMIGraphicalElement);

  public abstract void Visit(ModelData_DrawingElement theDrawingElement);

  /// <summary>
  /// This constructor never calls SwigDirectorConnect, so a visitor built this way receives no
  /// callbacks.
  /// </summary>
  public ModelPrs_GeometryVisitor(IntPtr cPtr, bool cMemoryOwn) {
    swigCMemOwn = cMemoryOwn;
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelPrs_GeometryVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  ~ModelPrs_GeometryVisitor() {
    Dispose(false);
  }

  public void Dispose() {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewPINVOKE.delete_ModelPrs_GeometryVisitor_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
    }
  }

  /// <summary>
  /// Connection must come after the native object exists, because it passes swigCPtr to native
  /// code.
  /// </summary>
  public ModelPrs_GeometryVisitor() : this(EvdaRexViewPINVOKE.new_ModelPrs_GeometryVisitor_csharp(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// A delegate slot left null tells native code that no managed override exists for that overload.
  /// All seven are passed in the fixed order 0 to 6 that matches the native connect signature.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelPrs_GeometryVisitor_0(SwigDirectorMethodVisit__SWIG_0);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelPrs_GeometryVisitor_1(SwigDirectorMethodVisit__SWIG_1);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateModelPrs_GeometryVisitor_2(SwigDirectorMethodVisit__SWIG_2);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateModelPrs_GeometryVisitor_3(SwigDirectorMethodVisit__SWIG_3);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateModelPrs_GeometryVisitor_4(SwigDirectorMethodVisit__SWIG_4);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateModelPrs_GeometryVisitor_5(SwigDirectorMethodVisit__SWIG_5);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateModelPrs_GeometryVisitor_6(SwigDirectorMethodVisit__SWIG_6);
    EvdaRexViewPINVOKE.ModelPrs_GeometryVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
  }

  /// <summary>
  /// GetMethod on the runtime type with exact parameter types finds the most-derived declaration of
  /// that overload. IsSubclassOf is strict, so a method declared on this class itself counts as not
  /// overridden.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ModelPrs_GeometryVisitor));
    return hasDerivedMethod;
  }

  /// <summary>
  /// A zero pointer becomes a null argument; any other pointer becomes a wrapper marked as owner.
  /// </summary>
  private void SwigDirectorMethodVisit__SWIG_0(global::System.IntPtr theShape, global::System.IntPtr theRep) {
    Visit((theShape == IntPtr.Zero) ? null : new ModelData_Body(theShape, true), (theRep == IntPtr.Zero) ? null : new ModelData_BRepRepresentation(theRep, true));
  }

  private void SwigDirectorMethodVisit__SWIG_1(global::System.IntPtr theRep) {
    Visit((theRep == IntPtr.Zero) ? null : new ModelData_BRepRepresentation(theRep, true));
  }

  private void SwigDirectorMethodVisit__SWIG_2(global::System.IntPtr thePVS) {
    Visit((thePVS == IntPtr.Zero) ? null : new ModelData_PolyVertexSet(thePVS, true));
  }

  private void SwigDirectorMethodVisit__SWIG_3(global::System.IntPtr theRep) {
    Visit((theRep == IntPtr.Zero) ? null : new ModelData_PolyRepresentation(theRep, true));
  }

  /// <summary>
  /// This callback has no zero check, so a wrapper is always built, even around a zero pointer.
  /// </summary>
  private void SwigDirectorMethodVisit__SWIG_4(global::System.IntPtr theMeasurement) {
    Visit(new ModelPrs_Measurement(theMeasurement, true));
  }

  private void SwigDirectorMethodVisit__SWIG_5(global::System.IntPtr thePMIGraphicalElement) {
    Visit((thePMIGraphicalElement == IntPtr.Zero) ? null : new ModelData_PMIGraphicalElement(thePMIGraphicalElement, true));
  }

  /// <summary>
  /// Unlike the other callbacks, this one passes false as the ownership flag and does no zero
  /// check.
  /// </summary>
  private void SwigDirectorMethodVisit__SWIG_6(global::System.IntPtr theDrawingElement) {
    Visit(new ModelData_DrawingElement(theDrawingElement, false));
  }

  /// <summary>
  /// Each array lists the exact parameter types of one Visit overload, so reflection can tell the
  /// overloads apart. Its index matches the delegate and callback of the same number.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(ModelData_Body), typeof(ModelData_BRepRepresentation) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(ModelData_BRepRepresentation) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(ModelData_PolyVertexSet) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(ModelData_PolyRepresentation) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(ModelPrs_Measurement) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(ModelData_PMIGraphicalElement) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(ModelData_DrawingElement) };
  public delegate void SwigDelegateModelPrs_GeometryVisitor_0(IntPtr theShape, IntPtr theRep);
  public delegate void SwigDelegateModelPrs_GeometryVisitor_1(IntPtr theRep);
  public delegate void SwigDelegateModelPrs_GeometryVisitor_2(IntPtr thePVS);
  public delegate void SwigDelegateModelPrs_GeometryVisitor_3(IntPtr theRep);
  public delegate void SwigDelegateModelPrs_GeometryVisitor_4(IntPtr theMeasurement);
  public delegate void SwigDelegateModelPrs_GeometryVisitor_5(IntPtr thePMIGraphicalElement);
  public delegate void SwigDelegateModelPrs_GeometryVisitor_6(IntPtr theDrawingElement);

}

}

/*
 * Concrete visitor whose Visit overloads do nothing on the managed side but forward to native
 * implementations. It lets a subclass override only the overloads it cares about. The
 * parameterless constructor connects callbacks only for overloads that a subclass redeclares. Each
 * Visit override then chooses between two native entry points, depending on whether the runtime
 * type redeclares that overload.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelPrs_GeometryVoidVisitor : ModelPrs_GeometryVisitor {
  /// <summary>
  /// Pointer typed for this class. The base visitor holds the upcast pointer in its own private
  /// field.
  /// </summary>
  private HandleRef swigCPtr;
  private SwigDelegateModelPrs_GeometryVoidVisitor_0 swigDelegate0;
  private SwigDelegateModelPrs_GeometryVoidVisitor_1 swigDelegate1;
  private SwigDelegateModelPrs_GeometryVoidVisitor_2 swigDelegate2;
  private SwigDelegateModelPrs_GeometryVoidVisitor_3 swigDelegate3;
  private SwigDelegateModelPrs_GeometryVoidVisitor_4 swigDelegate4;
  private SwigDelegateModelPrs_GeometryVoidVisitor_5 swigDelegate5;
  private SwigDelegateModelPrs_GeometryVoidVisitor_6 swigDelegate6;

  /// <summary>
  /// This constructor only wraps the pointer and connects no callbacks, because the base (IntPtr,
  /// bool) constructor does not connect either.
  /// </summary>
  public ModelPrs_GeometryVoidVisitor(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexViewPINVOKE.ModelPrs_GeometryVoidVisitor_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelPrs_GeometryVoidVisitor obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The shared owning flag belongs to the base. Clearing it before base.Dispose means the base
  /// sees false and only zeroes its own handle, so the native object is deleted once, through this
  /// class's pointer.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewPINVOKE.delete_ModelPrs_GeometryVoidVisitor_csharp(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// When a subclass redeclares this overload, a call that reaches this body came through
  /// base.Visit. It uses the Explicit entry point, which SWIG uses to run the native base
  /// implementation directly rather than route back into the managed override. Otherwise it uses
  /// the plain entry point. The same choice is made in every overload below.
  /// </summary>
  public override void Visit(ModelData_Body theShape, ModelData_BRepRepresentation theRep) {
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes0))
      EvdaRexViewPINVOKE.ModelPrs_GeometryVoidVisitor_VisitSwigExplicitModelPrs_GeometryVoidVisitor__SWIG_0(swigCPtr, ModelData_Body.getCPtr(theShape), ModelData_BRepRepresentation.getCPtr(theRep));
    else
      EvdaRexViewPINVOKE.ModelPrs_GeometryVoidVisitor_Visit__SWIG_0(swigCPtr, ModelData_Body.getCPtr(theShape), ModelData_BRepRepresentation.getCPtr(theRep));
  }

  public override void Visit(ModelData_BRepRepresentation theRep) {
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes1))
      EvdaRexViewPINVOKE.ModelPrs_GeometryVoidVisitor_VisitSwigExplicitModelPrs_GeometryVoidVisitor__SWIG_1(swigCPtr, ModelData_BRepRepresentation.getCPtr(theRep));
    else
      EvdaRexViewPINVOKE.ModelPrs_GeometryVoidVisitor_Visit__SWIG_1(swigCPtr, ModelData_BRepRepresentation.getCPtr(theRep));
  }

  public override void Visit(ModelData_PolyVertexSet thePVS) {
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes2))
      EvdaRexViewPINVOKE.ModelPrs_GeometryVoidVisitor_VisitSwigExplicitModelPrs_GeometryVoidVisitor__SWIG_2(swigCPtr, ModelData_PolyVertexSet.getCPtr(thePVS));
    else
      EvdaRexViewPINVOKE.ModelPrs_GeometryVoidVisitor_Visit__SWIG_2(swigCPtr, ModelData_PolyVertexSet.getCPtr(thePVS));
  }

  public override void Visit(ModelData_PolyRepresentation theRep) {
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes3))
      EvdaRexViewPINVOKE.ModelPrs_GeometryVoidVisitor_VisitSwigExplicitModelPrs_GeometryVoidVisitor__SWIG_3(swigCPtr, ModelData_PolyRepresentation.getCPtr(theRep));
    else
      EvdaRexViewPINVOKE.ModelPrs_GeometryVoidVisitor_Visit__SWIG_3(swigCPtr, ModelData_PolyRepresentation.getCPtr(theRep));
  }

  /// <summary>
  /// Only this overload and the drawing-element overload check for a pending native exception
  /// afterwards and rethrow it.
  /// </summary>
  public override void Visit(ModelPrs_Measurement theMeasurement) {
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes4))
      EvdaRexViewPINVOKE.ModelPrs_GeometryVoidVisitor_VisitSwigExplicitModelPrs_GeometryVoidVisitor__SWIG_4(swigCPtr, ModelPrs_Measurement.getCPtr(theMeasurement));
    else
      EvdaRexViewPINVOKE.ModelPrs_GeometryVoidVisitor_Visit__SWIG_4(swigCPtr, ModelPrs_Measurement.getCPtr(theMeasurement));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  public override void Visit(ModelData_PMIGraphicalElement thePMIGraphicalElement) {
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes5))
      EvdaRexViewPINVOKE.ModelPrs_GeometryVoidVisitor_VisitSwigExplicitModelPrs_GeometryVoidVisitor__SWIG_5(swigCPtr, ModelData_PMIGraphicalElement.getCPtr(thePMIGraphicalElement));
    else
      EvdaRexViewPINVOKE.ModelPrs_GeometryVoidVisitor_Visit__SWIG_5(swigCPtr, ModelData_PMIGraphicalElement.getCPtr(thePMIGraphicalElement));
  }

  public override void Visit(ModelData_DrawingElement theDrawingElement) {
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes6))
      EvdaRexViewPINVOKE.ModelPrs_GeometryVoidVisitor_VisitSwigExplicitModelPrs_GeometryVoidVisitor__SWIG_6(swigCPtr, ModelData_DrawingElement.getCPtr(theDrawingElement));
    else
      EvdaRexViewPINVOKE.ModelPrs_GeometryVoidVisitor_Visit__SWIG_6(swigCPtr, ModelData_DrawingElement.getCPtr(theDrawingElement));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Only this constructor connects callbacks. The base class's private SwigDirectorConnect is
  /// never reached from here, so this class's version alone decides the registered delegates.
  /// </summary>
  public ModelPrs_GeometryVoidVisitor() : this(EvdaRexViewPINVOKE.new_ModelPrs_GeometryVoidVisitor_csharp(), true) {
    SwigDirectorConnect();
  }

  /// <summary>
  /// On a plain instance of this class, all seven checks fail and every delegate stays null. For
  /// example, a subclass that overrides only Visit(ModelData_PolyVertexSet) gets only swigDelegate2
  /// set, so native code calls back only for poly vertex sets.
  /// </summary>
  private void SwigDirectorConnect() {
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes0))
      swigDelegate0 = new SwigDelegateModelPrs_GeometryVoidVisitor_0(SwigDirectorMethodVisit__SWIG_0);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes1))
      swigDelegate1 = new SwigDelegateModelPrs_GeometryVoidVisitor_1(SwigDirectorMethodVisit__SWIG_1);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes2))
      swigDelegate2 = new SwigDelegateModelPrs_GeometryVoidVisitor_2(SwigDirectorMethodVisit__SWIG_2);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes3))
      swigDelegate3 = new SwigDelegateModelPrs_GeometryVoidVisitor_3(SwigDirectorMethodVisit__SWIG_3);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes4))
      swigDelegate4 = new SwigDelegateModelPrs_GeometryVoidVisitor_4(SwigDirectorMethodVisit__SWIG_4);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes5))
      swigDelegate5 = new SwigDelegateModelPrs_GeometryVoidVisitor_5(SwigDirectorMethodVisit__SWIG_5);
    if (SwigDerivedClassHasMethod("Visit", swigMethodTypes6))
      swigDelegate6 = new SwigDelegateModelPrs_GeometryVoidVisitor_6(SwigDirectorMethodVisit__SWIG_6);
    EvdaRexViewPINVOKE.ModelPrs_GeometryVoidVisitor_director_connect(swigCPtr, swigDelegate0, swigDelegate1, swigDelegate2, swigDelegate3, swigDelegate4, swigDelegate5, swigDelegate6);
  }

  /// <summary>
  /// This check compares against this class rather than the abstract base, because this class's own
  /// Visit overrides must not count as subclass overrides.
  /// </summary>
  private bool SwigDerivedClassHasMethod(string methodName, Type[] methodTypes) {
    System.Reflection.MethodInfo methodInfo = this.GetType().GetMethod(methodName, System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null, methodTypes, null);
    bool hasDerivedMethod = methodInfo.DeclaringType.IsSubclassOf(typeof(ModelPrs_GeometryVoidVisitor));
    return hasDerivedMethod;
  }

  /// <summary>
  /// The callback wraps non-zero pointers as owning wrappers and passes null for zero. It then
  /// calls the virtual Visit, which resolves to the subclass override.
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
  /// A wrapper is built without a zero check, as in the base visitor.
  /// </summary>
  private void SwigDirectorMethodVisit__SWIG_4(global::System.IntPtr theMeasurement) {
    Visit(new ModelPrs_Measurement(theMeasurement, true));
  }

  private void SwigDirectorMethodVisit__SWIG_5(global::System.IntPtr thePMIGraphicalElement) {
    Visit((thePMIGraphicalElement == IntPtr.Zero) ? null : new ModelData_PMIGraphicalElement(thePMIGraphicalElement, true));
  }

  /// <summary>
  /// The ownership flag is false here, matching the base visitor's drawing-element callback.
  /// </summary>
  private void SwigDirectorMethodVisit__SWIG_6(global::System.IntPtr theDrawingElement) {
    Visit(new ModelData_DrawingElement(theDrawingElement, false));
  }

  /// <summary>
  /// The type arrays and delegate types repeat the base visitor's sets index for index, because the
  /// reflection checks and the native connect call in this class use them.
  /// </summary>
  private static Type[] swigMethodTypes0 = new Type[]{ typeof(ModelData_Body), typeof(ModelData_BRepRepresentation) };
  private static Type[] swigMethodTypes1 = new Type[]{ typeof(ModelData_BRepRepresentation) };
  private static Type[] swigMethodTypes2 = new Type[]{ typeof(ModelData_PolyVertexSet) };
  private static Type[] swigMethodTypes3 = new Type[]{ typeof(ModelData_PolyRepresentation) };
  private static Type[] swigMethodTypes4 = new Type[]{ typeof(ModelPrs_Measurement) };
  private static Type[] swigMethodTypes5 = new Type[]{ typeof(ModelData_PMIGraphicalElement) };
  private static Type[] swigMethodTypes6 = new Type[]{ typeof(ModelData_DrawingElement) };
  public delegate void SwigDelegateModelPrs_GeometryVoidVisitor_0(IntPtr theShape, IntPtr theRep);
  public delegate void SwigDelegateModelPrs_GeometryVoidVisitor_1(IntPtr theRep);
  public delegate void SwigDelegateModelPrs_GeometryVoidVisitor_2(IntPtr thePVS);
  public delegate void SwigDelegateModelPrs_GeometryVoidVisitor_3(IntPtr theRep);
  public delegate void SwigDelegateModelPrs_GeometryVoidVisitor_4(IntPtr theMeasurement);
  public delegate void SwigDelegateModelPrs_GeometryVoidVisitor_5(IntPtr thePMIGraphicalElement);
  public delegate void SwigDelegateModelPrs_GeometryVoidVisitor_6(IntPtr theDrawingElement);

}

}

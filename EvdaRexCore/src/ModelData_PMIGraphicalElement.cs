/*
 * Wraps a native PMI graphical element: a PMI plane plus components added one at a time. The
 * constructor takes the plane handle; AddComponent has one overload for text components and one
 * for triangulated components, each calling its own native entry point, and Accept hands a
 * ModelData_PMIGraphicalElementComponentVisitor to native code, which calls back into its Apply
 * overloads. It derives from ModelData_BaseObject, passing the upcast pointer to the base.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PMIGraphicalElement : ModelData_BaseObject {
  /// <summary>
  /// Pointer to this derived native object; the base keeps the upcast one.
  /// </summary>
  internal new HandleRef swigCPtr;

  public ModelData_PMIGraphicalElement(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_PMIGraphicalElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PMIGraphicalElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_PMIGraphicalElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Native code drives the visit; Apply overrides on a managed subclass are reached through the
  /// visitor's connected delegates.
  /// </summary>
  public void Accept(ModelData_PMIGraphicalElementComponentVisitor theVisitor) {
    EvdaRexCorePINVOKE.ModelData_PMIGraphicalElement_Accept(swigCPtr, ModelData_PMIGraphicalElementComponentVisitor.getCPtr(theVisitor));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Returns a new owning wrapper on each call, or null for a zero pointer.
  /// </summary>
  public ModelData_PMIPlane Plane() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PMIGraphicalElement_Plane(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PMIPlane(cPtr, true);
  }

  public ModelData_PMIGraphicalElement(ModelData_PMIPlane thePlane) : this(EvdaRexCorePINVOKE.new_ModelData_PMIGraphicalElement__SWIG_0(ModelData_PMIPlane.getCPtr(thePlane)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The overload is chosen at compile time by the argument's static type, which fixes the native
  /// entry point used.
  /// </summary>
  public void AddComponent(ModelData_PMITextComponent theComponent) {
    EvdaRexCorePINVOKE.ModelData_PMIGraphicalElement_AddComponent__SWIG_0(swigCPtr, ModelData_PMITextComponent.getCPtr(theComponent));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public void AddComponent(ModelData_PMITriangulatedComponent theComponent) {
    EvdaRexCorePINVOKE.ModelData_PMIGraphicalElement_AddComponent__SWIG_1(swigCPtr, ModelData_PMITriangulatedComponent.getCPtr(theComponent));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

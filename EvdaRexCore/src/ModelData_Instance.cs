/*
 * Wraps a native instance node of the scene graph in a managed object that holds its pointer and
 * deletes it on Dispose when this wrapper owns it. Accept drives visiting: VisitEnter, then Wrap
 * applied to Reference() with Accept recursing into the result, then VisitLeave. Transformation
 * and Reference each return a new owning wrapper, or null for a zero pointer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_Instance : ModelData_SceneGraphElement {
  /// <summary>
  /// Hides the base field: this keeps the pointer to the instance itself, while the base class gets
  /// the upcast pointer.
  /// </summary>
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base is built from the upcast pointer so base-class native calls receive the matching
  /// subobject.
  /// </summary>
  public ModelData_Instance(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_Instance_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_Instance obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      // Zeroing the handle afterwards makes a second Dispose, or the finalizer after one, do
      // nothing.
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_Instance(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public override void Accept(ModelData_Model.ElementVisitor theVisitor) {
    // A false VisitEnter returns before VisitLeave, so enter and leave pair up only for accepted
    // instances.
    if (!theVisitor.VisitEnter(this)) return;
    // If Wrap yields null, nothing beneath this instance is visited, but VisitLeave still runs.
    ModelData_SceneGraphElement aReference = Wrap(Reference());
    if (aReference != null) aReference.Accept(theVisitor);
    theVisitor.VisitLeave(this);
  }

  public static ModelData_Instance Cast(ModelData_SceneGraphElement theBase) {
    // A zero pointer from the native cast comes back as null, so callers test the result.
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Instance_Cast(ModelData_SceneGraphElement.getCPtr(theBase));
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Instance(cPtr, true);
  }

  public ModelData_Transformation Transformation() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Instance_Transformation(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Transformation(cPtr, true);
  }

  public ModelData_SceneGraphElement Reference() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_Instance_Reference(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // Each call builds a fresh owning wrapper around the pointer native code returns.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_SceneGraphElement(cPtr, true);
  }

}

}

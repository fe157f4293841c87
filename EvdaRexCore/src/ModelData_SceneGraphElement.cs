/*
 * Wraps a native scene graph element as a subclass of ModelData_BaseObject, keeping its own
 * pointer alongside the upcast pointer given to the base. The getters rethrow any exception the
 * native call left pending, then return a new owning wrapper, or null for a zero pointer. Wrap
 * narrows a plain element to its most specific managed type.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_SceneGraphElement : ModelData_BaseObject {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the pointer converted to its own type, while this class keeps the original
  /// pointer for its own native calls.
  /// </summary>
  public ModelData_SceneGraphElement(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_SceneGraphElement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_SceneGraphElement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_SceneGraphElement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // swigCMemOwn is inherited, not redeclared, so the flag cleared above is the same one the
      // base sees when it disposes its handle.
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// Does nothing at this level, so an element whose type does not override Accept is never
  /// reported to theVisitor.
  /// </summary>
  public virtual void Accept(ModelData_Model.ElementVisitor theVisitor) {
  }

  internal static ModelData_SceneGraphElement Wrap(ModelData_SceneGraphElement theElement) {
    if (theElement == null) return null;
    // Tries part, then assembly, then instance, and the first cast that is not null wins. If none
    // match, the element itself is returned unchanged.
    return ModelData_Part.Cast(theElement) ?? ModelData_Assembly.Cast(theElement) ?? ModelData_Instance.Cast(theElement) ?? theElement;
  }

  public ModelData_Appearance Appearance() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_SceneGraphElement_Appearance(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Appearance(cPtr, true);
  }

  public void SetPMI(ModelData_PMITable theTable) {
    EvdaRexCorePINVOKE.ModelData_SceneGraphElement_SetPMI(swigCPtr, ModelData_PMITable.getCPtr(theTable));
  }

  public void SetAppearance(ModelData_Appearance theAppearance) {
    EvdaRexCorePINVOKE.ModelData_SceneGraphElement_SetAppearance(swigCPtr, ModelData_Appearance.getCPtr(theAppearance));
  }

  public ModelData_PMITable PMI() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_SceneGraphElement_PMI(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PMITable(cPtr, true);
  }

}

}

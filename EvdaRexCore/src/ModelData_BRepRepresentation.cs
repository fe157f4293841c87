/*
 * Wraps a native representation that derives from the base representation type: this wrapper keeps
 * the derived pointer and the base wrapper keeps an upcast pointer. Queries and updates pass this
 * pointer plus the shape's pointer to native entry points. Any recorded native error is thrown as
 * an exception, and returned pointers are wrapped as owned objects.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BRepRepresentation : ModelData_Representation {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base receives the upcast address, which can differ from cPtr, while this class keeps cPtr
  /// for its own calls.
  /// </summary>
  public ModelData_BRepRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_BRepRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BRepRepresentation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // The flag lives in the base, so clearing it here leaves base.Dispose to zero its handle
        // without deleting the same object twice.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_BRepRepresentation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelData_Appearance Appearance(ModelData_Shape theShape) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_BRepRepresentation_Appearance(swigCPtr, ModelData_Shape.getCPtr(theShape));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Appearance(cPtr, true);
  }

  public void SetAppearance(ModelData_Shape theShape, ModelData_Appearance theAppearance) {
    EvdaRexCorePINVOKE.ModelData_BRepRepresentation_SetAppearance(swigCPtr, ModelData_Shape.getCPtr(theShape), ModelData_Appearance.getCPtr(theAppearance));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_BodyList Get() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_BRepRepresentation_Get(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_BodyList(cPtr, true);
  }

  /// <summary>
  /// Creates and owns a new native representation built from theShape; a null shape crosses as a
  /// zero pointer.
  /// </summary>
  public ModelData_BRepRepresentation(ModelData_Shape theShape) : this(EvdaRexCorePINVOKE.new_ModelData_BRepRepresentation__SWIG_0(ModelData_Shape.getCPtr(theShape)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

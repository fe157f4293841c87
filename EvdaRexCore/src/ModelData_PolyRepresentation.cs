/*
 * Wraps a native representation built from a single poly shape, layered on
 * ModelData_Representation. Get returns its shapes as a new owning ModelData_PolyShapeList
 * wrapper.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_PolyRepresentation : ModelData_Representation {
  internal new HandleRef swigCPtr;

  public ModelData_PolyRepresentation(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_PolyRepresentation_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_PolyRepresentation obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_PolyRepresentation(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // ModelData_Representation.Dispose sees the cleared ownership flag, only zeroes its handle,
      // and then passes on to its own base.
      base.Dispose(disposing);
    }
  }

  public ModelData_PolyShapeList Get() {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_PolyRepresentation_Get(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    // The result is null only when the interop call returns a zero pointer.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_PolyShapeList(cPtr, true);
  }

  /// <summary>
  /// A null shape reaches the native constructor as a zero handle via getCPtr.
  /// </summary>
  public ModelData_PolyRepresentation(ModelData_PolyShape theShape) : this(EvdaRexCorePINVOKE.new_ModelData_PolyRepresentation__SWIG_0(ModelData_PolyShape.getCPtr(theShape)), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

}

}

/*
 * Wraps a native feature that carries a model shape. Callers can read or replace that shape, and
 * can test or convert a general MTKBase_Feature to this type. It extends MTKBase_Feature and is
 * the base of Machining_Countersink and Machining_Face. Those subclasses pass their upcast
 * pointers into its constructor, and their Dispose methods finish by calling this one.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class MTKBase_ShapeFeature : MTKBase_Feature {
  private HandleRef swigCPtr;

  public MTKBase_ShapeFeature(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.MTKBase_ShapeFeature_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MTKBase_ShapeFeature obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_MTKBase_ShapeFeature(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      // Runs after this class has cleared its own pointer, so each level of the hierarchy releases
      // only its own handle.
      base.Dispose(disposing);
    }
  }

  public MTKBase_ShapeFeature() : this(EvdaRexMTKPINVOKE.new_MTKBase_ShapeFeature__SWIG_0(), true) {
  }

  public MTKBase_ShapeFeature(ModelData_Shape theShape) : this(EvdaRexMTKPINVOKE.new_MTKBase_ShapeFeature__SWIG_1(ModelData_Shape.getCPtr(theShape)), true) {
  }

  public ModelData_Shape Shape() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.MTKBase_ShapeFeature_Shape(swigCPtr);
    // A zero native pointer means there is no shape and yields null. Otherwise the new wrapper
    // owns its pointer and deletes it when disposed.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Shape(cPtr, true);
  }

  public void SetShape(ModelData_Shape theShape) {
    // A null shape passes as a zero handle; unlike most setters taking objects, this one checks
    // for no pending native error.
    EvdaRexMTKPINVOKE.MTKBase_ShapeFeature_SetShape(swigCPtr, ModelData_Shape.getCPtr(theShape));
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    // This only reports whether the native feature is of this type; it converts nothing.
    bool ret = EvdaRexMTKPINVOKE.MTKBase_ShapeFeature_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static MTKBase_ShapeFeature Cast(MTKBase_Feature theBase) {
    MTKBase_ShapeFeature ret = new MTKBase_ShapeFeature(EvdaRexMTKPINVOKE.MTKBase_ShapeFeature_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

/*
 * Wraps a native geometry object. It can report its kind as an enum and hand itself to a visitor,
 * which the native side then calls back with the matching Visit overload.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelPrs_Geometry : Base_PublicObject {
  private HandleRef swigCPtr;

  public ModelPrs_Geometry(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexViewPINVOKE.ModelPrs_Geometry_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelPrs_Geometry obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewPINVOKE.delete_ModelPrs_Geometry(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  /// <summary>
  /// A null visitor is passed as a zero handle, and any exception left pending on the native side
  /// is rethrown after the call.
  /// </summary>
  public void Accept(ModelPrs_GeometryVisitor theVisitor) {
    EvdaRexViewPINVOKE.ModelPrs_Geometry_Accept(swigCPtr, ModelPrs_GeometryVisitor.getCPtr(theVisitor));
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// The new keyword hides an inherited member of the same name. The native integer result is cast
  /// directly to the enum.
  /// </summary>
  public new ModelPrs_GeometryType Type() {
    ModelPrs_GeometryType ret = (ModelPrs_GeometryType)EvdaRexViewPINVOKE.ModelPrs_Geometry_Type(swigCPtr);
    return ret;
  }

  /// <summary>
  /// The wrapper built here owns the new native object.
  /// </summary>
  public ModelPrs_Geometry(SWIGTYPE_p_evdarex__internal__ModelPrs_GeometryImpl theImpl) : this(EvdaRexViewPINVOKE.new_ModelPrs_Geometry(SWIGTYPE_p_evdarex__internal__ModelPrs_GeometryImpl.getCPtr(theImpl)), true) {
  }

}

}

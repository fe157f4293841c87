/*
 * Wraps a native turning face, a Machining_Face that adds a radius. Construction takes a model
 * face, a face type sent as an int, and the radius. CompareType and Cast test generic features and
 * convert them to this class.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Machining_TurningFace : Machining_Face {
  private HandleRef swigCPtr;

  /// <summary>
  /// Keeps the face-typed pointer here while the base gets the upcast one. Both refer to the same
  /// native object.
  /// </summary>
  public Machining_TurningFace(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.Machining_TurningFace_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Machining_TurningFace obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Only an owning wrapper deletes the native face. The flag is cleared first, so repeated calls
  /// skip the delete.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_Machining_TurningFace(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Machining_TurningFace() : this(EvdaRexMTKPINVOKE.new_Machining_TurningFace__SWIG_0(), true) {
  }

  /// <summary>
  /// theFace is passed by pointer, the type as its int value, and the radius as given.
  /// </summary>
  public Machining_TurningFace(ModelData_Face theFace, Machining_FaceType theType, double theRadius) : this(EvdaRexMTKPINVOKE.new_Machining_TurningFace__SWIG_1(ModelData_Face.getCPtr(theFace), (int)theType, theRadius), true) {
  }

  public double Radius() {
    double ret = EvdaRexMTKPINVOKE.Machining_TurningFace_Radius(swigCPtr);
    return ret;
  }

  public void SetRadius(double theRadius) {
    EvdaRexMTKPINVOKE.Machining_TurningFace_SetRadius(swigCPtr, theRadius);
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.Machining_TurningFace_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Machining_TurningFace Cast(MTKBase_Feature theBase) {
    Machining_TurningFace ret = new Machining_TurningFace(EvdaRexMTKPINVOKE.Machining_TurningFace_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

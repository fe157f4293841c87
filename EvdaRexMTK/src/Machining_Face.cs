/*
 * Wraps a native feature that pairs a model face with a Machining_FaceType, and builds on
 * MTKBase_ShapeFeature. The type crosses the native boundary as an int in both directions. The
 * face is read back as an owning wrapper or as null. CompareType and Cast let callers test for and
 * convert such features from a general MTKBase_Feature.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Machining_Face : MTKBase_ShapeFeature {
  private HandleRef swigCPtr;

  public Machining_Face(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.Machining_Face_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Machining_Face obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_Machining_Face(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Machining_Face() : this(EvdaRexMTKPINVOKE.new_Machining_Face__SWIG_0(), true) {
  }

  /// <summary>
  /// The enum is cast to int for the native call, so its numeric values must match the native
  /// enumeration.
  /// </summary>
  public Machining_Face(ModelData_Face theFace, Machining_FaceType theType) : this(EvdaRexMTKPINVOKE.new_Machining_Face__SWIG_1(ModelData_Face.getCPtr(theFace), (int)theType), true) {
  }

  public ModelData_Face Face() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.Machining_Face_Face(swigCPtr);
    // As in Shape(), a zero pointer gives null and any other pointer gets an owning wrapper.
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Face(cPtr, true);
  }

  public Machining_FaceType Type() {
    // An int from native code outside the enum's defined members still casts without error.
    Machining_FaceType ret = (Machining_FaceType)EvdaRexMTKPINVOKE.Machining_Face_Type(swigCPtr);
    return ret;
  }

  public void SetType(Machining_FaceType theType) {
    EvdaRexMTKPINVOKE.Machining_Face_SetType(swigCPtr, (int)theType);
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.Machining_Face_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Machining_Face Cast(MTKBase_Feature theBase) {
    // Owning wrapper over the pointer from the native cast; pending native errors are thrown after
    // it is built.
    Machining_Face ret = new Machining_Face(EvdaRexMTKPINVOKE.Machining_Face_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

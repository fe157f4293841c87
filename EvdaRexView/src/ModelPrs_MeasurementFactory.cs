/*
 * Builds measurements from model geometry. Each Create method passes the handles of its shapes,
 * faces or vertices to a native function and wraps the returned pointer in a ModelPrs_Measurement
 * that owns it. A null argument reaches native code as a zero handle, because getCPtr maps null to
 * a zero pointer.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelPrs_MeasurementFactory : Base_PublicObject {
  internal new HandleRef swigCPtr;

  public ModelPrs_MeasurementFactory(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexViewPINVOKE.ModelPrs_MeasurementFactory_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelPrs_MeasurementFactory obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// The native factory is deleted only while this wrapper owns it. Measurements it has already
  /// returned hold their own owning wrappers and are released through those.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewPINVOKE.delete_ModelPrs_MeasurementFactory(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelPrs_MeasurementFactory() : this(EvdaRexViewPINVOKE.new_ModelPrs_MeasurementFactory(), true) {
  }

  public ModelPrs_Measurement CreateDistance(ModelData_Shape theFirstShape, ModelData_Shape theSecondShape) {
    // Unlike the accessors that test for a zero pointer, every Create method wraps the result
    // directly, so the returned object is never null.
    ModelPrs_Measurement ret = new ModelPrs_Measurement(EvdaRexViewPINVOKE.ModelPrs_MeasurementFactory_CreateDistance(swigCPtr, ModelData_Shape.getCPtr(theFirstShape), ModelData_Shape.getCPtr(theSecondShape)), true);
    return ret;
  }

  /// <summary>
  /// The minor and major radius and diameter methods each take a single shape and differ only in
  /// the native function they call.
  /// </summary>
  public ModelPrs_Measurement CreateMinorRadius(ModelData_Shape theShape) {
    ModelPrs_Measurement ret = new ModelPrs_Measurement(EvdaRexViewPINVOKE.ModelPrs_MeasurementFactory_CreateMinorRadius(swigCPtr, ModelData_Shape.getCPtr(theShape)), true);
    return ret;
  }

  public ModelPrs_Measurement CreateMajorRadius(ModelData_Shape theShape) {
    ModelPrs_Measurement ret = new ModelPrs_Measurement(EvdaRexViewPINVOKE.ModelPrs_MeasurementFactory_CreateMajorRadius(swigCPtr, ModelData_Shape.getCPtr(theShape)), true);
    return ret;
  }

  public ModelPrs_Measurement CreateMinorDiameter(ModelData_Shape theShape) {
    ModelPrs_Measurement ret = new ModelPrs_Measurement(EvdaRexViewPINVOKE.ModelPrs_MeasurementFactory_CreateMinorDiameter(swigCPtr, ModelData_Shape.getCPtr(theShape)), true);
    return ret;
  }

  public ModelPrs_Measurement CreateMajorDiameter(ModelData_Shape theShape) {
    ModelPrs_Measurement ret = new ModelPrs_Measurement(EvdaRexViewPINVOKE.ModelPrs_MeasurementFactory_CreateMajorDiameter(swigCPtr, ModelData_Shape.getCPtr(theShape)), true);
    return ret;
  }

  public ModelPrs_Measurement CreateAngle(ModelData_Face theFirstFace, ModelData_Face theSecondFace) {
    // Two faces select the first native overload and three vertices select the second, so the
    // overload chosen depends only on the number and types of the arguments.
    ModelPrs_Measurement ret = new ModelPrs_Measurement(EvdaRexViewPINVOKE.ModelPrs_MeasurementFactory_CreateAngle__SWIG_0(swigCPtr, ModelData_Face.getCPtr(theFirstFace), ModelData_Face.getCPtr(theSecondFace)), true);
    return ret;
  }

  public ModelPrs_Measurement CreateAngle(ModelData_Vertex theFirstVertex, ModelData_Vertex theSecondVertex, ModelData_Vertex theThirdVertex) {
    ModelPrs_Measurement ret = new ModelPrs_Measurement(EvdaRexViewPINVOKE.ModelPrs_MeasurementFactory_CreateAngle__SWIG_1(swigCPtr, ModelData_Vertex.getCPtr(theFirstVertex), ModelData_Vertex.getCPtr(theSecondVertex), ModelData_Vertex.getCPtr(theThirdVertex)), true);
    return ret;
  }
}
}

/*
 * Wraps a native measurement, exposing its kind and value together with display settings: the
 * length unit, the angle unit, the size and the fly-out size. Getters read from the native object
 * and setters write to it on every call, and nothing is cached on the managed side. Instances come
 * either from ModelPrs_MeasurementFactory or from the default constructor.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelPrs_Measurement : Base_PublicObject {
  internal new HandleRef swigCPtr;

  public ModelPrs_Measurement(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexViewPINVOKE.ModelPrs_Measurement_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelPrs_Measurement obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Follows the same release order as the other wrappers: the ownership flag is cleared, the
  /// native object is deleted once, the handle is zeroed and then the base disposes.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if (swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexViewPINVOKE.delete_ModelPrs_Measurement(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public ModelPrs_Measurement() : this(EvdaRexViewPINVOKE.new_ModelPrs_Measurement(), true) {
  }

  public ModelPrs_MeasurementType Type() {
    // The native call returns an int that is cast to the enum, and SetLengthUnit and SetAngleUnit
    // cast the enum back to an int in the same way.
    ModelPrs_MeasurementType ret = (ModelPrs_MeasurementType)EvdaRexViewPINVOKE.ModelPrs_Measurement_Type(swigCPtr);
    return ret;
  }

  public double Value() {
    // The value is returned exactly as the native side computes it; no unit conversion happens
    // here.
    double ret = EvdaRexViewPINVOKE.ModelPrs_Measurement_Value(swigCPtr);
    return ret;
  }

  public Base_LengthUnit LengthUnit() {
    Base_LengthUnit ret = (Base_LengthUnit)EvdaRexViewPINVOKE.ModelPrs_Measurement_LengthUnit(swigCPtr);
    return ret;
  }

  public void SetLengthUnit(Base_LengthUnit theLengthUnit) {
    EvdaRexViewPINVOKE.ModelPrs_Measurement_SetLengthUnit(swigCPtr, (int)theLengthUnit);
  }

  public Base_AngleUnit AngleUnit() {
    Base_AngleUnit ret = (Base_AngleUnit)EvdaRexViewPINVOKE.ModelPrs_Measurement_AngleUnit(swigCPtr);
    return ret;
  }

  public void SetAngleUnit(Base_AngleUnit theAngleUnit) {
    EvdaRexViewPINVOKE.ModelPrs_Measurement_SetAngleUnit(swigCPtr, (int)theAngleUnit);
  }

  public double Size() {
    double ret = EvdaRexViewPINVOKE.ModelPrs_Measurement_Size(swigCPtr);
    return ret;
  }

  public void SetSize(double theSize) {
    EvdaRexViewPINVOKE.ModelPrs_Measurement_SetSize(swigCPtr, theSize);
  }

  public double SizeOfFlyOut() {
    double ret = EvdaRexViewPINVOKE.ModelPrs_Measurement_SizeOfFlyOut(swigCPtr);
    return ret;
  }

  public void SetSizeOfFlyOut(double theSizeOfFlyOut) {
    EvdaRexViewPINVOKE.ModelPrs_Measurement_SetSizeOfFlyOut(swigCPtr, theSizeOfFlyOut);
  }
}
}

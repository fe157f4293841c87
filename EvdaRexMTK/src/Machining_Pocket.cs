/*
 * Wraps a native pocket feature described by width, length, depth and an optional one-axis
 * placement. Getters and setters forward directly to EvdaRexMTKPINVOKE using the pointer kept
 * here. The base feature class holds an upcast pointer to the same object. CompareType and Cast
 * let a generic feature be tested and then turned into a pocket.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class Machining_Pocket : MTKBase_ShapeFeature {
  private HandleRef swigCPtr;

  /// <summary>
  /// Passes the upcast pointer and the ownership flag to the base, and keeps the original pointer
  /// for pocket calls.
  /// </summary>
  public Machining_Pocket(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.Machining_Pocket_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Machining_Pocket obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes the native pocket only while owning it, and clears the flag first so a repeated call
  /// skips the delete. It then zeroes the handle and hands on to the base inside the lock.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_Machining_Pocket(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Machining_Pocket() : this(EvdaRexMTKPINVOKE.new_Machining_Pocket__SWIG_0(), true) {
  }

  /// <summary>
  /// Values are passed unchanged in the order width, length, depth, so swapping arguments silently
  /// swaps the dimensions.
  /// </summary>
  public Machining_Pocket(double theWidth, double theLength, double theDepth) : this(EvdaRexMTKPINVOKE.new_Machining_Pocket__SWIG_1(theWidth, theLength, theDepth), true) {
  }

  public double Width() {
    double ret = EvdaRexMTKPINVOKE.Machining_Pocket_Width(swigCPtr);
    return ret;
  }

  public void SetWidth(double theWidth) {
    EvdaRexMTKPINVOKE.Machining_Pocket_SetWidth(swigCPtr, theWidth);
  }

  public double Length() {
    double ret = EvdaRexMTKPINVOKE.Machining_Pocket_Length(swigCPtr);
    return ret;
  }

  public void SetLength(double theLength) {
    EvdaRexMTKPINVOKE.Machining_Pocket_SetLength(swigCPtr, theLength);
  }

  public double Depth() {
    double ret = EvdaRexMTKPINVOKE.Machining_Pocket_Depth(swigCPtr);
    return ret;
  }

  public void SetDepth(double theDepth) {
    EvdaRexMTKPINVOKE.Machining_Pocket_SetDepth(swigCPtr, theDepth);
  }

  public bool HasAxis() {
    bool ret = EvdaRexMTKPINVOKE.Machining_Pocket_HasAxis(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A zero pointer from native code means no axis and becomes null. Any other value is wrapped
  /// with ownership.
  /// </summary>
  public ModelData_Axis1Placement Axis() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.Machining_Pocket_Axis(swigCPtr);
    ModelData_Axis1Placement ret = (cPtr == IntPtr.Zero) ? null : new ModelData_Axis1Placement(cPtr, true);
    return ret;
  }

  public void SetAxis(ModelData_Axis1Placement theAxis) {
    EvdaRexMTKPINVOKE.Machining_Pocket_SetAxis(swigCPtr, ModelData_Axis1Placement.getCPtr(theAxis));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.Machining_Pocket_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native cast result as an owning pocket and rethrows any native error raised by the
  /// cast.
  /// </summary>
  public static Machining_Pocket Cast(MTKBase_Feature theBase) {
    Machining_Pocket ret = new Machining_Pocket(EvdaRexMTKPINVOKE.Machining_Pocket_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }
}

}

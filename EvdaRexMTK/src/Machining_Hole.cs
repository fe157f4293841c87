/*
 * Defines two hole feature wrappers: MTKBase_Hole, with radius, depth and an optional three-axis
 * placement, and Machining_Hole, which adds a hole type. Each layer keeps its own pointer to the
 * same native object. The derived layer's pointer is typed as Machining_Hole, and the base layer's
 * pointer is obtained through an upcast. Disposal runs from the most derived class down, and the
 * first class to delete the native object clears the shared ownership flag so lower layers only
 * zero their handles. CompareType tests a generic feature's native type, and Cast re-wraps that
 * feature as the specific hole class.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class MTKBase_Hole : MTKBase_ShapeFeature {
  /// <summary>
  /// Pointer typed for MTKBase_Hole calls. It is set to zero after disposal.
  /// </summary>
  private HandleRef swigCPtr;

  /// <summary>
  /// The base gets the upcast pointer together with the same ownership flag.
  /// </summary>
  public MTKBase_Hole(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.MTKBase_Hole_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(MTKBase_Hole obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// When Machining_Hole disposes first, it has already cleared swigCMemOwn. This level then skips
  /// delete_MTKBase_Hole and only zeroes its handle before the base runs.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_MTKBase_Hole(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public MTKBase_Hole() : this(EvdaRexMTKPINVOKE.new_MTKBase_Hole__SWIG_0(), true) {
  }

  /// <summary>
  /// Builds a hole without an axis. theRadius and theDepth are passed to the native constructor as
  /// given.
  /// </summary>
  public MTKBase_Hole(double theRadius, double theDepth) : this(EvdaRexMTKPINVOKE.new_MTKBase_Hole__SWIG_1(theRadius, theDepth), true) {
  }

  /// <summary>
  /// The axis is passed by pointer, and a pending native error is rethrown after construction.
  /// </summary>
  public MTKBase_Hole(double theRadius, double theDepth, ModelData_Axis3Placement theAxis) : this(EvdaRexMTKPINVOKE.new_MTKBase_Hole__SWIG_2(theRadius, theDepth, ModelData_Axis3Placement.getCPtr(theAxis)), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public double Radius() {
    double ret = EvdaRexMTKPINVOKE.MTKBase_Hole_Radius(swigCPtr);
    return ret;
  }

  public void SetRadius(double theRadius) {
    EvdaRexMTKPINVOKE.MTKBase_Hole_SetRadius(swigCPtr, theRadius);
  }

  public double Depth() {
    double ret = EvdaRexMTKPINVOKE.MTKBase_Hole_Depth(swigCPtr);
    return ret;
  }

  public void SetDepth(double theDepth) {
    EvdaRexMTKPINVOKE.MTKBase_Hole_SetDepth(swigCPtr, theDepth);
  }

  public bool HasAxis() {
    bool ret = EvdaRexMTKPINVOKE.MTKBase_Hole_HasAxis(swigCPtr);
    return ret;
  }

  /// <summary>
  /// A zero native pointer, meaning no axis, becomes null. Otherwise the caller gets an owning
  /// wrapper.
  /// </summary>
  public ModelData_Axis3Placement Axis() {
    IntPtr cPtr = EvdaRexMTKPINVOKE.MTKBase_Hole_Axis(swigCPtr);
    ModelData_Axis3Placement ret = (cPtr == IntPtr.Zero) ? null : new ModelData_Axis3Placement(cPtr, true);
    return ret;
  }

  public void SetAxis(ModelData_Axis3Placement theAxis) {
    EvdaRexMTKPINVOKE.MTKBase_Hole_SetAxis(swigCPtr, ModelData_Axis3Placement.getCPtr(theAxis));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  /// <summary>
  /// Static check on theFeature's native type, so callers can test a feature before calling Cast.
  /// </summary>
  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.MTKBase_Hole_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// Wraps the native result with ownership. The native error check runs after the wrapper is made,
  /// so a failure throws instead of returning it.
  /// </summary>
  public static MTKBase_Hole Cast(MTKBase_Feature theBase) {
    MTKBase_Hole ret = new MTKBase_Hole(EvdaRexMTKPINVOKE.MTKBase_Hole_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }


}

/// <summary>
/// Hole with a machining hole type layered on MTKBase_Hole. Radius, depth and axis calls go through
/// the base pointer.
/// </summary>
public class Machining_Hole : MTKBase_Hole {
  private HandleRef swigCPtr;

  public Machining_Hole(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexMTKPINVOKE.Machining_Hole_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(Machining_Hole obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  /// <summary>
  /// Deletes through delete_Machining_Hole and clears the ownership flag before
  /// MTKBase_Hole.Dispose runs, so the native object is deleted only once.
  /// </summary>
  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        if (swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexMTKPINVOKE.delete_Machining_Hole(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public Machining_Hole() : this(EvdaRexMTKPINVOKE.new_Machining_Hole__SWIG_0(), true) {
  }

  /// <summary>
  /// The hole type enum is passed to native code as its int value.
  /// </summary>
  public Machining_Hole(double theRadius, double theDepth, Machining_HoleType theType) : this(EvdaRexMTKPINVOKE.new_Machining_Hole__SWIG_1(theRadius, theDepth, (int)theType), true) {
  }

  public Machining_Hole(double theRadius, double theDepth, ModelData_Axis3Placement theAxis, Machining_HoleType theType) : this(EvdaRexMTKPINVOKE.new_Machining_Hole__SWIG_2(theRadius, theDepth, ModelData_Axis3Placement.getCPtr(theAxis), (int)theType), true) {
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
  }

  public Machining_HoleType Type() {
    Machining_HoleType ret = (Machining_HoleType)EvdaRexMTKPINVOKE.Machining_Hole_Type(swigCPtr);
    return ret;
  }

  public void SetType(Machining_HoleType theType) {
    EvdaRexMTKPINVOKE.Machining_Hole_SetType(swigCPtr, (int)theType);
  }

  /// <summary>
  /// Uses the Machining_Hole native type test, which is separate from the MTKBase_Hole one.
  /// </summary>
  public static bool CompareType(MTKBase_Feature theFeature) {
    bool ret = EvdaRexMTKPINVOKE.Machining_Hole_CompareType(MTKBase_Feature.getCPtr(theFeature));
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public static Machining_Hole Cast(MTKBase_Feature theBase) {
    Machining_Hole ret = new Machining_Hole(EvdaRexMTKPINVOKE.Machining_Hole_Cast(MTKBase_Feature.getCPtr(theBase)), true);
    if (EvdaRexMTKPINVOKE.SWIGPendingException.Pending) throw EvdaRexMTKPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

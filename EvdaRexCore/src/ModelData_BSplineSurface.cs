/*
 * Exposes a native B-spline surface with separate U and V degrees, pole counts, knots and
 * multiplicities. Scalar queries take U and V indices straight to native entry points. Array
 * queries reuse the curve wrapper's Fetch, and poles travel as flat coordinate triples through its
 * Coordinates and Points helpers. As with the curve, disposal deletes the native object once at
 * this level and then lets the base wrapper clear its upcast handle.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BSplineSurface : ModelData_Surface {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper gets the upcast pointer, and this class keeps cPtr for the surface-specific
  /// calls.
  /// </summary>
  public ModelData_BSplineSurface(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_BSplineSurface_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BSplineSurface obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // swigCMemOwn is the base's field, so turning it off before the delete stops base.Dispose
        // from deleting too.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_BSplineSurface(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static new ModelData_BSplineSurface Cast(ModelData_Surface theSurface) {
    // Returns null when the native cast yields a zero pointer, and an owning wrapper otherwise.
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_BSplineSurface_Cast(ModelData_Surface.getCPtr(theSurface));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_BSplineSurface(cPtr, true);
  }

  public bool IsUPeriodic() {
    bool ret = EvdaRexCorePINVOKE.ModelData_BSplineSurface_IsUPeriodic(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsVPeriodic() {
    bool ret = EvdaRexCorePINVOKE.ModelData_BSplineSurface_IsVPeriodic(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NumberOfUPoles() {
    int ret = EvdaRexCorePINVOKE.ModelData_BSplineSurface_NumberOfUPoles(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NumberOfVPoles() {
    int ret = EvdaRexCorePINVOKE.ModelData_BSplineSurface_NumberOfVPoles(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelData_Point Pole(int theU, int theV) {
    // The returned point wrapper owns what it points to; a zero pointer gives null.
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_BSplineSurface_Pole(swigCPtr, theU, theV);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point(cPtr, true);
  }

  public int UDegree() {
    int ret = EvdaRexCorePINVOKE.ModelData_BSplineSurface_UDegree(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int VDegree() {
    int ret = EvdaRexCorePINVOKE.ModelData_BSplineSurface_VDegree(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Weight(int theU, int theV) {
    double ret = EvdaRexCorePINVOKE.ModelData_BSplineSurface_Weight(swigCPtr, theU, theV);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// The pole array crosses as flat coordinates with no length of its own, next to theNbUPoles and
  /// theNbVPoles. Only the two knot arrays' lengths are sent, so theUKnots and theVKnots must be
  /// non-null. thePoles must be non-null too, because Coordinates reads its Length.
  /// </summary>
  public ModelData_BSplineSurface(ModelData_Point[] thePoles, double[] theWeights, int theNbUPoles, int theNbVPoles, double[] theUKnots, double[] theVKnots, int[] theUMults, int[] theVMults, int theUDegree, int theVDegree) : this(EvdaRexCorePINVOKE.new_ModelData_BSplineSurface__SWIG_0(ModelData_BSplineCurve.Coordinates(thePoles), theWeights, theNbUPoles, theNbVPoles, theUKnots, theVKnots, theUMults, theVMults, theUKnots.Length, theVKnots.Length, theUDegree, theVDegree), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public double[] UKnots() {
    // Each array accessor sizes its result with a count call and fills it with a second call
    // through the curve's Fetch.
    return ModelData_BSplineCurve.Fetch<double>(swigCPtr, EvdaRexCorePINVOKE.ModelData_BSplineSurface_UKnots);
  }

  public double[] VKnots() {
    return ModelData_BSplineCurve.Fetch<double>(swigCPtr, EvdaRexCorePINVOKE.ModelData_BSplineSurface_VKnots);
  }

  public int[] UMultiplicities() {
    return ModelData_BSplineCurve.Fetch<int>(swigCPtr, EvdaRexCorePINVOKE.ModelData_BSplineSurface_UMultiplicities);
  }

  public int[] VMultiplicities() {
    return ModelData_BSplineCurve.Fetch<int>(swigCPtr, EvdaRexCorePINVOKE.ModelData_BSplineSurface_VMultiplicities);
  }

  public ModelData_Point[] Poles() {
    // The fetched doubles are regrouped three at a time, so twelve poles arrive as 36 values.
    return ModelData_BSplineCurve.Points(ModelData_BSplineCurve.Fetch<double>(swigCPtr, EvdaRexCorePINVOKE.ModelData_BSplineSurface_Poles));
  }

  public double[] Weights() {
    double[] ret = ModelData_BSplineCurve.Fetch<double>(swigCPtr, EvdaRexCorePINVOKE.ModelData_BSplineSurface_Weights);
    // Missing weights come back as an empty array, which is turned into null.
    return ret.Length == 0 ? null : ret;
  }

}

}

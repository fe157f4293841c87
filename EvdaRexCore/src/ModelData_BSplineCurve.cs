/*
 * Exposes a native B-spline curve. Scalar queries call single native entry points, while array
 * queries go through Fetch, which sizes and fills a managed buffer in two native calls. Points
 * cross the boundary as flat x, y, z coordinate arrays, built by Coordinates and rebuilt by
 * Points; the surface wrapper reuses both helpers. The weighted constructor sends poles, weights,
 * knots, multiplicities and degree in one call, the unweighted one forwards null weights, and
 * Weights maps an empty result back to null.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public class ModelData_BSplineCurve : ModelData_Curve {
  internal new HandleRef swigCPtr;

  /// <summary>
  /// The base wrapper gets the upcast pointer for inherited curve calls, while swigCPtr keeps the
  /// original for B-spline calls.
  /// </summary>
  public ModelData_BSplineCurve(IntPtr cPtr, bool cMemoryOwn) : base(EvdaRexCorePINVOKE.ModelData_BSplineCurve_SWIGUpcast(cPtr), cMemoryOwn) {
    swigCPtr = new HandleRef(this, cPtr);
  }

  public static HandleRef getCPtr(ModelData_BSplineCurve obj) {
    return (obj == null) ? new HandleRef(null, IntPtr.Zero) : obj.swigCPtr;
  }

  protected override void Dispose(bool disposing) {
    lock(this) {
      if(swigCPtr.Handle != IntPtr.Zero) {
        // Both levels share swigCMemOwn, so the native delete happens here once and the base
        // Dispose only clears its handle.
        if(swigCMemOwn) {
          swigCMemOwn = false;
          EvdaRexCorePINVOKE.delete_ModelData_BSplineCurve(swigCPtr);
        }
        swigCPtr = new HandleRef(null, IntPtr.Zero);
      }
      base.Dispose(disposing);
    }
  }

  public static new ModelData_BSplineCurve Cast(ModelData_Curve theCurve) {
    // A zero pointer from the native cast comes back as null; otherwise the new wrapper owns the
    // returned object.
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_BSplineCurve_Cast(ModelData_Curve.getCPtr(theCurve));
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_BSplineCurve(cPtr, true);
  }

  public int Degree() {
    int ret = EvdaRexCorePINVOKE.ModelData_BSplineCurve_Degree(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsPeriodic() {
    bool ret = EvdaRexCorePINVOKE.ModelData_BSplineCurve_IsPeriodic(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public bool IsRational() {
    bool ret = EvdaRexCorePINVOKE.ModelData_BSplineCurve_IsRational(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public int NumberOfPoles() {
    int ret = EvdaRexCorePINVOKE.ModelData_BSplineCurve_NumberOfPoles(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public ModelData_Point Pole(int theIndex) {
    IntPtr cPtr = EvdaRexCorePINVOKE.ModelData_BSplineCurve_Pole(swigCPtr, theIndex);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return (cPtr == IntPtr.Zero) ? null : new ModelData_Point(cPtr, true);
  }

  public double UMax() {
    double ret = EvdaRexCorePINVOKE.ModelData_BSplineCurve_UMax(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double UMin() {
    double ret = EvdaRexCorePINVOKE.ModelData_BSplineCurve_UMin(swigCPtr);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  public double Weight(int theIndex) {
    double ret = EvdaRexCorePINVOKE.ModelData_BSplineCurve_Weight(swigCPtr, theIndex);
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  /// <summary>
  /// thePoles and theKnots must be non-null because their lengths are read. Only theKnots.Length is
  /// passed as a count, and theWeights and theMultiplicities carry no count of their own.
  /// </summary>
  public ModelData_BSplineCurve(ModelData_Point[] thePoles, double[] theWeights, double[] theKnots, int[] theMultiplicities, int theDegree) : this(EvdaRexCorePINVOKE.new_ModelData_BSplineCurve__SWIG_0(Coordinates(thePoles), thePoles.Length, theWeights, theKnots, theMultiplicities, theKnots.Length, theDegree), true) {
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
  }

  public ModelData_BSplineCurve(ModelData_Point[] thePoles, double[] theKnots, int[] theMultiplicities, int theDegree) : this(thePoles, null, theKnots, theMultiplicities, theDegree) {
  }

  public double[] Knots() {
    return ModelData_BSplineCurve.Fetch<double>(swigCPtr, EvdaRexCorePINVOKE.ModelData_BSplineCurve_Knots);
  }

  public int[] Multiplicities() {
    return ModelData_BSplineCurve.Fetch<int>(swigCPtr, EvdaRexCorePINVOKE.ModelData_BSplineCurve_Multiplicities);
  }

  public ModelData_Point[] Poles() {
    // Poles come back as 3n doubles and Points regroups them, so six values give two points.
    return Points(Fetch<double>(swigCPtr, EvdaRexCorePINVOKE.ModelData_BSplineCurve_Poles));
  }

  public double[] Weights() {
    double[] ret = ModelData_BSplineCurve.Fetch<double>(swigCPtr, EvdaRexCorePINVOKE.ModelData_BSplineCurve_Weights);
    // An empty weight array is returned as null, the same form the unweighted constructor passes
    // in.
    return ret.Length == 0 ? null : ret;
  }

  // Arrays cross as a count, then a second call that fills a buffer of that size.
  internal static T[] Fetch<T>(HandleRef theObject, Func<HandleRef, T[], int> theEntry) {
    // The first call with a null buffer returns the element count, say 4, and the array is sized
    // from it before the second call fills it.
    T[] ret = new T[theEntry(theObject, null)];
    theEntry(theObject, ret);
    // The recorded native error is checked once, after both calls.
    if (EvdaRexCorePINVOKE.SWIGPendingException.Pending) throw EvdaRexCorePINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

  internal static double[] Coordinates(ModelData_Point[] thePoints) {
    // Each point takes three slots in order x, y, z, so two points give six doubles with the
    // second point starting at index 3.
    double[] ret = new double[3 * thePoints.Length];
    for (int i = 0; i < thePoints.Length; i++) { ret[3 * i] = thePoints[i].X(); ret[3 * i + 1] = thePoints[i].Y(); ret[3 * i + 2] = thePoints[i].Z(); }
    return ret;
  }

  internal static ModelData_Point[] Points(double[] theCoordinates) {
    // Integer division drops a trailing partial triple, so seven values yield two points.
    ModelData_Point[] ret = new ModelData_Point[theCoordinates.Length / 3];
    for (int i = 0; i < ret.Length; i++) ret[i] = new ModelData_Point(theCoordinates[3 * i], theCoordinates[3 * i + 1], theCoordinates[3 * i + 2]);
    return ret;
  }

}

}

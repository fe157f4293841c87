namespace evdarex {
public class EvdaRexView {
  /// <summary>
  /// Both geometries are handed to native code as raw handles, and the native comparison's result
  /// is returned as is.
  /// </summary>
  public static bool IsEqual(ModelPrs_Geometry theFirstGeometry, ModelPrs_Geometry theSecondGeometry) {
    bool ret = EvdaRexViewPINVOKE.IsEqual__SWIG_20(ModelPrs_Geometry.getCPtr(theFirstGeometry), ModelPrs_Geometry.getCPtr(theSecondGeometry));
    return ret;
  }

  public static bool IsNotEqual(ModelPrs_Geometry theFirstGeometry, ModelPrs_Geometry theSecondGeometry) {
    bool ret = EvdaRexViewPINVOKE.IsNotEqual__SWIG_7(ModelPrs_Geometry.getCPtr(theFirstGeometry), ModelPrs_Geometry.getCPtr(theSecondGeometry));
    return ret;
  }

  /// <summary>
  /// Measurements are compared the same way, through a separate native overload.
  /// </summary>
  public static bool IsEqual(ModelPrs_Measurement theFirstMeasure, ModelPrs_Measurement theSecondMeasure) {
    bool ret = EvdaRexViewPINVOKE.IsEqual__SWIG_21(ModelPrs_Measurement.getCPtr(theFirstMeasure), ModelPrs_Measurement.getCPtr(theSecondMeasure));
    // A native error is stored as pending rather than thrown across the boundary; checking it here
    // rethrows it, so a failed comparison raises an exception instead of returning ret.
    if (EvdaRexViewPINVOKE.SWIGPendingException.Pending) throw EvdaRexViewPINVOKE.SWIGPendingException.Retrieve();
    return ret;
  }

}

}

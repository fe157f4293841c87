/*
 * Kinds of measurement numbered 0 to 3: distance, radius, diameter, angle.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public enum ModelPrs_MeasurementType {
  ModelPrs_MeasurementType_Distance,
  ModelPrs_MeasurementType_Radius,
  ModelPrs_MeasurementType_Diameter,
  ModelPrs_MeasurementType_Angle
}


}

/*
 * Names the three coordinate axes, numbered 0, 1 and 2 in declaration order.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public enum ModelPrs_AxisType {
  ModelPrs_AxisType_X,
  ModelPrs_AxisType_Y,
  ModelPrs_AxisType_Z
}


}

/*
 * Picks translation (0), rotation (1) or scaling (2) for a manipulator.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public enum ModelPrs_ManipulatorMode {
  ModelPrs_ManipulatorMode_Translation,
  ModelPrs_ManipulatorMode_Rotation,
  ModelPrs_ManipulatorMode_Scaling
}


}

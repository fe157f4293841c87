/*
 * Chooses perspective (0) or orthographic (1) camera projection.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public enum ModelPrs_CameraProjectionType {
  ModelPrs_CameraProjectionType_Perspective,
  ModelPrs_CameraProjectionType_Orthographic
}


}

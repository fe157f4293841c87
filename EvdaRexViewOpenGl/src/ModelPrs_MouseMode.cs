/*
 * What a mouse drag does in a viewport, with None meaning no action.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public enum ModelPrs_MouseMode {
  ModelPrs_MouseMode_Rotation,
  ModelPrs_MouseMode_Pan,
  ModelPrs_MouseMode_Zoom,
  ModelPrs_MouseMode_Manipulator,
  ModelPrs_MouseMode_None
}


}

/*
 * Lists seven camera placements, numbered 0 (Front) to 6 (Isometric) in declaration order, so
 * reordering members changes their values.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public enum ModelPrs_CameraPositionType {
  ModelPrs_CameraPositionType_Front,
  ModelPrs_CameraPositionType_Back,
  ModelPrs_CameraPositionType_Top,
  ModelPrs_CameraPositionType_Bottom,
  ModelPrs_CameraPositionType_Left,
  ModelPrs_CameraPositionType_Right,
  ModelPrs_CameraPositionType_Isometric
}


}

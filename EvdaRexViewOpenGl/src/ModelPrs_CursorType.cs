/*
 * Cursor shapes for viewport interaction: arrow, pan, rotation and zoom to point.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public enum ModelPrs_CursorType {
  ModelPrs_CursorType_Arrow,
  ModelPrs_CursorType_Pan,
  ModelPrs_CursorType_Rotation,
  ModelPrs_CursorType_ZoomToPoint
}


}

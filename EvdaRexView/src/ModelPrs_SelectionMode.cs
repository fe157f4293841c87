/*
 * Selection granularity numbered 0 to 5; None is 0, so a default-initialized value is None.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public enum ModelPrs_SelectionMode {
  ModelPrs_SelectionMode_None,
  ModelPrs_SelectionMode_Node,
  ModelPrs_SelectionMode_Body,
  ModelPrs_SelectionMode_Face,
  ModelPrs_SelectionMode_Edge,
  ModelPrs_SelectionMode_Vertex
}


}

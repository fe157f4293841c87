/*
 * Classifies geometry into eight kinds numbered 0 to 7; None is 0, so a default-initialized value
 * of this type reads as None.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public enum ModelPrs_GeometryType {
  ModelPrs_GeometryType_None,
  ModelPrs_GeometryType_Body,
  ModelPrs_GeometryType_BRepRepresentation,
  ModelPrs_GeometryType_PolyVertexSet,
  ModelPrs_GeometryType_PolyRepresentation,
  ModelPrs_GeometryType_Measurement,
  ModelPrs_GeometryType_PMIGraphicalElement,
  ModelPrs_GeometryType_DrawingElement
}


}

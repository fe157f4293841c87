/*
 * Names the seven curve kinds that the curve wrapper's Type call produces. They are numbered 0 to
 * 6 in declared order.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public enum ModelData_CurveType {
  ModelData_CT_Bezier,
  ModelData_CT_BSpline,
  ModelData_CT_Circle,
  ModelData_CT_Ellipse,
  ModelData_CT_Line,
  ModelData_CT_Offset,
  ModelData_CT_Trimmed
}


}

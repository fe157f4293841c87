/*
 * Sub-shape kinds passed as an int to the ModelData_Shape.Iterator constructor.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public enum ModelData_ShapeType {
  EDGE,
  FACE,
  WIRE
}


}

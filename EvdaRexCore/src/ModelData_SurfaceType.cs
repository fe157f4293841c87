/*
 * Surface kinds returned by ModelData_Surface.Type through a direct cast, so their order must
 * match the native integer values.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public enum ModelData_SurfaceType {
  ModelData_ST_Bezier,
  ModelData_ST_BSpline,
  ModelData_ST_Cone,
  ModelData_ST_Cylinder,
  ModelData_ST_LinearExtrusion,
  ModelData_ST_Plane,
  ModelData_ST_Revolution,
  ModelData_ST_Sphere,
  ModelData_ST_Torus,
  ModelData_ST_Trimmed
}


}

/*
 * Minification filters cast directly from the native integer by
 * ModelData_TextureParameters.MinificationFilter, so the member order must follow the native
 * values.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public enum ModelData_TextureMinificationFilter {
  MinificationFilter_Linear,
  MinificationFilter_LinearFromLinear,
  MinificationFilter_LinearFromNearest,
  MinificationFilter_Nearest,
  MinificationFilter_NearestFromLinear,
  MinificationFilter_NearestFromNearest
}


}

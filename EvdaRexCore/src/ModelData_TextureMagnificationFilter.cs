/*
 * Filters cast directly from native integers by ModelData_TextureParameters.MagnificationFilter.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public enum ModelData_TextureMagnificationFilter {
  MagnificationFilter_Linear,
  MagnificationFilter_Nearest
}


}

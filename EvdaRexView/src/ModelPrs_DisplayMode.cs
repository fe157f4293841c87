/*
 * Selects shaded (0), shaded with boundaries (1) or wireframe (2) rendering.
 */
namespace evdarex {

using System;
using System.Runtime.InteropServices;

public enum ModelPrs_DisplayMode {
  ModelPrs_DisplayMode_Shaded,
  ModelPrs_DisplayMode_ShadedWithBoundaries,
  ModelPrs_DisplayMode_Wireframe
}


}

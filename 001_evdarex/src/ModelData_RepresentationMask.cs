namespace evdarex {

using System;
using System.Runtime.InteropServices;

public enum ModelData_RepresentationMask {
  ModelData_RM_Any,
  ModelData_RM_BRep,
  ModelData_RM_CoarseLOD,
  ModelData_RM_FineLOD,
  ModelData_RM_MediumLOD,
  ModelData_RM_Poly
}


}

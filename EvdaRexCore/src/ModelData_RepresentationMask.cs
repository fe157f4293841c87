namespace evdarex {

/// <summary>
/// Flags: a B-rep and three mesh levels of detail; RM_Poly is any level, RM_Any everything.
/// </summary>
public enum ModelData_RepresentationMask {
  ModelData_RM_BRep = 1,
  ModelData_RM_FineLOD = 2,
  ModelData_RM_MediumLOD = 4,
  ModelData_RM_CoarseLOD = 8,
  ModelData_RM_Poly = ModelData_RM_FineLOD | ModelData_RM_MediumLOD | ModelData_RM_CoarseLOD,
  ModelData_RM_Any = ModelData_RM_BRep | ModelData_RM_Poly
}

}

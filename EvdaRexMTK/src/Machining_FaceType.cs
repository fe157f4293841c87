/*
 * Lists the kinds of machined faces, numbered 0 through 11 by setting each member to the one
 * before it plus one.
 */
namespace evdarex {
public enum Machining_FaceType {
  Machining_FT_Bore = 0,
  Machining_FT_CircularMilled = Machining_FT_Bore + 1,
  Machining_FT_ConcaveFilletEdgeMilling = Machining_FT_CircularMilled + 1,
  Machining_FT_ConvexProfileEdgeMilling = Machining_FT_ConcaveFilletEdgeMilling + 1,
  Machining_FT_CurvedMilled = Machining_FT_ConvexProfileEdgeMilling + 1,
  Machining_FT_Deburr = Machining_FT_CurvedMilled + 1,
  Machining_FT_FlatFaceMilled = Machining_FT_Deburr + 1,
  Machining_FT_FlatMilled = Machining_FT_FlatFaceMilled + 1,
  Machining_FT_FlatSideMilled = Machining_FT_FlatMilled + 1,
  Machining_FT_TurnDiameter = Machining_FT_FlatSideMilled + 1,
  Machining_FT_TurnFace = Machining_FT_TurnDiameter + 1,
  Machining_FT_TurnForm = Machining_FT_TurnFace + 1,
  /// <summary>
  /// Undefined sits apart at 100, so a member appended after TurnForm would take 12 without
  /// colliding with it.
  /// </summary>
  Machining_FT_Undefined = 100
}

}

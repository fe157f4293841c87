/*
 * Tests sheet metal bend and hole recognition, unfolding with a K factor, DFM checks against
 * limits scaled by sheet thickness, and wall thickness measurement. BentPlate builds one sheet
 * side: flange, bend and flange. ClosedBentPlate adds the other side one thickness away, a hole
 * and an end face, and puts them ahead of the bent plate's faces, which fixes the order in which
 * features are reported. Expected values are traced by hand: bend length is radius × angle, and
 * each DFM limit is a ratio times the thickness passed to Perform.
 */
using System;
using Xunit;

namespace evdarex.Tests {

public class SheetMetalTests {
  /// <summary>
  /// Placement from origin, normal and x reference direction, written out as nine numbers.
  /// </summary>
  static ModelData_Axis3Placement At(double x, double y, double z, double nx, double ny, double nz, double ux, double uy, double uz) =>
    new ModelData_Axis3Placement(new ModelData_Point(x, y, z), new ModelData_Direction(nx, ny, nz), new ModelData_Direction(ux, uy, uz));
  static ModelData_Face Plane(ModelData_Axis3Placement p, double u0, double u1, double v0, double v1) => new ModelData_Face(new ModelData_Plane(p), u0, u1, v0, v1);

  // A plate bent by 90 degrees: flange 10 x 5, a bend of radius 2, flange 8 x 5.
  static ModelData_Solid BentPlate() => BentPlate(out _);
  static ModelData_Solid BentPlate(out ModelData_Face aBendFace) {
    var aSolid = new ModelData_Solid();
    aSolid.Append(Plane(At(0, 0, 0, 0, 0, 1, 1, 0, 0), 0, 10, 0, 5));
    // The bend is kept through the out parameter so later tests can look up its unfolded
    // counterpart.
    aBendFace = new ModelData_Face(new ModelData_CylindricalSurface(At(10, 0, 2, 0, 1, 0, 0, 0, -1), 2), 0, Math.PI / 2, 0, 5);
    aSolid.Append(aBendFace);
    aSolid.Append(Plane(At(12, 0, 2, -1, 0, 0, 0, 0, 1), 0, 8, 0, 5));
    return aSolid;
  }
  // The bent plate closed by its other sheet side 1 below (bend radius 3), a hole of radius 1 through
  // the first flange and an end face, before the bent plate's faces.
  static ModelData_Solid ClosedBentPlate() {
    var aSolid = new ModelData_Solid();
    aSolid.Append(Plane(At(0, 0, -1, 0, 0, -1, 1, 0, 0), 0, 10, -5, 0));
    // The outer bend's radius 3 is the inner radius 2 plus the thickness 1.
    aSolid.Append(new ModelData_Face(new ModelData_CylindricalSurface(At(10, 0, 2, 0, 1, 0, 0, 0, -1), 3), 0, Math.PI / 2, 0, 5));
    aSolid.Append(Plane(At(13, 0, 2, 1, 0, 0, 0, 0, 1), 0, 8, -5, 0));
    // Hole of radius 1 and height 1 around (5, 2.5, −1), through the first flange.
    aSolid.Append(new ModelData_Face(new ModelData_CylindricalSurface(At(5, 2.5, -1, 0, 0, 1, 1, 0, 0), 1), 0, 2 * Math.PI, 0, 1));
    aSolid.Append(Plane(At(0, 0, -1, 0, -1, 0, 1, 0, 0), 0, 13, 0, 11));
    aSolid.Append(BentPlate());
    return aSolid;
  }

  [Fact]
  public void RecognizerAndAnalyzerReportTheBendOfABentPlate() {
    // The second argument is the sheet thickness, 1.
    var aFeatures = new SheetMetal_FeatureRecognizer().Perform(BentPlate(), 1);
    Assert.Equal(1u, aFeatures.Size());
    Assert.True(SheetMetal_Bend.CompareType(aFeatures.Feature(0)));
    var aBend = SheetMetal_Bend.Cast(aFeatures.Feature(0));
    Assert.Equal(2, aBend.Radius());
    Assert.Equal(Math.PI / 2, aBend.Angle(), 9);
    Assert.Equal(5, aBend.Width());
    // Bend length is radius × angle: 2 × π / 2 = π.
    Assert.Equal(Math.PI, aBend.Length(), 9);
    var aClosed = new SheetMetal_FeatureRecognizer().Perform(ClosedBentPlate(), 1);
    Assert.Equal(2u, aClosed.Size());
    // The hole's faces come first in the solid, so the hole is Feature(0) and the inner bend of
    // radius 2 is Feature(1).
    Assert.Equal(1, SheetMetal_Hole.Cast(aClosed.Feature(0)).Radius());
    Assert.Equal(2, SheetMetal_Bend.Cast(aClosed.Feature(1)).Radius());

    var anAnalyzer = new SheetMetal_Analyzer();
    anAnalyzer.AddTool(new SheetMetal_FeatureRecognizer());
    var aData = anAnalyzer.Perform(BentPlate(), 1);
    Assert.Equal(1, aData.Thickness());
    Assert.Equal(2, SheetMetal_Bend.Cast(aData.FeatureList().Feature(0)).Radius());
    // The analyzer has only a recognizer tool, so no flat pattern is made.
    Assert.True(aData.FlatPattern().IsNull());
    Assert.Throws<ApplicationException>(() => anAnalyzer.Perform((SheetMetal_Data)null));
  }

  [Fact]
  public void UnfolderLaysTheFacesFlatWithTheKFactorSet() {
    var aPlate = BentPlate(out var aBendFace);
    var aPattern = new SheetMetal_Unfolder(0.3).Perform(aPlate, 1);
    // Flange lengths plus the bend allowance angle × (r + k·t): 10 + 8 + π/2 × (2 + 0.3 × 1) ≈
    // 21.61.
    Assert.Equal(10 + 8 + Math.PI / 2 * (2 + 0.3 * 1), aPattern.Length(), 9);
    Assert.Equal(5, aPattern.Width());
    Assert.Equal(1, aPattern.Thickness());
    Assert.False(aPattern.IsNull());
    // The bend face maps to a shape in the pattern. A new face that is not part of the plate maps
    // to null, and null throws.
    Assert.NotNull(aPattern.RelatedShape(aBendFace));
    Assert.Null(aPattern.RelatedShape(Plane(At(0, 0, 0, 0, 0, 1, 1, 0, 0), 0, 1, 0, 1)));
    Assert.Throws<ApplicationException>(() => aPattern.RelatedShape(null));
    var aClosed = new SheetMetal_Unfolder(0.3).Perform(ClosedBentPlate(), 1);
    // The closed plate unfolds to the same length, measured on the inner bend of radius 2.
    Assert.Equal(aPattern.Length(), aClosed.Length(), 9);
    Assert.Equal(5, aClosed.Width(), 9);
    // The drawing is checked only for a non-zero native handle.
    Assert.NotEqual(IntPtr.Zero, ModelData_Drawing.getCPtr(aClosed.ToDrawing()).Handle);
  }

  [Fact]
  public void VolumeOfAHoleIsItsAreaTimesTheSheetThickness() {
    var aPattern = new SheetMetal_Unfolder().Perform(BentPlate(), 1.5);
    // Hole area times sheet thickness: π × 2² × 1.5 ≈ 18.85.
    Assert.Equal(Math.PI * 4 * 1.5, Measurements_Volume.Compute(new SheetMetal_Hole(2, 1.5), aPattern), 9);
  }

  [Fact]
  public void UnfolderRefusesABaseFaceThatIsNotPlanar() {
    var aShell = new ModelData_Shell();
    aShell.Append(BentPlate(out var aBendFace));
    // The cylindrical bend face given as the base face is refused.
    Assert.Throws<ApplicationException>(() => new SheetMetal_Unfolder().Perform(aBendFace, aShell, new Base_ProgressStatus()));
  }

  [Fact]
  public void DfmReportsBendsAndHolesPastTheirLimitsOnly() {
    var aParameters = new DFMSheetMetal_AnalyzerParameters();
    aParameters.SetMinBendRadiusToSheetThicknessRatio(3);
    // The limit is 3 × thickness 1 = 3, and the bend radius 2 is below it, so exactly one issue is
    // reported.
    var anIssues = new DFMSheetMetal_Analyzer(aParameters).Perform(BentPlate(), 1);
    Assert.Equal(1u, anIssues.Size());
    var anIssue = DFMSheetMetal_SmallRadiusBendIssue.Cast(anIssues.Feature(0));
    Assert.Equal(3, anIssue.ExpectedMinRadius());
    Assert.Equal(2, anIssue.ActualRadius());

    aParameters.SetMinHoleDiameterToSheetThicknessRatio(3);
    aParameters.SetMinDistanceBetweenHoleAndBendToSheetThicknessRatio(5);
    var aHoleIssues = new DFMSheetMetal_Analyzer(aParameters).Perform(ClosedBentPlate(), 1);
    // Three issues: hole diameter 2 < 3, hole-to-bend distance 4 < 5, and the bend radius 2 < 3.
    Assert.Equal(3u, aHoleIssues.Size());
    Assert.Equal(2, DFMSheetMetal_SmallDiameterHoleIssue.Cast(aHoleIssues.Feature(0)).ActualDiameter());
    // The hole's edge is at x = 5 + 1 = 6 and the bend starts at x = 10, giving a distance of 4.
    Assert.Equal(4, DFMSheetMetal_SmallDistanceBetweenHoleAndBendIssue.Cast(aHoleIssues.Feature(1)).ActualDistanceBetweenFeatures(), 9);

    aParameters.SetMinBendRadiusToSheetThicknessRatio(1.5);
    aParameters.SetMinHoleDiameterToSheetThicknessRatio(2);
    aParameters.SetMinDistanceBetweenHoleAndBendToSheetThicknessRatio(4);
    // Each value now equals its limit (2 vs 1.5 × 1 is above it, 2 vs 2, 4 vs 4), and nothing is
    // reported, so a value at its limit passes.
    Assert.True(new DFMSheetMetal_Analyzer(aParameters).Perform(ClosedBentPlate(), 1).IsEmpty());
    Assert.Throws<ApplicationException>(() => new DFMSheetMetal_Analyzer(null));
    Assert.Throws<ApplicationException>(() => new DFMSheetMetal_Analyzer().Perform((ModelData_Solid)null, 1));
    Assert.Throws<ApplicationException>(() => new DFMSheetMetal_Analyzer().Perform((ModelData_Shell)null));
  }

  [Fact]
  public void IssueLimitIsItsRatioTimesTheSheetThickness() {
    var anIssue = new DFMSheetMetal_LargeDepthBeadIssue(new SheetMetal_Bead(3));
    anIssue.SetActualSheetThickness(1.5);
    anIssue.SetExpectedMaxDepthToSheetThicknessRatio(2);
    // Ratio 2 × sheet thickness 1.5 = 3, the same as the bead's actual depth of 3.
    Assert.Equal(3, anIssue.ExpectedMaxDepth());
    Assert.Equal(3, anIssue.ActualDepth());
  }

  [Fact]
  public void WallThicknessOfABoxSpansItsSmallestAndLargestSize() {
    // Box 10 x 20 x 2 with outward plane normals, and beside it a ledge top at z = 1, across from none of its faces.
    var aBox = new ModelData_Solid();
    var aBottom = Plane(At(0, 0, 0, 0, 0, -1, 1, 0, 0), 0, 10, -20, 0);
    aBox.Append(aBottom);
    aBox.Append(Plane(At(0, 0, 2, 0, 0, 1, 1, 0, 0), 0, 10, 0, 20));
    aBox.Append(Plane(At(0, 0, 0, -1, 0, 0, 0, 1, 0), 0, 20, -2, 0));
    aBox.Append(Plane(At(10, 0, 0, 1, 0, 0, 0, 1, 0), 0, 20, 0, 2));
    aBox.Append(Plane(At(0, 0, 0, 0, -1, 0, 1, 0, 0), 0, 10, 0, 2));
    aBox.Append(Plane(At(0, 20, 0, 0, 1, 0, 1, 0, 0), 0, 10, -2, 0));
    aBox.Append(Plane(At(20, 0, 1, 0, 0, 1, 1, 0, 0), 0, 10, 0, 20));
    // Opposite walls are 2 apart in z, 10 in x and 20 in y. The smallest gives the minimum and the
    // largest the maximum.
    var aData = new WallThickness_Analyzer().Perform(aBox, 10);
    Assert.Equal(2, aData.MinThickness(), 9);
    Assert.Equal(20, aData.MaxThickness(), 9);
    var (aFirst, aSecond) = (new ModelData_Point(0, 0, 0), new ModelData_Point(0, 0, 0));
    aData.PointsOfMinThickness(aFirst, aSecond);
    // The points of minimum thickness lie on the top and bottom faces, 2 apart in z.
    Assert.Equal(2, Math.Abs(aFirst.Z() - aSecond.Z()), 9);
    // One entry for each of the six box faces. The ledge has no face across from it and adds none.
    Assert.Equal(6u, aData.ThicknessList().Size());
    // u = 5, v = −10 is the middle of the bottom face, whose v range is −20..0.
    Assert.Equal(2, aData.GetThickness(aBottom, 5, -10), 9);
  }

  [Fact]
  public void WallThicknessOfATriangleSetIsBetweenOppositeTriangles() {
    // Two triangles 3 apart facing away from each other (top +z, bottom -z).
    var aSet = new ModelData_IndexedTriangleSet(new double[] { 0, 0, 3, 1, 0, 3, 0, 1, 3, 0, 0, 0, 1, 0, 0, 0, 1, 0 }, new[] { 0, 1, 2, 3, 5, 4 });
    var aData = new WallThickness_Analyzer().Perform(aSet);
    Assert.Equal(3, aData.MinThickness(), 9);
    Assert.Equal(3, aData.GetThickness(aSet, 1), 9);
    // A single triangle has nothing opposite it, so the result is empty.
    Assert.True(new WallThickness_Analyzer().Perform(new ModelData_IndexedTriangleSet(new double[] { 0, 0, 0, 1, 0, 0, 0, 1, 0 }, new[] { 0, 1, 2 })).IsEmpty());
  }
}
}

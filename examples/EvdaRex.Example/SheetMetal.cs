/*
 * Builds an L-shaped plate of two flat flanges joined by a quarter-cylinder bend, then runs sheet
 * metal tools on it with thickness 1. These are the bend recognizer, an analyzer with a recognizer
 * and an unfolder, and a DFM bend-radius check. It then measures the wall thickness of a closed
 * six-face box and of a mesh of two facing triangles.
 */
using System;

namespace evdarex.Example {

static partial class Program {
  /// <summary>
  /// Arguments are the plane origin, its normal, its x direction, then the u and v ranges of the
  /// bounded face.
  /// </summary>
  static ModelData_Face SmPlane(double x, double y, double z, double nx, double ny, double nz, double ux, double uy, double uz, double u0, double u1, double v0, double v1) =>
    new ModelData_Face(new ModelData_Plane(new ModelData_Axis3Placement(new ModelData_Point(x, y, z), new ModelData_Direction(nx, ny, nz), new ModelData_Direction(ux, uy, uz))), u0, u1, v0, v1);

  static partial void SheetMetal() {
    Console.WriteLine("== sheet metal and wall thickness (EvdaRexMTK)");
    // A plate 1 thick: flange 10 x 5, a 90 degree bend of radius 2, flange 8 x 5.
    var aPlate = new ModelData_Solid();
    aPlate.Append(SmPlane(0, 0, 0, 0, 0, 1, 1, 0, 0, 0, 10, 0, 5));
    // With radius 2 around this axis, the arc starts at (10, 0, 0) at u = 0, the end of the first
    // flange.
    var aPosition = new ModelData_Axis3Placement(new ModelData_Point(10, 0, 2), new ModelData_Direction(0, 1, 0), new ModelData_Direction(0, 0, -1));
    aPlate.Append(new ModelData_Face(new ModelData_CylindricalSurface(aPosition, 2), 0, Math.PI / 2, 0, 5));
    // The second flange's u direction is +z, so u from 0 to 8 runs it 8 up from z = 2.
    aPlate.Append(SmPlane(12, 0, 2, -1, 0, 0, 0, 0, 1, 0, 8, 0, 5));

    // The second argument is the sheet thickness, 1 for this plate.
    var aFeatures = new SheetMetal_FeatureRecognizer().Perform(aPlate, 1);
    // Every recognized feature is cast as a bend, so the loop assumes the plate yields bends only.
    for (uint i = 0; i < aFeatures.Size(); ++i) {
      var aBend = SheetMetal_Bend.Cast(aFeatures.Feature(i));
      Console.WriteLine($"recognizer: bend radius {aBend.Radius()}, angle {aBend.Angle():F3}, width {aBend.Width()}");
    }

    var anAnalyzer = new SheetMetal_Analyzer();
    anAnalyzer.AddTool(new SheetMetal_FeatureRecognizer());
    // 0.4 is the K-factor the printout quotes for the flat pattern.
    anAnalyzer.AddTool(new SheetMetal_Unfolder(0.4));
    var aData = anAnalyzer.Perform(aPlate, 1);
    var aPattern = aData.FlatPattern();
    Console.WriteLine($"analyzer: thickness {aData.Thickness()}, {aData.FeatureList().Size()} feature(s), flat pattern {aPattern.Length():F3} x {aPattern.Width()} (K-factor 0.4)");

    var aParameters = new DFMSheetMetal_AnalyzerParameters();
    aParameters.SetMinBendRadiusToSheetThicknessRatio(2.5);
    // The loop below casts each result to a small-radius bend issue, so every issue from these
    // settings is taken to be of that kind.
    var anIssues = new DFMSheetMetal_Analyzer(aParameters).Perform(aPlate, 1);
    for (uint i = 0; i < anIssues.Size(); ++i) {
      var anIssue = DFMSheetMetal_SmallRadiusBendIssue.Cast(anIssues.Feature(i));
      Console.WriteLine($"DFM: small radius bend, radius {anIssue.ActualRadius()} below {anIssue.ExpectedMinRadius()}");
    }

    // A box 10 x 20 x 2 with outward plane normals.
    var aBox = new ModelData_Solid();
    // Taking the third axis as normal x direction, this bottom face's v axis is (0, 0, -1) x (1,
    // 0, 0) = (0, -1, 0). That is why v runs from -20 to 0 to cover y from 0 to 20; the other
    // faces' signed ranges follow the same rule.
    aBox.Append(SmPlane(0, 0, 0, 0, 0, -1, 1, 0, 0, 0, 10, -20, 0));
    aBox.Append(SmPlane(0, 0, 2, 0, 0, 1, 1, 0, 0, 0, 10, 0, 20));
    aBox.Append(SmPlane(0, 0, 0, -1, 0, 0, 0, 1, 0, 0, 20, -2, 0));
    aBox.Append(SmPlane(10, 0, 0, 1, 0, 0, 0, 1, 0, 0, 20, 0, 2));
    aBox.Append(SmPlane(0, 0, 0, 0, -1, 0, 1, 0, 0, 0, 10, 0, 2));
    aBox.Append(SmPlane(0, 20, 0, 0, 1, 0, 1, 0, 0, 0, 10, -2, 0));
    var aWall = new WallThickness_Analyzer().Perform(aBox, 10);
    // Both points start at the origin and are filled in by PointsOfMinThickness.
    ModelData_Point aFirst = new ModelData_Point(0, 0, 0), aSecond = new ModelData_Point(0, 0, 0);
    aWall.PointsOfMinThickness(aFirst, aSecond);
    Console.WriteLine($"wall thickness of the box: min {aWall.MinThickness()} between ({aFirst.X()}, {aFirst.Y()}, {aFirst.Z()}) and ({aSecond.X()}, {aSecond.Y()}, {aSecond.Z()}), max {aWall.MaxThickness()}");

    // The first triangle lies at z = 3 with indices 0, 1, 2. The second lies at z = 0 with indices
    // 3, 5, 4, the reverse winding, so the two face each other across a gap of 3.
    var aMesh = new ModelData_IndexedTriangleSet(new double[] { 0, 0, 3, 1, 0, 3, 0, 1, 3, 0, 0, 0, 1, 0, 0, 0, 1, 0 }, new[] { 0, 1, 2, 3, 5, 4 });
    var aMeshWall = new WallThickness_Analyzer().Perform(aMesh);
    Console.WriteLine($"wall thickness of two opposite triangles: min {aMeshWall.MinThickness()}, max {aMeshWall.MaxThickness()}");
  }
}
}

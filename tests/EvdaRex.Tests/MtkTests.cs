/*
 * Tests machining feature recognition and analysis, DFM parameters and issues, measurements, and
 * the feature comparator and hash. Solid builds shells from surface patches trimmed to parameter
 * ranges, and its arguments pick which patches are present: cylinder, plane size and position, and
 * a closing cone. Recognizers and analyzers read such a solid and report features. Several tests
 * trace a value by hand: a DFM limit is a ratio times a dimension of the feature, and a volume is
 * the plain geometric formula.
 */
using System;
using Xunit;

namespace evdarex.Tests {

public class MtkTests {
  /// <summary>
  /// Placement at the given point with z normal and x reference direction.
  /// </summary>
  static ModelData_Axis3Placement Axis(double x, double y, double z) =>
    new ModelData_Axis3Placement(new ModelData_Point(x, y, z), new ModelData_Direction(0, 0, 1), new ModelData_Direction(1, 0, 0));

  // A solid whose shell has a cylinder of radius 2 and height 10 on the axis through (1, 2, 0), a square plane at z = 0
  // (half side 5 unless given), and a 45 degree cone closing the cylinder's bottom end when asked.
  static ModelData_Solid Solid(bool withCylinder, double planeX = 1, double half = 5, bool cone = false) {
    var aShell = new ModelData_Shell();
    // Full turn of radius 2 around the vertical axis through (1, 2, 0), over heights 0..10.
    if (withCylinder) aShell.Append(new ModelData_Face(new ModelData_CylindricalSurface(Axis(1, 2, 0), 2), 0, 2 * Math.PI, 0, 10));
    // With the defaults, the plane spans u and v from −5 to 5 around (1, 2, 0): a 10 x 10 square
    // centred on the cylinder's axis.
    aShell.Append(new ModelData_Face(new ModelData_Plane(Axis(planeX, 2, 0)), -half, half, -half, half));
    // The cone has radius 0 at (1, 2, −2) and a 45 degree half angle. At slant length 2√2 it has
    // risen 2√2 · cos 45° = 2 and widened to radius 2, which meets the cylinder's bottom circle at
    // z = 0.
    if (cone) aShell.Append(new ModelData_Face(new ModelData_ConicalSurface(Axis(1, 2, -2), 0, Math.PI / 4), 0, 2 * Math.PI, 0, 2 * Math.Sqrt(2)));
    var aSolid = new ModelData_Solid();
    aSolid.Append(aShell);
    return aSolid;
  }

  [Fact]
  public void RecognizerAndAnalyzerReportEachCylindricalFaceAsHole() {
    // The solid has one cylinder, so one feature: a hole of radius 2 and depth 10 on the axis at x
    // = 1.
    var aList = new Machining_FeatureRecognizer().Perform(Solid(true));
    Assert.Equal(1u, aList.Size());
    Assert.True(Machining_Hole.CompareType(aList.Feature(0)));
    var aHole = Machining_Hole.Cast(aList.Feature(0));
    Assert.Equal(2, aHole.Radius());
    Assert.Equal(10, aHole.Depth());
    Assert.Equal(1, aHole.Axis().Location().X());
    Assert.Equal(Machining_HoleType.Machining_HT_Through, aHole.Type());  // the plane at its end reaches past its radius

    var anAnalyzer = new Machining_Analyzer();
    // The analyzer reports what its recognizer tool finds, here the same hole.
    anAnalyzer.AddTool(new Machining_FeatureRecognizer());
    var aData = anAnalyzer.Perform(Solid(true));
    Assert.False(aData.IsEmpty());
    Assert.Equal(2, Machining_Hole.Cast(aData.FeatureList().Feature(0)).Radius());
  }

  [Fact]
  public void SolidWithoutCylinderGivesNoFeatures() {
    Assert.True(new Machining_FeatureRecognizer().Perform(Solid(false)).IsEmpty());
    var anAnalyzer = new Machining_Analyzer();
    anAnalyzer.AddTool(new Machining_FeatureRecognizer());
    Assert.True(anAnalyzer.Perform(Solid(false)).IsEmpty());
  }

  /// <summary>
  /// Type of the first feature, cast to a hole.
  /// </summary>
  static Machining_HoleType HoleType(ModelData_Solid theSolid) => Machining_Hole.Cast(new Machining_FeatureRecognizer().Perform(theSolid).Feature(0)).Type();

  [Fact]
  public void HoleTypeFollowsTheFaceClosingAnEnd() {
    // Plane centred at x = 4 with half side 5: it spans x −1..9 and y −3..7 against the hole's
    // circle, x −1..3 and y 0..4.
    Assert.Equal(Machining_HoleType.Machining_HT_Through, HoleType(Solid(true, 4)));
    // Half side 1.5 gives x −0.5..2.5 around the axis, smaller than the radius of 2.
    Assert.Equal(Machining_HoleType.Machining_HT_FlatBottom, HoleType(Solid(true, 1, 1.5)));
    // The cone closes the bottom end and gives a blind hole.
    Assert.Equal(Machining_HoleType.Machining_HT_Blind, HoleType(Solid(true, 1, 5, true)));
  }

  [Fact]
  public void LatheRecognizerTurnsCylindersCoaxialWithTheTurningAxis() {
    var aRecognizer = new Machining_FeatureRecognizer();
    // In lathe milling, with no axis set, the cylinder comes back as a turning face of radius 2.
    aRecognizer.Parameters().SetOperation(Machining_OperationType.Machining_OT_LatheMilling);
    var aFace = Machining_TurningFace.Cast(aRecognizer.Perform(Solid(true)).Feature(0));
    Assert.Equal(2, aFace.Radius());
    // This axis passes through the origin, not the cylinder's axis at (1, 2), so the cylinder is
    // not coaxial and is reported as a hole again.
    aRecognizer.Parameters().SetAxis(new ModelData_Axis1Placement(new ModelData_Point(0, 0, 0), new ModelData_Direction(0, 0, 1)));
    Assert.True(Machining_Hole.CompareType(aRecognizer.Perform(Solid(true)).Feature(0)));
  }

  [Fact]
  public void AnalyzerRunsOnlyRecognizerToolsAndRejectsNullSolid() {
    var anAnalyzer = new Machining_Analyzer();
    // A base analyzer tool is not a recognizer, so it adds nothing to the data.
    anAnalyzer.AddTool(new Machining_AnalyzerTool());
    var aData = new Machining_Data();
    anAnalyzer.Perform(Solid(true), aData);
    Assert.True(aData.IsEmpty());
    Assert.ThrowsAny<Exception>(() => anAnalyzer.Perform(null, aData));
    Assert.ThrowsAny<Exception>(() => anAnalyzer.Perform(null));
    Assert.ThrowsAny<Exception>(() => new Machining_FeatureRecognizer().Perform(null, aData));
    Assert.ThrowsAny<Exception>(() => new Machining_FeatureRecognizer().Perform(null));
    Assert.ThrowsAny<Exception>(() => new Machining_FeatureRecognizer(null));
  }

  [Fact]
  public void BadIndexToACallThatDoesNotCheckLeavesTheNextCallWorking() {
    var aList = new MTKBase_FeatureList();
    aList.Append(new Machining_Pocket(1, 1, 1));
    // The out-of-range result is discarded. The test checks only that the list still appends
    // afterwards.
    aList.Feature(99);
    aList.Append(new Machining_Pocket(1, 1, 1));
    Assert.Equal(2u, aList.Size());
  }

  [Fact]
  public void AnalyzerParametersKeepWhatIsSet() {
    var aDrilling = new DFMMachining_DrillingAnalyzerParameters();
    aDrilling.SetMinHoleDiameter(3);
    Assert.Equal(3, aDrilling.MinHoleDiameter());
    Assert.NotNull(aDrilling.HoleDiameterStandardSizeParameters());
    var aMilling = new DFMMachining_MillingAnalyzerParameters();
    aMilling.SetMaxPocketDepthToWidthRatio(4);
    aMilling.SetMaxMilledPartSize(new DFMMachining_MilledPartSize(1, 2, 3));
    Assert.Equal(4, aMilling.MaxPocketDepthToWidthRatio());
    Assert.Equal(3, aMilling.MaxMilledPartSize().Height());
    var aTurning = new DFMMachining_TurningAnalyzerParameters();
    Assert.False(aTurning.IsAxisDefined());
    Assert.Null(aTurning.Axis());
    Assert.Null(aMilling.Axis()); Assert.Null(new Machining_FeatureRecognizerParameters().Axis());
    Assert.Null(new Machining_Hole(2, 10, Machining_HoleType.Machining_HT_Through).Axis()); Assert.Null(new Machining_Pocket(1, 1, 1).Axis()); Assert.Null(new Machining_Countersink(3, 2).Axis());
    aTurning.SetAxis(new ModelData_Axis1Placement(new ModelData_Point(0, 0, 0), new ModelData_Direction(0, 0, 1)));
    Assert.True(aTurning.IsAxisDefined());
    // The stored direction reads back with z component 1.
    Assert.Equal(1, aTurning.Axis().Axis().Z());
  }

  [Fact]
  public void IssuesKeepValuesAndDeriveTheRestFromTheirFeature() {
    var aDeep = new DFMMachining_DeepHoleIssue(new Machining_Hole(2, 30, Machining_HoleType.Machining_HT_Blind));
    // Hole radius 2, so diameter 4. A ratio of 5 gives an expected maximum depth of 5 × 4 = 20,
    // against the actual depth of 30.
    aDeep.SetExpectedMaxDepthToDiameterRatio(5);
    Assert.Equal(30, aDeep.ActualDepth());
    Assert.Equal(20, aDeep.ExpectedMaxDepth());
    Assert.Equal(30, aDeep.MachiningHole().Depth());
    Assert.ThrowsAny<Exception>(() => new DFMMachining_DeepHoleIssue(null));

    var aPocket = new DFMMachining_DeepPocketIssue();
    aPocket.SetPocket(new Machining_Pocket(4, 8, 20));
    aPocket.SetExpectedMaxDepthToWidthRatio(3);
    // 3 × 4 = 12, so the ratio applies to the pocket's first value, 4. The actual depth is the
    // third value, 20.
    Assert.Equal(12, aPocket.ExpectedMaxDepth());
    Assert.Equal(20, aPocket.ActualDepth());

    var aBored = new DFMMachining_DeepBoredHoleIssue();
    var aShell = new ModelData_Shell();
    aBored.SetShape(aShell);
    aBored.SetActualDiameter(6);
    Assert.Equal(6, aBored.ActualDiameter());
    Assert.NotNull(aBored.Shape());
  }

  [Fact]
  public void BoundingBoxSpansThePointsInTheLargestPlaneFrame() {
    var aBox = new ModelData_Box();
    var aTrsf = new ModelData_Transformation(0, 0, 0);
    // The box is measured in the frame of the largest planar face, and aTrsf receives that frame.
    Measurements_BoundingBox.ComputeAlongLargestFlatFace(Solid(true), aBox, aTrsf);
    // The plane (10 x 10 around (1, 2, 0)) is the frame; the cylinder reaches 2 around the axis and 10 up.
    Assert.Equal(-5, aBox.MinCorner().X(), 9);
    Assert.Equal(5, aBox.MaxCorner().Y(), 9);
    Assert.Equal(10, aBox.MaxCorner().Z(), 9);
    // Data(1, 3) is the y translation of the frame, taken from the plane's origin (1, 2, 0).
    Assert.Equal(2, aTrsf.Data(1, 3));

    var aPart = new ModelData_Part(new ModelData_PolyRepresentation(new ModelData_IndexedTriangleSet(new double[] { 0, 0, 0, 3, 0, 0, 0, 4, 0 }, new[] { 0, 1, 2 })));
    // For a triangle mesh, the triangle itself gives the frame: the box reaches y = 4 and the
    // frame has no y offset.
    Measurements_BoundingBox.ComputeAlongLargestFlatFace(aPart, aBox, aTrsf);
    Assert.Equal(4, aBox.MaxCorner().Y());
    Assert.Equal(0, aTrsf.Data(1, 3));

    // A cylinder of radius 10 whose X direction is at 30 degrees, in a part placed by an instance moved +100 in X.
    var aShell = new ModelData_Shell();
    var aX = new ModelData_Direction(Math.Cos(Math.PI / 6), Math.Sin(Math.PI / 6), 0);
    aShell.Append(new ModelData_Face(new ModelData_CylindricalSurface(new ModelData_Axis3Placement(new ModelData_Point(0, 0, 0), new ModelData_Direction(0, 0, 1), aX), 10), 0, 2 * Math.PI, 0, 1));
    var anAssembly = new ModelData_Assembly(new Base_UTF16String("a"));
    anAssembly.AddInstance(new ModelData_Part(new ModelData_BRepRepresentation(aShell)), new ModelData_Transformation(100, 0, 0), new Base_UTF16String("i"));
    var aModel = new ModelData_Model(new Base_UTF16String("m"));
    aModel.AddRoot(anAssembly);
    Measurements_BoundingBox.ComputeAlongLargestFlatFace(aModel, aBox, aTrsf);
    // The instance shifts the radius 10 cylinder by +100 in x, so its box starts at 100 − 10 = 90.
    Assert.Equal(90, aBox.MinCorner().X(), 9);
    Assert.Equal(10, aBox.MaxCorner().Y(), 9);
    // A null shape throws.
    Assert.ThrowsAny<Exception>(() => Measurements_BoundingBox.ComputeAlongLargestFlatFace((ModelData_Shape)null, aBox, aTrsf));
  }

  [Fact]
  public void VolumeOfHolePocketAndCountersink() {
    // Hole: π r² × depth = π × 4 × 10. Pocket: the product of its three values, 2 × 3 × 4.
    // Countersink: π r² h / 3 with r = 3 and h = 2.
    Assert.Equal(Math.PI * 4 * 10, Measurements_Volume.Compute(new Machining_Hole(2, 10, Machining_HoleType.Machining_HT_Through)), 9);
    Assert.Equal(2 * 3 * 4, Measurements_Volume.Compute(new Machining_Pocket(2, 3, 4)));
    Assert.Equal(Math.PI * 9 * 2 / 3, Measurements_Volume.Compute(new Machining_Countersink(3, 2)), 9);
  }

  [Fact]
  public void FeatureListComparatorAndHashOrderByKindThenValues() {
    var aList = new MTKBase_FeatureList();
    aList.Append(new Machining_Hole(2, 10, Machining_HoleType.Machining_HT_Through));
    aList.Append(new Machining_Hole(3, 10, Machining_HoleType.Machining_HT_Through));
    aList.Append(new Machining_Pocket(1, 1, 1));
    var aLess = new MTKBase_FeatureComparator();
    // Same kind, so the values decide: radius 2 comes before radius 3, and not the reverse.
    Assert.True(aLess.Apply(aList.Feature(0), aList.Feature(1)));
    Assert.False(aLess.Apply(aList.Feature(1), aList.Feature(0)));
    Assert.True(aLess.Apply(aList.Feature(0), aList.Feature(2)));  // "Machining_Hole" < "Machining_Pocket"
    var aHash = new MTKBase_FeatureHash();
    Assert.Equal(aHash.Apply(aList.Feature(0)), aHash.Apply(new Machining_Hole(2, 10, Machining_HoleType.Machining_HT_Through)));
    Assert.NotEqual(aHash.Apply(aList.Feature(0)), aHash.Apply(aList.Feature(1)));
    var aDefault = new Machining_Hole();  // its type reads Through without being set
    aDefault.SetRadius(2);
    aDefault.SetDepth(10);
    // Neither hole is less than the other, so the default hole with radius 2 and depth 10 set
    // compares as equal to the first one, and their hashes match.
    Assert.False(aLess.Apply(aDefault, aList.Feature(0)) || aLess.Apply(aList.Feature(0), aDefault));
    Assert.Equal(aHash.Apply(aDefault), aHash.Apply(aList.Feature(0)));
    var aShallow = new DFMMachining_DeepHoleIssue(new Machining_Hole(2, 20, Machining_HoleType.Machining_HT_Blind));
    var aDeep = new DFMMachining_DeepHoleIssue(new Machining_Hole(2, 35, Machining_HoleType.Machining_HT_Blind));
    // Issues of the same kind order by their hole: depth 20 comes before depth 35.
    Assert.True(aLess.Apply(aShallow, aDeep));
    Assert.NotEqual(aHash.Apply(aShallow), aHash.Apply(aDeep));
    // Hashing null throws.
    Assert.ThrowsAny<Exception>(() => aHash.Apply(null));
  }
}
}

/*
 * Builds a solid from a 40 x 20 plane face and a radius-3 cylinder face and runs machining tools
 * on it. The feature recognizer runs first on its own, then inside an analyzer. DFM parameter
 * objects and two issue objects follow, then a bounding box, volumes, and the ordering and hashing
 * of a feature list. Later steps reuse the hole found in the first run, so that run must report a
 * hole as its first feature.
 */
using System;

namespace evdarex.Example {

static partial class Program {
  static partial void Mtk() {
    Console.WriteLine("== machining (EvdaRexMTK)");
    // A block with a drilled hole: a 40 x 20 plane face and a cylinder of radius 3, 12 deep, on the axis through (10, 5, 0).
    var aZ = new ModelData_Direction(0, 0, 1);
    var aX = new ModelData_Direction(1, 0, 0);
    var aShell = new ModelData_Shell();
    aShell.Append(new ModelData_Face(new ModelData_Plane(new ModelData_Axis3Placement(new ModelData_Point(0, 0, 0), aZ, aX)), 0, 40, 0, 20));
    // The u range 0 to 2π makes the cylinder face a full turn around its axis.
    aShell.Append(new ModelData_Face(new ModelData_CylindricalSurface(new ModelData_Axis3Placement(new ModelData_Point(10, 5, 0), aZ, aX), 3), 0, 2 * Math.PI, 0, 12));
    var aSolid = new ModelData_Solid();
    aSolid.Append(aShell);

    var aFeatures = new Machining_FeatureRecognizer().Perform(aSolid);
    // Takes the first feature as the hole without a type check; every later use of aHole depends
    // on this.
    var aHole = Machining_Hole.Cast(aFeatures.Feature(0));
    var aLoc = aHole.Axis().Location();
    Console.WriteLine($"recognizer: {aFeatures.Size()} feature(s); hole radius {aHole.Radius()}, depth {aHole.Depth()}, axis at ({aLoc.X()}, {aLoc.Y()}, {aLoc.Z()}), {aHole.Type()}");
    // A solid with no faces gives the recognizer nothing to find, which shows what IsEmpty
    // reports.
    Console.WriteLine($"recognizer on a solid without a cylinder: empty {new Machining_FeatureRecognizer().Perform(new ModelData_Solid()).IsEmpty()}");
    var anAnalyzer = new Machining_Analyzer();
    // The analyzer runs only the tools added to it, here a single recognizer.
    anAnalyzer.AddTool(new Machining_FeatureRecognizer());
    var aData = anAnalyzer.Perform(aSolid);
    // CompareType tests the feature's type without casting it.
    Console.WriteLine($"analyzer data: empty {aData.IsEmpty()}, {aData.FeatureList().Size()} feature(s), first is a hole {Machining_Hole.CompareType(aData.FeatureList().Feature(0))}");

    var aDrilling = new DFMMachining_DrillingAnalyzerParameters();
    aDrilling.SetMaxHoleDepthToDiameterRatio(1.5);
    var aMilling = new DFMMachining_MillingAnalyzerParameters();
    aMilling.SetMaxPocketDepthToWidthRatio(3);
    var aTurning = new DFMMachining_TurningAnalyzerParameters();
    // IsAxisDefined is printed below without an axis ever being set on these parameters.
    aTurning.SetMaxTurnedPartSize(new DFMMachining_TurnedPartSize(50, 200));
    Console.WriteLine($"parameters: drilling depth/diameter {aDrilling.MaxHoleDepthToDiameterRatio()}, milling pocket depth/width {aMilling.MaxPocketDepthToWidthRatio()}, turning max length {aTurning.MaxTurnedPartSize().Length()}, axis defined {aTurning.IsAxisDefined()}");

    var anIssue = new DFMMachining_DeepHoleIssue(aHole);
    // The limit is copied from the drilling parameters, so the issue uses the same 1.5 ratio that
    // line prints.
    anIssue.SetExpectedMaxDepthToDiameterRatio(aDrilling.MaxHoleDepthToDiameterRatio());
    Console.WriteLine($"deep hole issue: expected max depth {anIssue.ExpectedMaxDepth()}, actual depth {anIssue.ActualDepth()}, hole radius {anIssue.MachiningHole().Radius()}");
    var aCorner = new DFMMachining_SmallRadiusMilledPartInternalCornerIssue();
    aCorner.SetActualRadius(0.5);
    aCorner.SetActualDepth(8);
    aCorner.SetExpectedMaxDepthToRadiusRatio(4);
    // Keeps the shell as the issue's shape; the printout checks only that it comes back non-null.
    aCorner.SetShape(aShell);
    Console.WriteLine($"internal corner issue: actual radius {aCorner.ActualRadius()}, expected min radius {aCorner.ExpectedMinRadius()}, shape kept {aCorner.Shape() != null}");

    var aBox = new ModelData_Box();
    // The box and the frame are made here and passed in for ComputeAlongLargestFlatFace to fill.
    var aFrame = new ModelData_Transformation(0, 0, 0);
    Measurements_BoundingBox.ComputeAlongLargestFlatFace(aSolid, aBox, aFrame);
    ModelData_Point aMin = aBox.MinCorner(), aMax = aBox.MaxCorner();
    Console.WriteLine($"bounding box: ({aMin.X():0.##}, {aMin.Y():0.##}, {aMin.Z():0.##}) to ({aMax.X():0.##}, {aMax.Y():0.##}, {aMax.Z():0.##})");
    Console.WriteLine($"volumes: hole {Measurements_Volume.Compute(aHole):0.##}, pocket 4 x 6 x 2 {Measurements_Volume.Compute(new Machining_Pocket(4, 6, 2))}");

    var aList = new MTKBase_FeatureList();
    aList.Append(new Machining_Pocket(4, 6, 2));
    aList.Append(aHole);
    var aLess = new MTKBase_FeatureComparator();
    var aHash = new MTKBase_FeatureHash();
    // The hole was appended second, so Feature(1) against Feature(0) asks whether the hole orders
    // before the pocket.
    Console.WriteLine($"feature list of {aList.Size()}: hole before pocket {aLess.Apply(aList.Feature(1), aList.Feature(0))}, hashes {aHash.Apply(aList.Feature(0))} / {aHash.Apply(aList.Feature(1))}");
  }
}
}

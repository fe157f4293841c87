/*
 * xUnit facts that build small model-data graphs and check how these graphs answer lookups by mask
 * or name and how they drive visitors. The helpers S and Triangle build the names and meshes that
 * the facts need. Nested visitor subclasses record each call they get into a list or counter, and
 * the fact then compares that record with the expected order or count. Each fact makes its own
 * objects, so no state passes from one fact to another.
 */
using System;
using System.Collections.Generic;
using Xunit;

namespace evdarex.Tests {

public class CoreTests {
  /// <summary>
  /// Every name and string value in these tests goes through this wrapper, so comparisons go
  /// through ToString.
  /// </summary>
  static Base_UTF16String S(string s) => new Base_UTF16String(s);
  /// <summary>
  /// Nine coordinates give three vertices, (0,0,0), (1,0,0) and (0,1,0), and the index list 0, 1, 2
  /// makes one triangle of them. Each call builds a fresh set, so two representations never share
  /// one.
  /// </summary>
  static ModelData_IndexedTriangleSet Triangle() => new ModelData_IndexedTriangleSet(new double[] { 0, 0, 0, 1, 0, 0, 0, 1, 0 }, new[] { 0, 1, 2 });

  /// <summary>
  /// The visitor records the kind of each representation in the order it is reached, which lets the
  /// test check B-rep before poly.
  /// </summary>
  class Recorder : ModelData_Part.RepresentationVisitor {
    public List<string> Seen = new List<string>();
    public override void Apply(ModelData_BRepRepresentation theRep) { Seen.Add("brep"); }
    public override void Apply(ModelData_PolyRepresentation theRep) { Seen.Add("poly"); }
  }

  /// <summary>
  /// Only the poly Apply is overridden, so the test expects the B-rep to pass through the void base
  /// with no effect and the count to end at 1.
  /// </summary>
  class PolyOnly : ModelData_Part.VoidRepresentationVisitor {
    public int Polys;
    public override void Apply(ModelData_PolyRepresentation theRep) { ++Polys; }
  }

  /// <summary>
  /// Visit records "visit" instead of a kind, so the test can tell a call routed through the
  /// fallback from a direct Apply.
  /// </summary>
  class Combined : ModelData_Part.CombinedRepresentationVisitor {
    public List<string> Seen = new List<string>();
    public override void Apply(ModelData_BRepRepresentation theRep) { Seen.Add("brep"); }
    public override void Visit(ModelData_Representation theRep) { Seen.Add("visit"); }
  }

  [Fact]
  public void PartFindsRepresentationsByMaskAndVisitsThem() {
    var aPart = new ModelData_Part(new ModelData_BRepRepresentation(new ModelData_Solid()), new ModelData_PolyRepresentation(Triangle()), S("p"));
    Assert.NotNull(aPart.BRepRepresentation());
    // The part's single poly representation is found under the fine mask, and the next line
    // expects the coarse mask to find nothing.
    Assert.NotNull(aPart.PolyRepresentation(ModelData_RepresentationMask.ModelData_RM_FineLOD));
    Assert.Null(aPart.PolyRepresentation(ModelData_RepresentationMask.ModelData_RM_CoarseLOD));
    Assert.Equal("p", aPart.Name().ToString());

    var aRecorder = new Recorder();
    aPart.Accept(aRecorder);
    Assert.Equal(new[] { "brep", "poly" }, aRecorder.Seen);
    aRecorder.Seen.Clear();
    // The mask is passed as an int and limits Accept to poly representations, so the recorder sees
    // only "poly" this time.
    aPart.Accept(aRecorder, (int)ModelData_RepresentationMask.ModelData_RM_Poly);
    Assert.Equal(new[] { "poly" }, aRecorder.Seen);

    var aVoid = new PolyOnly();
    aPart.Accept(aVoid);
    Assert.Equal(1, aVoid.Polys);

    // The poly representation is not overridden, so the combined visitor routes it to Visit.
    var aCombined = new Combined();
    aPart.Accept(aCombined);
    Assert.Equal(new[] { "brep", "visit" }, aCombined.Seen);

    // The iterator yields each representation once, so the count is 2: one B-rep and one poly.
    var anIterator = new ModelData_Part.RepresentationIterator(aPart);
    int aCount = 0;
    while (anIterator.HasNext()) { Assert.NotNull(anIterator.Next()); ++aCount; }
    Assert.Equal(2, aCount);
  }

  [Fact]
  public void LevelsOfDetailFollowTheConstructorOrder() {
    // Two poly levels follow a null B-rep here, and the test expects the second one to be found
    // under the coarse mask rather than the medium one.
    var aPart = new ModelData_Part(null, new ModelData_PolyRepresentation(Triangle()), new ModelData_PolyRepresentation(Triangle()));
    Assert.Null(aPart.PolyRepresentation(ModelData_RepresentationMask.ModelData_RM_MediumLOD));
    Assert.NotNull(aPart.PolyRepresentation(ModelData_RepresentationMask.ModelData_RM_CoarseLOD));
    // A null medium level leaves the coarse one in its place.
    aPart = new ModelData_Part(null, new ModelData_PolyRepresentation(Triangle()), null, new ModelData_PolyRepresentation(Triangle()));
    Assert.Null(aPart.PolyRepresentation(ModelData_RepresentationMask.ModelData_RM_MediumLOD));
    Assert.NotNull(aPart.PolyRepresentation(ModelData_RepresentationMask.ModelData_RM_CoarseLOD));
    // Once the representations are removed, even the general poly mask finds none.
    aPart.RemoveRepresentations();
    Assert.Null(aPart.PolyRepresentation(ModelData_RepresentationMask.ModelData_RM_Poly));
  }

  /// <summary>
  /// Each value kind has its own Apply override except the box, so the box adds no entry: eight
  /// properties give seven strings.
  /// </summary>
  class AllValues : ModelData_PropertyTable.VoidVisitor {
    public List<string> Seen = new List<string>();
    public override void Apply(Base_UTF16String n, int v) { Seen.Add($"{n}={v}"); }
    public override void Apply(Base_UTF16String n, long v) { Seen.Add($"{n}={v}"); }
    public override void Apply(Base_UTF16String n, float v) { Seen.Add($"{n}={v}"); }
    public override void Apply(Base_UTF16String n, double v) { Seen.Add($"{n}={v}"); }
    public override void Apply(Base_UTF16String n, ModelData_PropertyTable.TimeType v) { Seen.Add($"{n}={v.myValue}"); }
    public override void Apply(Base_UTF16String n, Base_UTF16String v) { Seen.Add($"{n}={v}"); }
    /// <summary>
    /// Only X is recorded, so the point (3, 4, 5) shows as "p=3".
    /// </summary>
    public override void Apply(Base_UTF16String n, ModelData_Point v) { Seen.Add($"{n}={v.X()}"); }
  }

  /// <summary>
  /// Visit receives every name whatever its value kind, so the box name is counted too, giving 8.
  /// </summary>
  class NamesOnly : ModelData_PropertyTable.CombinedVisitor {
    public List<string> Seen = new List<string>();
    public override void Visit(Base_UTF16String theName) { Seen.Add(theName.ToString()); }
  }

  [Fact]
  public void PropertyTableAddsFindsAndVisitsEachKind() {
    var t = new ModelData_PropertyTable();
    // 9007199254740993 is 2^53 + 1, which a double cannot hold exactly, so the long lookup later
    // compares equal only if the value is never rounded through a double.
    t.Add(S("i"), 1); t.Add(S("l"), 9007199254740993L); t.Add(S("f"), 1.5f); t.Add(S("d"), 2.5);
    t.Add(S("t"), new ModelData_PropertyTable.TimeType(7)); t.Add(S("s"), S("steel")); t.Add(S("p"), new ModelData_Point(3, 4, 5));
    t.Add(S("b"), new ModelData_Box());
    Assert.Equal(8u, t.Size());
    // A refused call adds nothing.
    Assert.Throws<ApplicationException>(() => t.Add(null, 5));
    // The cast selects the overload that merges another table instead of a name and value pair.
    Assert.Throws<ApplicationException>(() => t.Add((ModelData_PropertyTable)null));
    Assert.Equal(8u, t.Size());

    // The value-type results start at zero and come back through ref, so a found value must
    // overwrite them.
    int i = 0; long l = 0; float f = 0; double d = 0;
    Assert.True(t.FindProperty(S("i"), ref i)); Assert.Equal(1, i);
    Assert.True(t.FindProperty(S("l"), ref l)); Assert.Equal(9007199254740993L, l);
    Assert.True(t.FindProperty(S("f"), ref f)); Assert.Equal(1.5f, f);
    Assert.True(t.FindProperty(S("d"), ref d)); Assert.Equal(2.5, d);
    // For time, text and point, the result is written into the object passed in: aText starts
    // empty and ends as "steel", and aPoint ends with Y equal to 4.
    var aTime = new ModelData_PropertyTable.TimeType(); Assert.True(t.FindProperty(S("t"), aTime)); Assert.Equal(7L, aTime.myValue);
    var aText = S(""); Assert.True(t.FindProperty(S("s"), aText)); Assert.Equal("steel", aText.ToString());
    var aPoint = new ModelData_Point(0, 0, 0); Assert.True(t.FindProperty(S("p"), aPoint)); Assert.Equal(4, aPoint.Y());
    // The box is only checked for being found, and its contents are not compared.
    Assert.True(t.FindProperty(S("b"), new ModelData_Box()));
    // A missing name, or a value of another kind, is not found.
    Assert.False(t.FindProperty(S("missing"), ref d));
    Assert.False(t.FindProperty(S("i"), ref d));
    Assert.False(t.HasProperty(S("missing")));

    var aVisitor = new AllValues();
    t.Accept(aVisitor);
    // The entries come in insertion order, and the box between "p" and the end is absent because
    // AllValues has no override for it.
    Assert.Equal(new[] { "i=1", "l=9007199254740993", "f=1.5", "d=2.5", "t=7", "s=steel", "p=3" }, aVisitor.Seen);
    var aNames = new NamesOnly();
    t.Accept(aNames);
    Assert.Equal(8, aNames.Seen.Count);

    Assert.True(t.Remove(S("i")));
    // The second Remove finds nothing, because the first one already took "i".
    Assert.False(t.Remove(S("i")));
    t.Clear();
    Assert.True(t.IsEmpty());
  }

  [Fact]
  public void PixMapKeepsSizeFormatAndBytes() {
    var aBytes = new ModelData_ByteList();
    for (int i = 0; i < 16; ++i) aBytes.Append((byte)i);
    // A 2 by 2 image at 4 bytes per RGBA32 pixel needs 4 × 4 = 16 bytes, which matches the bytes 0
    // to 15 given above, so element 15 holds 15 and index 16 throws.
    var aPixMap = new ModelData_PixMap(aBytes, 2, 2, ModelData_PixelFormat.Format_RGBA32);
    Assert.Equal(2u, aPixMap.Width());
    Assert.Equal(2u, aPixMap.Height());
    Assert.Equal(ModelData_PixelFormat.Format_RGBA32, aPixMap.PixelFormat());
    Assert.Equal(16u, aPixMap.PixelDataSize());
    Assert.Equal((byte)15, aPixMap.PixelData().Element(15));
    Assert.Throws<ApplicationException>(() => aPixMap.PixelData().Element(16));
    Assert.Throws<ApplicationException>(() => new ModelData_PixMap(aBytes, -1, 2, ModelData_PixelFormat.Format_RGB24));
    // A 3 by 2 image at 3 bytes per RGB24 pixel would need 18 bytes, and only 16 are given, so the
    // test expects a throw.
    Assert.Throws<ApplicationException>(() => new ModelData_PixMap(aBytes, 3, 2, ModelData_PixelFormat.Format_RGB24));
  }

  [Fact]
  public void PolyShapeListAppendsCountsAndReturnsNullPastTheEnd() {
    var aList = new ModelData_PolyShapeList();
    aList.Append(Triangle());
    aList.Append(Triangle());
    // The null append leaves the size at 2, and Element(2), one past the end, is expected to give
    // null rather than throw.
    aList.Append(null);
    Assert.Equal(2u, aList.Size());
    Assert.NotNull(aList.Element(1));
    Assert.Null(aList.Element(2));
  }

  /// <summary>
  /// The qualifier attribute has no override here, so each counter should end at 1.
  /// </summary>
  class RangeCounter : ModelData_PMISemanticAttributeVoidVisitor {
    public int Ranges, Datums;
    public override void Apply(ModelData_PMIRangeAttribute a) { ++Ranges; }
    public override void Apply(ModelData_PMIDatumRefAttribute a) { ++Datums; }
  }

  [Fact]
  public void PmiVoidVisitorGetsEachAttributeItOverrides() {
    var v = new RangeCounter();
    new ModelData_PMIRangeAttribute().Accept(v);
    new ModelData_PMIDatumRefAttribute().Accept(v);
    new ModelData_PMIQualifierAttribute().Accept(v);
    Assert.Equal(1, v.Ranges);
    Assert.Equal(1, v.Datums);
  }

  /// <summary>
  /// Each VisitEnter returns true so that the walk goes into the children, and the expected
  /// sequence shows the part named after each instance.
  /// </summary>
  class Walker : ModelData_Model.VoidElementVisitor {
    public List<string> Seen = new List<string>();
    public override void Apply(ModelData_Part p) { Seen.Add("part " + p.Name()); }
    public override bool VisitEnter(ModelData_Instance i) { Seen.Add("instance " + i.Name()); return true; }
    public override bool VisitEnter(ModelData_Assembly a) { Seen.Add("assembly " + a.Name()); return true; }
  }

  [Fact]
  public void ModelWalksAssembliesAndVisitsSharedPartsOnceWhenUnique() {
    var aPart = new ModelData_Part(S("bolt"));
    var anAssembly = new ModelData_Assembly(S("frame"));
    // One part is added twice under instance names "a" and "b", and the two instances differ only
    // in their transformation arguments.
    anAssembly.AddInstance(aPart, new ModelData_Transformation(0, 0, 0), S("a"));
    anAssembly.AddInstance(aPart, new ModelData_Transformation(5, 0, 0), S("b"));
    var aModel = new ModelData_Model(S("m"));
    aModel.AddRoot(anAssembly);
    var w = new Walker();
    aModel.Accept(w);
    Assert.Equal(new[] { "assembly frame", "instance a", "part bolt", "instance b", "part bolt" }, w.Seen);
    var u = new Walker();
    // The unique wrapper still reports instance "b" but skips the second visit of the shared part,
    // so five entries drop to four.
    aModel.Accept(new ModelData_SceneGraphElementUniqueVisitor(u));
    Assert.Equal(new[] { "assembly frame", "instance a", "part bolt", "instance b" }, u.Seen);
  }
}
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace evdarex
{
  // Converts ModelData_BRepRepresentation to Eyeshot B-Rep representation
  class EyeshotModelWG_BRepRepresentationConverter
  {
    // Converts ModelData_BRepRepresentation to Eyeshot
    public static Block Convert (ModelData_BRepRepresentation theRep, Eyeshot_EntityFactoryContext theContext)
    {
      ModelData_BodyList aList = theRep.Get ();
      if (aList is null) return null;

      List<Brep> aBrepList = new List<Brep> ();
      for (uint aBodyIndex = 0; aBodyIndex < aList.Size (); ++aBodyIndex)
      {
        ModelData_Body aBody = aList.Element (aBodyIndex);
        Brep aBrep = Convert (aBody, theContext, theRep);
        // Bodies that produce no faces are skipped without being added to the block.
        if (aBrep is not null) 
        { 
          aBrepList.Add (aBrep);

          // Appearance should be applied after creating Brep because
          // of color assembly inconsistency to the top face color
          EyeshotWG_AppearanceHelper.ApplyAppearance (aBrep, 
            theContext.AddAppearance (theRep.Appearance (aBody)));
        }
      }
      // A representation with no convertible body yields no block and registers nothing in the
      // context.
      if (aBrepList.Count == 0)
        return null;

      Block aBlock = new Block (Eyeshot_EntityFactoryHelper.ObjectName (theRep, "BRepPrs"));
      aBlock.Entities.AddRange (aBrepList);

      // The block is registered under the representation so later lookups for the same
      // representation can find it.
      theContext.AddBlock (aBlock, theRep);

      return aBlock;
    }

    // Converts ModelData_Body to Eyeshot Brep
    static Brep Convert (ModelData_Body theSource, Eyeshot_EntityFactoryContext theContext, ModelData_BRepRepresentation theParentRep)
    {
      List<ModelData_Face> aFaceList = Faces (theSource);

      List<Brep.Face> aBrepFaceList = new List<Brep.Face> ();
      // A fresh context per body, so vertex and edge indices are local to this Brep and start at
      // zero.
      BRepContext aBRepContext = new BRepContext ();
      foreach (ModelData_Face aFace in aFaceList)
      {
        Brep.Face aBrepFace = Convert (aFace, aBRepContext);
        if (aBrepFace is null) continue;

        // Face colour is applied only when the face has its own appearance; otherwise the body
        // appearance applied later gives the colour.
        ModelData_Appearance anAppearance = theParentRep.Appearance (aFace);
        if (anAppearance is not null)
          aBrepFace.Color = theContext.AddAppearance (anAppearance).Color.Value;

        aBrepFaceList.Add (aBrepFace);
      }

      if (aBrepFaceList.Count <= 0) return null;

      // The vertex and edge arrays are taken only after all faces are converted, because face
      // conversion keeps adding to them.
      Point3D[] aVertexPoints = aBRepContext.Vertices ().ToArray ();
      // Tolerance in model units, passed to the Brep constructor.
      const double aTolerance = 0.001;
      return new Brep (aVertexPoints, 
        aBRepContext.Edges ().ToArray (), 
        aBrepFaceList.ToArray (),
        (Brep.Face[][]) null, false, aTolerance);
    }

    // Converts ModelData_Face to Eyeshot Brep.Face
    static Brep.Face Convert (ModelData_Face theSource, BRepContext theContext)
    {
      ModelData_Box2d aBox = new ModelData_Box2d ();
      ModelAlgo_BoundingBox.Compute (theSource, aBox);
      // UV bounds are ordered minimum U, maximum U, minimum V, maximum V, and bound the surface
      // the converter creates.
      double[] aUVBounds = new double[] {aBox.MinCorner ().X (), aBox.MaxCorner ().X (), 
                                         aBox.MinCorner ().Y (), aBox.MaxCorner ().Y ()};

      bool anIsRev = false;
      AnalyticSurf aSurface = EyeshotModelWG_GeometryConverter
        .ConvertSurface (theSource.Surface (), out anIsRev, aUVBounds);

      List<Brep.Loop> aLoopList = new List<Brep.Loop> ();
      foreach (ModelData_Wire aWire in Wires (theSource))
      {
        Brep.Loop aBrepLoop = Convert (aWire, theContext);
        if (aBrepLoop is not null)
          aLoopList.Add (aBrepLoop);
      }
      if (aLoopList.Count <= 0) return null;

      // The face's reversal flag is the model orientation combined with any reversal the surface
      // converter introduced, so a reversed face on a reversed surface comes out not reversed.
      bool anIsReversedFace = 
        (theSource.Orientation ().ToBool () != anIsRev);

      return new Brep.Face (aSurface, aLoopList.ToArray (), anIsReversedFace);
    }

    // Converts ModelData_Wire to Eyeshot Brep.Loop
    static Brep.Loop Convert (ModelData_Wire theSource, BRepContext theContext)
    {
      List<Brep.OrientedEdge> aOrEdgeList = new List<Brep.OrientedEdge> ();
      foreach (ModelData_Edge aEdge in Edges (theSource))
      {
        Brep.OrientedEdge anOrEdge = Convert (aEdge, theContext, theSource.Orientation ());
        // One missing edge drops the whole loop, because a loop with a gap cannot close; the face
        // then loses that boundary, and a face with no loops left is skipped.
        if (anOrEdge.CurveIndex < 0)
        { 
          aOrEdgeList.Clear ();
          break; 
        }
        aOrEdgeList.Add (anOrEdge);
      }
      
      Brep.Loop aLoop = null;
      if (aOrEdgeList.Count > 0)
      {
        aLoop = new Brep.Loop (aOrEdgeList.ToArray (), 
          theSource.Orientation ().ToBool ());
      }
      return aLoop;
    }

    // Converts ModelData_Edge to Eyeshot Brep.OrientedEdge
    static Brep.OrientedEdge Convert (ModelData_Edge theSource,
      BRepContext theContext, ModelData_ShapeOrientation theParentSense)
    {
      if (theSource is null)
        return new Brep.OrientedEdge (-1, true);

      // Edges are deduplicated ignoring orientation, so an edge shared by two faces gets one
      // index, and the Brep sees the faces as connected.
      int aCurveIndex = theContext.Add (theSource);
      // Orientation XOR gives the edge's direction within the loop: an edge reversed inside a
      // reversed wire runs forward again. Wire and edge senses must both be taken into account, or
      // shared edges would run the same way in both adjoining faces.
      ModelData_ShapeOrientation aRevSense = theSource.Orientation () ^ theParentSense;

      return new Brep.OrientedEdge (aCurveIndex, aRevSense.ToBool ());
    }

    // Get list of shapes of type Face for the given theShape
    static List<ModelData_Face> Faces (ModelData_Shape theSource)
    {
      return SubShapes (theSource, ModelData_ShapeType.FACE)
        .ConvertAll<ModelData_Face>((ModelData_Shape theShape) => { return ModelData_Face.Cast (theShape); });
    }

    // Get list of shapes of type Wire for the given theShape
    static List<ModelData_Wire> Wires (ModelData_Face theSource)
    {
      List<ModelData_Shape> aSubShapes = SubShapes (theSource, ModelData_ShapeType.WIRE);
      List<ModelData_Wire> aResult = new List<ModelData_Wire> ();
      // The outer wire is moved to the front so it becomes the first loop of the face; inner wires
      // keep their iteration order after it.
      ModelData_Wire anOuterWire = theSource.OuterWire ();
      ModelData_UnorientedShapeEqual anUnorientedShapeEqual = new ModelData_UnorientedShapeEqual ();
      foreach (ModelData_Shape aSubShape in aSubShapes)
      {
        // Orientation-insensitive comparison, since the iterated wire may carry a different
        // orientation than OuterWire returns.
        if (anUnorientedShapeEqual.Equals (aSubShape, anOuterWire))
          aResult.Insert (0, ModelData_Wire.Cast (aSubShape));
        else
          aResult.Add (ModelData_Wire.Cast (aSubShape));
      }
      return aResult;
    }

    // Get list of shapes of type Edge for the given theShape
    static List<ModelData_Edge> Edges (ModelData_Wire theSource)
    {
      return SubShapes (theSource, ModelData_ShapeType.EDGE)
        .ConvertAll<ModelData_Edge> ((ModelData_Shape theShape) => { return ModelData_Edge.Cast (theShape); });
    }

    // Get list of sub-shapes of the given type for the given theShape
    static List<ModelData_Shape> SubShapes (ModelData_Shape theSource, ModelData_ShapeType theType)
    {
      List<ModelData_Shape> aResult = new List<ModelData_Shape> ();
      ModelData_Shape.Iterator anIterator = new ModelData_Shape.Iterator (theSource, theType);
      while (anIterator.HasNext ())
      {
        ModelData_Shape aShape = anIterator.Next ();
        // Null sub-shapes are skipped, so callers never see null entries.
        if (aShape is not null)
          aResult.Add (aShape);
      }
      return aResult;
    }

    // BRep context for parsing a particular shape of type Face
    private class BRepContext
    {
      public BRepContext ()
      {
        myVertexList = new List<Brep.Vertex> ();
        // Keys are compared without regard to orientation, so a vertex reached through differently
        // oriented edges maps to one index.
        myVertexMap = new Dictionary<ModelData_Vertex, int> (new VertexComparer ());
        myEdgeList = new List<Brep.Edge> ();
        myEdgeMap = new Dictionary<ModelData_Edge, int> (new ShapeComparer ());
      }

      // Collect Vertex to context and get index of it in the list
      public int Add (ModelData_Vertex theVertex)
      {
        if (theVertex is null)
          return -1;

        Brep.Vertex anEyeshotVertex = new Brep.Vertex (
          theVertex.Point ().X (),
          theVertex.Point ().Y (),
          theVertex.Point ().Z ());

        int anIndex = -1;

        // A new Brep vertex is built even when the vertex is already known; it is only stored the
        // first time.
        if (myVertexMap.ContainsKey (theVertex))
          anIndex = myVertexMap[theVertex];
        else
        {
          anIndex = myVertexList.Count;
          myVertexList.Add (anEyeshotVertex);
          myVertexMap.Add (theVertex, anIndex);
        }

        return anIndex;
      }

      // Get Eyeshot Vertex by index
      public Brep.Vertex Vertex (int theIndex)
      {
        if (theIndex < 0 || theIndex >= myVertexList.Count)
          return null;
        else
          return myVertexList[theIndex];
      }

      // Get list of Eyeshot Vertexes in the context
      public List<Brep.Vertex> Vertices ()
      {
        return myVertexList;
      }

      // Collect Edge to context and get index of it in the list
      public int Add (ModelData_Edge theEdge)
      {
        if (theEdge is null)
          return -1;

        int anIndex = -1;
        if (myEdgeMap.ContainsKey (theEdge))
        {
          anIndex = myEdgeMap[theEdge];
          return anIndex;
        }

        // Vertices are added before the edge is built, so the edge can store their indices; an
        // edge seen a second time returned early above and adds no vertices.
        int aStartVertexIndex = Add (theEdge.StartVertex ());
        int anEndVertexIndex = Add (theEdge.EndVertex ());

        Brep.Edge anEyeshotEdge = null;
        if(theEdge.IsDegenerated() == true)
        {
        // limitation of eyeshot Brep/Edge, we can not construct a Brep with a
        // curve and index to degenarated vertices - therefore we return a
        // straight line as placeholder for a brep edge
          Line aLine = new Line(new Segment3D(Vertex(aStartVertexIndex), Vertex(anEndVertexIndex)));
          anEyeshotEdge = new Brep.Edge(aLine, aStartVertexIndex, anEndVertexIndex);
        }
        else
        {
          // The curve call fills in the parameter range, and the converted curve is trimmed to it;
          // both values must be read after that call.
          double aCurveStartParam = .0, aCurveEndParam = .0;
          anEyeshotEdge = new Brep.Edge (
            EyeshotModelWG_GeometryConverter.ConvertCurve (
              theEdge.Curve (ref aCurveStartParam, ref aCurveEndParam),
              aCurveStartParam, aCurveEndParam),
            aStartVertexIndex, anEndVertexIndex);
        }

        anIndex = myEdgeList.Count;
        myEdgeList.Add (anEyeshotEdge);
        myEdgeMap.Add (theEdge, anIndex);

        return anIndex;
      }

      // Get Eyeshot Edge by index
      public Brep.Edge Edge (int theIndex)
      {
        if (theIndex < 0 || theIndex >= myEdgeList.Count)
          return null;
        else
          return myEdgeList[theIndex];
      }

      // Get list of Eyeshot Edges in the context
      public List<Brep.Edge> Edges ()
      {
        return myEdgeList;
      }

      // Dictionaries make it easier to decide whether should add new Eyeshot object
      private List<Brep.Vertex> myVertexList;
      private Dictionary<ModelData_Vertex, int> myVertexMap;
      private List<Brep.Edge> myEdgeList;
      private Dictionary<ModelData_Edge, int> myEdgeMap;

      // To properly compare Vertex objects, which are independent of Orientation
      private class VertexComparer : ModelData_UnorientedShapeEqual { }
      // To properly compare Edge objects, which are independent of Orientation
      private class ShapeComparer : ModelData_UnorientedShapeEqual { }
    }
  }
}

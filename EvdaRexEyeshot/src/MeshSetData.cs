/*
 * Repacks indexed mesh data into Eyeshot entities. The abstract base copies the vertex set into
 * Point3D objects, as PointRGB when a color is present, and the subclasses add topology. The
 * triangle set reads normals, UVs and per-face indices and builds a Mesh whose nature type follows
 * which data exist. The line set splits the shared vertex list into consecutive runs, one
 * LinearPath per polyline. The base constructor runs first, so subclasses can rely on myVertices
 * and HasColors, and myAppearance must be assigned before Entities is called.
 */
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace evdarex
{
    // base mesh set abstraction
    internal abstract class MeshSetData
    {
        // collect vertices
        public MeshSetData(ModelData_PolyVertexSet theSet)
        {
            // An empty set leaves myVertices null, which HasVertices, HasColors and GetVertex all
            // treat as having no data.
            if(!theSet.IsEmpty())
            {
                // have colors
                bool aHaveColors=theSet.HasColors();
                // vertices
                myVertices=new List<devDept.Geometry.Point3D>(theSet.NumberOfVertices());
                for(int aVertexIndex=0; aVertexIndex<theSet.NumberOfVertices(); ++aVertexIndex)
                {
                    // get coordinate
                    ModelData_Point aVertex=theSet.Coordinate(aVertexIndex);
                    // color
                    System.Drawing.Color aColor=(aHaveColors && aVertexIndex<theSet.NumberOfColors())?EyeshotWG_AppearanceHelper.Convert(theSet.Color(aVertexIndex)):System.Drawing.Color.Empty;
                    // add to the collection
                    myVertices.Add(CreateVertex(aVertex.X(), aVertex.Y(), aVertex.Z(), aColor));
                }
            }
        }

        /// <summary>
        /// Returns null for an index at or past the end, or when there are no vertices.
        /// </summary>
        public devDept.Geometry.Point3D GetVertex(int theIndex)
        {
            devDept.Geometry.Point3D aVertex=null;
            if(myVertices!=null && theIndex<myVertices.Count)
            {
                aVertex=myVertices[theIndex];
            }
            return aVertex;
        }

        /// <summary>
        /// Reads the color back from a PointRGB vertex at full opacity; plain vertices give
        /// Color.Empty.
        /// </summary>
        public System.Drawing.Color GetColor(int theIndex)
        {
            System.Drawing.Color aColor=System.Drawing.Color.Empty;
            devDept.Geometry.Point3D aVertex=GetVertex(theIndex);
            if(aVertex!=null && aVertex is devDept.Geometry.PointRGB)
            {          
                devDept.Geometry.PointRGB aColorVertex=(devDept.Geometry.PointRGB)aVertex;
                aColor=System.Drawing.Color.FromArgb(aColorVertex.R, aColorVertex.G, aColorVertex.B);
            }
            return aColor;
        }

        // check have vertices
        public bool HasVertices()
        {
            return myVertices!=null && myVertices.Count>0;
        }

        // check have colors
        public bool HasColors()
        {
            // Only the first vertex is checked, so a set whose first vertex has no color counts as
            // colorless even if later ones have colors.
            return myVertices!=null && myVertices.Count>0 && myVertices[0] is devDept.Geometry.PointRGB;
        }

        // create vertex
        protected static devDept.Geometry.Point3D CreateVertex(double theX, double theY, double theZ, System.Drawing.Color theColor)
        {
            // An empty color selects plain Point3D, which is how color presence is recorded per
            // vertex.
            if(!theColor.IsEmpty)
            {
                return new devDept.Geometry.PointRGB(theX, theY, theZ, theColor);
            }
            else
            {
                return new devDept.Geometry.Point3D(theX, theY, theZ);
            }
        }

        // convert to entities
        public abstract List<Entity> Entities();

        // appearance
        public AppearanceObject myAppearance;
        // vertices 
        public List<devDept.Geometry.Point3D> myVertices;
    }

    // triangle set repack
    internal class MeshTriangleSetData : MeshSetData
    {
        public MeshTriangleSetData(ModelData_IndexedTriangleSet theSet) : base(theSet)
        {
            // The base constructor has already filled myVertices; normals and UVs must be read
            // here, before MeshNatureType runs, because it decides from them.
            if(!theSet.IsEmpty())
            {
                // normals
                if(theSet.HasNormals())
                {
                    myNormals=new List<devDept.Geometry.Vector3D>(theSet.NumberOfNormals());
                    for(int aNormalIndex=0; aNormalIndex<theSet.NumberOfNormals(); ++aNormalIndex)
                    {
                        // get normal
                        ModelData_Vectorf aNormal=theSet.Normal(aNormalIndex);
                        // add to the collection
                        myNormals.Add(new devDept.Geometry.Vector3D(aNormal.X(), aNormal.Y(), aNormal.Z()));
                    }
                }

                // uv coords
                if(theSet.HasUVCoordinates())
                {
                    // UV coordinates are narrowed from double to float for PointF.
                    myUVCoords=new List<System.Drawing.PointF>(theSet.NumberOfUVCoordinates());
                    for(int anUVCoordIndex=0; anUVCoordIndex<theSet.NumberOfUVCoordinates(); ++anUVCoordIndex)
                    {
                        // get uv coordinate
                        ModelData_Point2d anUVCoord=theSet.UVCoordinate(anUVCoordIndex);
                        // add to the collection
                        myUVCoords.Add(new System.Drawing.PointF((float)anUVCoord.X(), (float)anUVCoord.Y()));
                    }
                }

                // mesh type
                devDept.Eyeshot.Entities.Mesh.natureType aMeshType=MeshNatureType();

                // triangle data
                int aFacesCount=theSet.NumberOfFaces();
                // One IndexTriangle per face; the mesh type is fixed before the loop, so all
                // triangles share one triangle subclass.
                myElements=new List<devDept.Geometry.IndexTriangle>(aFacesCount);
                for(int aFaceIndex=0; aFaceIndex<aFacesCount; ++aFaceIndex)
                {
                    // triangle data
                    List<TriangleVertexData> aFaceData=new List<TriangleVertexData>(3);
                    for(int aVertexIndex=0; aVertexIndex<3; ++aVertexIndex)
                    {
                        TriangleVertexData aTriangleVertexData=new TriangleVertexData();
                        aTriangleVertexData.VertexIndex=theSet.CoordinateIndex(aFaceIndex, aVertexIndex);
                        // Indices for data the set lacks are set to 0, and the chosen triangle
                        // type does not use them.
                        aTriangleVertexData.NormalIndex=HasNormals()?theSet.NormalIndex(aFaceIndex, aVertexIndex):0;
                        aTriangleVertexData.UVCoordIndex=HasUVCoords()?theSet.UVCoordinateIndex(aFaceIndex, aVertexIndex):0;
                        aTriangleVertexData.ColorIndex=HasColors()?theSet.ColorIndex(aFaceIndex, aVertexIndex):0;
                        // add to the data
                        aFaceData.Add(aTriangleVertexData);
                    }
                    myElements.Add(CreateTriangle(aFaceData, aMeshType));
                }
            }
        }

        // check have normals
        public bool HasNormals()
        {
            return myNormals!=null && myNormals.Count>0;
        }

        // check have uv coords
        public bool HasUVCoords()
        {
            return myUVCoords!=null && myUVCoords.Count>0;
        }

        // create entity
        public devDept.Eyeshot.Entities.Mesh MeshEntity()
        {
            // No faces, or an empty set, yields null.
            if(myElements==null || myElements.Count==0)
            {
                return null;
            }
            // The nature type is recomputed from the same data, so it matches the triangle
            // subclasses built in the constructor.
            devDept.Eyeshot.Entities.Mesh aMesh=new devDept.Eyeshot.Entities.Mesh(MeshNatureType());
            // Arrays are taken from the lists at call time; normals and UVs are set only when
            // present, matching the nature type.
            aMesh.Vertices=myVertices.ToArray();
            aMesh.Triangles=myElements.ToArray();
            if(HasNormals())
            {
                aMesh.Normals=myNormals.ToArray();
            }
            if(HasUVCoords())
            {
                aMesh.TextureCoords=myUVCoords.ToArray();
            }
            // apply appearance
            EyeshotWG_AppearanceHelper.ApplyAppearance(aMesh, myAppearance);
            return aMesh;
        }

        // convert to entities
        public override List<Entity> Entities()
        {
            // With no triangles the list holds one null entry, not zero entries.
            return new List<Entity>(){ MeshEntity() };
        }

        // triangle vertex data
        public class TriangleVertexData
        {
            /// vertex index
            public int VertexIndex { get; set;}
            /// normal index
            public int NormalIndex { get; set; }
            /// index of uv coord
            public int UVCoordIndex { get; set; }
            /// vertex colour index
            public int ColorIndex { get; set; }
        }

        // triangle mesh type
        private devDept.Eyeshot.Entities.Mesh.natureType MeshNatureType()
        {
            // Normals select a Smooth family, and UVs take precedence over colors, e.g. normals
            // plus UVs plus colors give RichSmooth; with no normals, UVs or colors the result is
            // Plain.
            devDept.Eyeshot.Entities.Mesh.natureType aType=devDept.Eyeshot.Entities.Mesh.natureType.Plain;
            if(HasNormals())
            {
                if(HasUVCoords())
                {
                    aType=devDept.Eyeshot.Entities.Mesh.natureType.RichSmooth;
                }
                else
                {
                    if(HasColors())
                    {
                        aType=devDept.Eyeshot.Entities.Mesh.natureType.MulticolorSmooth;
                    }
                    else
                    {
                        aType=devDept.Eyeshot.Entities.Mesh.natureType.Smooth;
                    }
                }
            }
            else
            {
                if(HasUVCoords())
                {
                    aType=devDept.Eyeshot.Entities.Mesh.natureType.Rich;
                }
                else
                {
                    if(HasColors())
                    {
                        aType=devDept.Eyeshot.Entities.Mesh.natureType.MulticolorPlain;
                    }
                    else
                    {
                        aType=devDept.Eyeshot.Entities.Mesh.natureType.Plain;
                    }
                }
            }

            return aType;
        }

        // create triangle
        private devDept.Geometry.IndexTriangle CreateTriangle(System.Collections.Generic.List<TriangleVertexData> theData, devDept.Eyeshot.Entities.Mesh.natureType theType)
        {
            // The constructor always passes three entries, so the null path is not reached from
            // it.
            if(theData.Count<3)
            {
                return null;
            }
            devDept.Geometry.IndexTriangle aTriangle=null;
            switch(theType)
            {
                case devDept.Eyeshot.Entities.Mesh.natureType.Plain:
                case devDept.Eyeshot.Entities.Mesh.natureType.MulticolorPlain:
                // Plain and MulticolorPlain both use bare vertex indices; per-vertex colors live
                // on the PointRGB vertices, not on the triangle.
                aTriangle=new devDept.Geometry.IndexTriangle(theData[0].VertexIndex, theData[1].VertexIndex, theData[2].VertexIndex);
                break;
                case devDept.Eyeshot.Entities.Mesh.natureType.ColorPlain:
                aTriangle=new devDept.Geometry.ColorTriangle(theData[0].VertexIndex, theData[1].VertexIndex, theData[2].VertexIndex, GetColor(theData[0].ColorIndex));
                break;
                case devDept.Eyeshot.Entities.Mesh.natureType.Rich:
                // Rich triangles carry each corner's UV index next to its vertex index.
                aTriangle=new devDept.Geometry.RichTriangle(theData[0].VertexIndex, theData[1].VertexIndex, theData[2].VertexIndex, theData[0].UVCoordIndex, theData[1].UVCoordIndex, theData[2].UVCoordIndex);
                break;
                case devDept.Eyeshot.Entities.Mesh.natureType.Smooth:
                case devDept.Eyeshot.Entities.Mesh.natureType.MulticolorSmooth:
                // Smooth triangles pair each vertex index with its own normal index, since normals
                // are indexed separately from coordinates.
                aTriangle=new devDept.Geometry.SmoothTriangle(theData[0].VertexIndex,theData[1].VertexIndex, theData[2].VertexIndex, theData[0].NormalIndex, theData[1].NormalIndex, theData[2].NormalIndex);
                break;
                case devDept.Eyeshot.Entities.Mesh.natureType.ColorSmooth:
                aTriangle=new devDept.Geometry.ColorSmoothTriangle(theData[0].VertexIndex, theData[1].VertexIndex, theData[2].VertexIndex, theData[0].NormalIndex, theData[1].NormalIndex, theData[2].NormalIndex, GetColor(theData[0].ColorIndex));
                break;
                case devDept.Eyeshot.Entities.Mesh.natureType.RichSmooth:
                // RichSmooth carries vertex, normal and UV indices for all three corners.
                aTriangle=new devDept.Geometry.RichSmoothTriangle(theData[0].VertexIndex, theData[1].VertexIndex, theData[2].VertexIndex, theData[0].NormalIndex, theData[1].NormalIndex, theData[2].NormalIndex, theData[0].UVCoordIndex, theData[1].UVCoordIndex, theData[2].UVCoordIndex);
                break;
            }
            return aTriangle;
        }

        // triangles
        public List<devDept.Geometry.IndexTriangle> myElements;
        // normals
        public List<devDept.Geometry.Vector3D> myNormals;
        // uv coords
        public List<System.Drawing.PointF> myUVCoords;
    }

    // line set repack
    internal class MeshLineSetData : MeshSetData
    {
        public MeshLineSetData(ModelData_PolyLineSet theSet) : base(theSet)
        {
            // lines
            myLines=new List<System.Collections.Generic.List<int>>();
            // myLines is created before the empty check, so LinearPaths can iterate it even for an
            // empty set.
            if(!theSet.IsEmpty())
            {
                // A running counter numbers vertices across polylines, so polylines of 3 and 2
                // points get indices [0,1,2] and [3,4]; this matches a vertex set that stores
                // polylines back to back in order.
                int aVertexIndex=0;
                int aLinesCount=theSet.NumberOfPolyLines();
                for(int aLineIndex=0; aLineIndex<aLinesCount; ++aLineIndex)
                {
                    // polyline data
                    List<int> aPolyLineData=new List<int>();
                    int aPointsOnPolyLineCount=theSet.NumberOfVertices(aLineIndex);
                    for(int aVertexOnPolyLineIndex=0; aVertexOnPolyLineIndex<aPointsOnPolyLineCount; ++aVertexOnPolyLineIndex)
                    {
                        // set in the polyline
                        aPolyLineData.Add(aVertexIndex);
                        aVertexIndex+=1;
                    }
                    myLines.Add(aPolyLineData);
                }
            }
        }

        // linear path
        public List<devDept.Eyeshot.Entities.LinearPath> LinearPaths()
        {
            List<devDept.Eyeshot.Entities.LinearPath> aLinearPaths=new List<devDept.Eyeshot.Entities.LinearPath>();
            foreach(List<int> aVertexIndices in myLines)
            {
                List<devDept.Geometry.Point3D> aVertices=new List<devDept.Geometry.Point3D>();
                foreach(int aVertexIndex in aVertexIndices)
                {
                    aVertices.Add(GetVertex(aVertexIndex));
                }
                // Polylines with no points produce no path; appearance is applied to each path
                // after it is added.
                if(aVertices.Count>0)
                {
                    LinearPath aLine=new LinearPath(aVertices);
                    // add to the array
                    aLinearPaths.Add(aLine);
                    // appearance
                    EyeshotWG_AppearanceHelper.ApplyAppearance(aLine, this.myAppearance);
                }
            }
            return aLinearPaths;
        }

        public override List<Entity> Entities()
        {
            // Copies the LinearPaths into an Entity list, which is empty when there are no
            // polylines.
            List<LinearPath> aLines=LinearPaths();
            List<Entity> aEntities=new List<Entity>();
            foreach(LinearPath aLine in aLines)
            {
                aEntities.Add(aLine);
            }
            return aEntities;
        }

        // lines are vertex indices 
        public  System.Collections.Generic.List<System.Collections.Generic.List<int>> myLines;
    }
}

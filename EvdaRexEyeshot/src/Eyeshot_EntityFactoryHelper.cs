/*
 * Converts between the evdarex model data types and Eyeshot geometry, and reads import settings
 * from Eyeshot_EntityFactoryParameters. The geometric converters map null to null, or to the
 * identity for transformations, so optional values pass through unchanged. The parameter helpers
 * all derive from one representation mask, which sets the meshing granularity and decides whether
 * polygonal and B-rep data are imported; both can be enabled at once.
 */
using System;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace evdarex
{
    internal static class Eyeshot_EntityFactoryHelper
    {

        public static Transformation ConvertTransformation(ModelData_Transformation theSource)
        {
            Transformation aDest = new Identity();
            if (theSource != null)
            {
                // Copies only the top three rows, which hold the linear part and the translation;
                // the bottom row keeps its values from the Identity start.
                for (int k = 0; k < 3; k++)
                    for (int m = 0; m < 4; m++)
                        aDest[k, m] = theSource.Data(k, m);
            }
            return aDest;
        }

        public static ModelData_Point ConvertPoint(Point3D theSource)
        {
            return theSource == null ? null : new ModelData_Point(theSource.X, theSource.Y, theSource.Z);
        }

        public static Point3D ConvertPoint(ModelData_Point theSource)
        {
            return theSource == null ? null : new Point3D(theSource.X(), theSource.Y(), theSource.Z());
        }

        public static ModelData_Point2d ConvertPoint(Point2D theSource)
        {
            return theSource == null ? null : new ModelData_Point2d(theSource.X, theSource.Y);
        }

        public static Point2D ConvertPoint(ModelData_Point2d theSource)
        {
            return theSource == null ? null : new Point2D(theSource.X(), theSource.Y());
        }

        public static Vector3D ConvertDirection(ModelData_Direction theSource)
        {
            return theSource == null ? null : new Vector3D(theSource.X(), theSource.Y(), theSource.Z());
        }

        public static Vector2D ConvertDirection(ModelData_Direction2d theSource)
        {
            return theSource == null ? null : new Vector2D(theSource.X(), theSource.Y());
        }

        public static Plane ConvertPlane(ModelData_Plane theSource)
        {
            // The plane's point and vector come from the location and direction through the
            // converters above.
            return theSource == null ? null : new Plane(ConvertPoint(theSource.Location()), ConvertDirection(theSource.Direction()));
        }

        public static String ObjectName(ModelData_BaseObject theObject, String theDefault)
        {
            // theObject must be non-null, and an empty name falls back to theDefault.
            return ObjectName(theObject.Name().ToString(), theDefault);
        }

        public static String ObjectName(String theName, String theDefault)
        {
            String aName = theName;
            // Null and empty names both take the default, so ObjectName("", "Part") gives "Part".
            if (aName == null || aName.Length == 0)
                aName = theDefault;
            return aName;
        }

        public static ModelData_RepresentationMask RepresentationMask(Eyeshot_EntityFactoryParameters theParams)
        {
            ModelData_RepresentationSelector aSelector = theParams.RepSelector();
            ModelData_RepresentationMaskSelector aMaskSelector = null;
            ModelData_RepresentationMask aMask = ModelData_RepresentationMask.ModelData_RM_Any;
            // A null selector, or a selector of another type, leaves the mask at ModelData_RM_Any.
            if (aSelector != null && aSelector is ModelData_RepresentationMaskSelector)
            {
                aMaskSelector = aSelector as ModelData_RepresentationMaskSelector;
            }
            if (aMaskSelector != null)
            {
                aMask = aMaskSelector.Mask();
            }
            return aMask;
        }

        public static ModelAlgo_BRepMesherParameters.Granularity Granularity(Eyeshot_EntityFactoryParameters theParams)
        {
            ModelData_RepresentationMask aMask = RepresentationMask(theParams);

            ModelAlgo_BRepMesherParameters.Granularity aGranularity = ModelAlgo_BRepMesherParameters.Granularity.Fine;
            // Compares whole mask values, so any value not listed here falls to default and keeps
            // Fine.
            switch (aMask)
            {
                case ModelData_RepresentationMask.ModelData_RM_FineLOD:
                case ModelData_RepresentationMask.ModelData_RM_Poly:
                case ModelData_RepresentationMask.ModelData_RM_Any:
                    aGranularity = ModelAlgo_BRepMesherParameters.Granularity.Fine;
                    break;
                case ModelData_RepresentationMask.ModelData_RM_MediumLOD:
                    aGranularity = ModelAlgo_BRepMesherParameters.Granularity.Medium;
                    break;
                case ModelData_RepresentationMask.ModelData_RM_CoarseLOD:
                    aGranularity = ModelAlgo_BRepMesherParameters.Granularity.Coarse;
                    break;
                default:
                    break;
            }

            return aGranularity;
        }

        public static bool ImportPoly(Eyeshot_EntityFactoryParameters theParams)
        {
            // True when any flag other than BRep is set, so a mask holding only the BRep flag
            // gives false. ImportBrep tests the BRep flag itself, so one mask can enable both.
            return (RepresentationMask(theParams) & ~ModelData_RepresentationMask.ModelData_RM_BRep) != 0;
        }

        public static bool ImportBrep(Eyeshot_EntityFactoryParameters theParams)
        {
            return (RepresentationMask(theParams) & ModelData_RepresentationMask.ModelData_RM_BRep) != 0;
        }

    }
}

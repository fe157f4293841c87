namespace evdarex
{
    using System;
    using System.Linq;
    using UnityEngine;

    static class Unity_ObjectFactoryHelper
    {
        /// <summary>
        /// One child GameObject per mesh node of the part's poly representation (the LOD of the
        /// mesh quality, else any).
        /// </summary>
        public static GameObject BuildPart(Unity_ObjectFactoryContext theContext, ModelData_Part thePart, ModelData_Appearance theAppearance)
        {
            GameObject aPartGO = new GameObject();
            MeshQuality aQuality = theContext.Parameters().MeshQuality();
            ModelData_RepresentationMask aMask;
            if (aQuality == MeshQuality.Coarse)
                aMask = ModelData_RepresentationMask.ModelData_RM_CoarseLOD;
            else if (aQuality == MeshQuality.Fine)
                aMask = ModelData_RepresentationMask.ModelData_RM_FineLOD;
            else
                aMask = ModelData_RepresentationMask.ModelData_RM_MediumLOD;
            ModelData_PolyRepresentation aRep = thePart.PolyRepresentation(aMask) ?? thePart.PolyRepresentation(ModelData_RepresentationMask.ModelData_RM_Poly);
            if (aRep == null)
                return aPartGO;
            // Shapes without an appearance of their own take the part's, else the inherited one.
            Material aDefault = UnityWG_AppearanceHelper.Convert(thePart.Appearance() ?? theAppearance, theContext, theContext.DefaultMaterial);
            foreach (Unity_MeshNode aNode in UnityModelWG_PolyRepresentationConverter.Convert(aRep.Get(), theContext))
                BuildMesh(aNode, aDefault).transform.SetParent(aPartGO.transform);
            return aPartGO;
        }

        /// <summary>
        /// A GameObject showing the node's mesh, one material per submesh (theDefault where the
        /// shape has none).
        /// </summary>
        public static GameObject BuildMesh(Unity_MeshNode theNode, Material theDefault)
        {
            GameObject aGO = new GameObject(theNode.Mesh.name);
            aGO.AddComponent<MeshFilter>().sharedMesh = theNode.Mesh;
            aGO.AddComponent<MeshRenderer>().sharedMaterials = theNode.Materials.Select(m => m?.Material ?? theDefault).ToArray();
            return aGO;
        }

        public static Vector3 ConvertToScaledVector(ModelData_Point thePoint, float theScale, bool theAdapt)
        {
            return ConvertToVector(thePoint.X() * theScale, thePoint.Y() * theScale, thePoint.Z() * theScale, theAdapt);
        }

        public static Vector3 ConvertToVector(ModelData_Vectorf theVector, bool theAdapt)
        {
            return ConvertToVector(theVector.X(), theVector.Y(), theVector.Z(), theAdapt);
        }

        public static Vector2 ConvertToVector2d(ModelData_Point2d thePoint)
        {
            return new Vector2((float)thePoint.X(), (float)thePoint.Y());
        }

        /// <summary>
        /// Adapting maps Z-up to Unity's Y-up by swapping Y and Z.
        /// </summary>
        static Vector3 ConvertToVector(double theX, double theY, double theZ, bool theAdapt)
        {
            if (theAdapt)
                return new Vector3((float)theX, (float)theZ, (float)theY);
            else
                return new Vector3((float)theX, (float)theY, (float)theZ);
        }

        /// <summary>
        /// Sets position (scaled), rotation and scale from the 3x4 matrix; null leaves the
        /// identity.
        /// </summary>
        public static void SetTransformation(Transform theTarget, ModelData_Transformation theTrsf, Unity_ObjectFactoryParameters theParams)
        {
            if (theTrsf == null)
                return;
            bool anAdapt = theParams.AdaptToUnityCoordinateSystem();
            Vector3 Column(int c)
            {
                return ConvertToVector(theTrsf.Data(0, c), theTrsf.Data(1, c), theTrsf.Data(2, c), anAdapt);
            }
            // Adapted, the matrix becomes S*M*S (S swaps Y and Z): its columns are the swapped
            // columns of M.
            Vector3 x = Column(0);
            Vector3 y = Column(anAdapt ? 2 : 1);
            Vector3 z = Column(anAdapt ? 1 : 2);
            theTarget.localPosition = Column(3) * theParams.ScaleFactor();
            theTarget.localScale = new Vector3(x.magnitude, y.magnitude, z.magnitude);
            theTarget.localRotation = Rotation(x.normalized, y.normalized, z.normalized);
        }

        /// <summary>
        /// Places theTarget at the eye, looking at the target point with Y up.
        /// </summary>
        public static void SetView(Transform theTarget, ModelData_Point theEye, ModelData_Point theTargetPoint, Unity_ObjectFactoryParameters theParams)
        {
            Vector3 anEye = ConvertToScaledVector(theEye, theParams.ScaleFactor(), theParams.AdaptToUnityCoordinateSystem());
            Vector3 z = (ConvertToScaledVector(theTargetPoint, theParams.ScaleFactor(), theParams.AdaptToUnityCoordinateSystem()) - anEye).normalized;
            Vector3 x = Vector3.Cross(Math.Abs(z.y) > 0.999f ? new Vector3(0, 0, 1) : new Vector3(0, 1, 0), z).normalized;
            theTarget.localPosition = anEye;
            theTarget.localRotation = Rotation(x, Vector3.Cross(z, x), z);
        }

        /// <summary>
        /// Quaternion of the rotation matrix with orthonormal columns x, y, z.
        /// </summary>
        static Quaternion Rotation(Vector3 x, Vector3 y, Vector3 z)
        {
            float t = x.x + y.y + z.z;
            float s;
            if (t > 0)
            {
                s = (float)Math.Sqrt(t + 1) * 2;
                return new Quaternion((y.z - z.y) / s, (z.x - x.z) / s, (x.y - y.x) / s, s / 4);
            }
            if (x.x > y.y && x.x > z.z)
            {
                s = (float)Math.Sqrt(1 + x.x - y.y - z.z) * 2;
                return new Quaternion(s / 4, (y.x + x.y) / s, (z.x + x.z) / s, (y.z - z.y) / s);
            }
            if (y.y > z.z)
            {
                s = (float)Math.Sqrt(1 + y.y - x.x - z.z) * 2;
                return new Quaternion((y.x + x.y) / s, s / 4, (z.y + y.z) / s, (z.x - x.z) / s);
            }
            s = (float)Math.Sqrt(1 + z.z - x.x - y.y) * 2;
            return new Quaternion((z.x + x.z) / s, (z.y + y.z) / s, s / 4, (x.y - y.x) / s);
        }
    }
}

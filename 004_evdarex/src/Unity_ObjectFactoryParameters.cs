namespace evdarex
{
    /// <summary>Options of the import into Unity.</summary>
    public class Unity_ObjectFactoryParameters
    {
        private MeshQuality myMeshQuality = evdarex.MeshQuality.Medium;
        private bool mySharedVertices = true, myMergeTriangleSets, myMeshOptimization, myAdapt, myImportPMI, myImportPMISavedView;
        private float myScaleFactor = 1;

        public MeshQuality MeshQuality() => myMeshQuality;
        public void SetMeshQuality(MeshQuality theValue) => myMeshQuality = theValue;
        public bool SharedVertices() => mySharedVertices;
        public void SetSharedVertices(bool theValue) => mySharedVertices = theValue;
        /// <summary>All poly shapes of a representation go into one mesh, one submesh each.</summary>
        public bool MergeTriangleSets() => myMergeTriangleSets;
        public void SetMergeTriangleSets(bool theValue) => myMergeTriangleSets = theValue;
        public bool MeshOptimization() => myMeshOptimization;
        public void SetMeshOptimization(bool theValue) => myMeshOptimization = theValue;
        /// <summary>Z-up right-handed coordinates become Unity's Y-up left-handed ones (Y and Z swapped, winding reversed).</summary>
        public bool AdaptToUnityCoordinateSystem() => myAdapt;
        public void SetAdaptToUnityCoordinateSystem(bool theValue) => myAdapt = theValue;
        public float ScaleFactor() => myScaleFactor;
        public void SetScaleFactor(float theValue) => myScaleFactor = theValue;
        public bool ImportPMI() => myImportPMI;
        public void SetImportPMI(bool theValue) => myImportPMI = theValue;
        public bool ImportPMISavedView() => myImportPMISavedView;
        public void SetImportPMISavedView(bool theValue) => myImportPMISavedView = theValue;
    }
}

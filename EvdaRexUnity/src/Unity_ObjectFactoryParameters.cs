/*
 * Holds the options for an import into Unity as eight private fields, each read by a getter method
 * and written by a matching Set method. Setters store their argument as given, with no validation
 * and no link between options, so any combination can be set in any order.
 */
namespace evdarex
{
    /// <summary>
    /// Options of the import into Unity.
    /// </summary>
    public class Unity_ObjectFactoryParameters
    {
        /// <summary>
        /// Starts as Medium; shared vertices start true, and every other flag starts false.
        /// </summary>
        private MeshQuality myMeshQuality = evdarex.MeshQuality.Medium;
        private bool mySharedVertices = true;
        private bool myMergeTriangleSets;
        private bool myMeshOptimization;
        /// <summary>
        /// Backs AdaptToUnityCoordinateSystem; it is false by default, like every bool field here
        /// without an initializer.
        /// </summary>
        private bool myAdapt;
        /// <summary>
        /// The two PMI flags are independent fields: turning on the saved-view flag does not turn
        /// on ImportPMI, and neither setter checks the other.
        /// </summary>
        private bool myImportPMI;
        private bool myImportPMISavedView;
        /// <summary>
        /// Starts at 1; SetScaleFactor stores any float unchanged, including zero, negative values
        /// or NaN.
        /// </summary>
        private float myScaleFactor = 1;

        public MeshQuality MeshQuality()
        {
            return myMeshQuality;
        }

        public void SetMeshQuality(MeshQuality theValue)
        {
            myMeshQuality = theValue;
        }

        public bool SharedVertices()
        {
            return mySharedVertices;
        }

        public void SetSharedVertices(bool theValue)
        {
            mySharedVertices = theValue;
        }

        /// <summary>
        /// All poly shapes of a representation go into one mesh, one submesh each.
        /// </summary>
        public bool MergeTriangleSets()
        {
            return myMergeTriangleSets;
        }

        public void SetMergeTriangleSets(bool theValue)
        {
            myMergeTriangleSets = theValue;
        }

        public bool MeshOptimization()
        {
            return myMeshOptimization;
        }

        public void SetMeshOptimization(bool theValue)
        {
            myMeshOptimization = theValue;
        }

        /// <summary>
        /// Z-up right-handed coordinates become Unity's Y-up left-handed ones (Y and Z swapped,
        /// winding reversed).
        /// </summary>
        public bool AdaptToUnityCoordinateSystem()
        {
            return myAdapt;
        }

        public void SetAdaptToUnityCoordinateSystem(bool theValue)
        {
            myAdapt = theValue;
        }

        public float ScaleFactor()
        {
            return myScaleFactor;
        }

        public void SetScaleFactor(float theValue)
        {
            myScaleFactor = theValue;
        }

        public bool ImportPMI()
        {
            return myImportPMI;
        }

        public void SetImportPMI(bool theValue)
        {
            myImportPMI = theValue;
        }

        public bool ImportPMISavedView()
        {
            return myImportPMISavedView;
        }

        public void SetImportPMISavedView(bool theValue)
        {
            myImportPMISavedView = theValue;
        }
    }
}

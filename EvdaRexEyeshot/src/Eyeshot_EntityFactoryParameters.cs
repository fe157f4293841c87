using System.Drawing;

namespace evdarex
{
    /// <summary>
    /// Parameters desribing the common import regime.
    /// </summary>
    public class Eyeshot_EntityFactoryParameters
    {
        private bool myImportPMI;
        private Color myDefaultColor;
        private ModelData_RepresentationSelector myRepSelector;

        /// <summary>
        /// Constructs an initialized parameter object.
        /// </summary>
        public Eyeshot_EntityFactoryParameters()
        {
            myImportPMI = true;
            // Color.Empty is the default, so no default colour is set.
            myDefaultColor = Color.Empty;
        }

        /// <summary>
        /// Returns the PMI import option.
        /// </summary>
        /// <returns>YES, if PMI are imported</returns>
        public bool ImportPMI()
        {
            return myImportPMI;
        }

        /// <summary>
        /// Set the PMI import option.
        /// </summary>
        /// <param name="thePMI">the input PMI import option</param>
        public void SetImportPMI(bool thePMI)
        {
            myImportPMI = thePMI;
        }

        /// <summary>
        /// Returns the representation selector.
        /// </summary>
        /// <returns>handle to the selector</returns>
        public ModelData_RepresentationSelector RepSelector()
        {
            return myRepSelector;
        }

        /// <summary>
        /// Sets the representation selector.
        /// </summary>
        /// <param name="theRepSelector">the input selector</param>
        public void SetRepSelector(ModelData_RepresentationSelector theRepSelector)
        {
            myRepSelector = theRepSelector;
        }

        /// <summary>
        /// Sets the representation mask.
        /// </summary>
        /// <param name="theRepMask">the input representation mask</param>
        public void SetRepSelector(ModelData_RepresentationMask theRepMask)
        {
            // This replaces any earlier selector; RepresentationMask in the helper reads the mask
            // back only from this selector type.
            myRepSelector = new ModelData_RepresentationMaskSelector(theRepMask);
        }
    }
}

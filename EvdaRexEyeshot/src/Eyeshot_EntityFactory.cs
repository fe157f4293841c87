using evdarex;
using devDept.Eyeshot;

namespace evdarex
{
    /// <summary>
    /// The factory to import a model into Eyeshot.
    /// </summary>
    public class Eyeshot_EntityFactory
    {
        private Eyeshot_EntityFactoryImpl myImpl;

        /// <summary>
        /// Creates an empty factory.
        /// </summary>
        public Eyeshot_EntityFactory()
        {
            // The licence is acquired before anything else, so a failing check stops construction
            // before the implementation object exists.
            LicenseManager.Acquire("ELRORIA");

            myImpl = new Eyeshot_EntityFactoryImpl();
        }

        /// <summary>
        /// Imports the model into a block reference.
        /// </summary>
        /// <param name="theModel">the input modeling data</param>
        /// <param name="theMapping">mapping collection to link Eyeshot entities to their source scene graph elements</param>
        /// <returns>a handle to the new entity</returns>
        public devDept.Eyeshot.Entities.BlockReference Create(ModelData_Model theModel, Eyeshot_EntityMapping theMapping = null)
        {
            // Passing no document means the blocks and materials are only kept in the context;
            // AddTo can add them to a document later.
            return myImpl.Perform(theModel, null, theMapping);
        }

        /// <summary>
        /// Imports the model into a design document.
        /// </summary>
        /// <param name="theModel">the input modeling data</param>
        /// <param name="theDoc">the input scene</param>
        /// <param name="theMapping">mapping collection to link Eyeshot entities to their source scene graph elements</param>
        /// <returns>a handle to the new entity</returns>
        public devDept.Eyeshot.Entities.BlockReference Create(ModelData_Model theModel, devDept.Eyeshot.DesignDocument theDoc, Eyeshot_EntityMapping theMapping = null)
        {
            // The document is filled only when the import returns a non-null reference and was not
            // cancelled before conversion.
            return myImpl.Perform(theModel, theDoc, theMapping);
        }

        /// <summary>
        /// Adds the generated entities to a design document.
        /// </summary>
        /// <param name="theDoc">the input scene</param>
        public void AddTo(devDept.Eyeshot.DesignDocument theDoc)
        {
            // This uses the context of the last successful Create; if the last import failed or
            // was cancelled, the document is left unchanged.
            myImpl.AddTo(theDoc);
        }

        /// <summary>
        /// Sets the import parameters.
        /// </summary>
        /// <param name="theParam">the input parameters</param>
        public void SetParameters(Eyeshot_EntityFactoryParameters theParam)
        {
            // This replaces the parameter object itself rather than copying it, so later changes
            // the caller makes to it affect the next import.
            myImpl.myParameters = theParam;
        }

        /// <summary>
        /// Returns the import parameters.
        /// </summary>
        /// <returns>the initialized parameters</returns>
        public Eyeshot_EntityFactoryParameters Parameters()
        {
            return myImpl.myParameters;
        }

        /// <summary>
        /// Sets a handle to the progress state.
        /// </summary>
        /// <param name="theStatus">the input progress state</param>
        public void SetProgressStatus(Base_ProgressStatus theStatus)
        {
            myImpl.myStatus = theStatus;
        }

        /// <summary>
        /// Returns the set progress state.
        /// </summary>
        /// <returns>handle to the progress state</returns>
        public Base_ProgressStatus ProgressStatus()
        {
            return myImpl.myStatus;
        }

        /// <summary>
        /// Sets the observer progress state.
        /// </summary>
        /// <param name="theObserver">the input observer</param>
        public void SetProgressStatusObserver(Base_ProgressStatus.Observer theObserver)
        {
            // If no status is set, one is created first, so the observer is always registered on
            // the status the next import uses.
            myImpl.SetProgressStatusObserver(theObserver);
        }
    }
}

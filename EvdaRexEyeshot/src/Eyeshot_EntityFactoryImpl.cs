/*
 * Runs one import from a model to an Eyeshot block reference. It can first remesh the source, then
 * converts it with a model converter under nested progress scopes. The converter's context is kept
 * only when a reference is produced. That context feeds UpdateDocument, both at the end of Perform
 * and later through AddTo, which copies its blocks and materials into a document. The status and
 * parameter objects are shared with the public factory, which reads and replaces them directly, so
 * they outlive single imports.
 */
using System;
using devDept.Eyeshot;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace evdarex
{
    internal class Eyeshot_EntityFactoryImpl
    {
        /// <summary>
        /// Holds the lookup tables of the last import that produced a reference; Perform clears it
        /// first, so after a null result AddTo adds nothing.
        /// </summary>
        public Eyeshot_EntityFactoryContext myContext;
        public Base_ProgressStatus myStatus;
        public Eyeshot_EntityFactoryParameters myParameters;

        //==================================================================================================
        public Eyeshot_EntityFactoryImpl()
        {
            // Both are created here so that Parameters() and ProgressStatus() return usable
            // objects before any setter is called.
            myStatus = new Base_ProgressStatus();
            myParameters = new Eyeshot_EntityFactoryParameters();
        }

        public BlockReference Perform(ModelData_Model theSource, DesignDocument theDoc, Eyeshot_EntityMapping theMapping = null)
        {
            BlockReference aDest = null;

            // This is cleared before the null check, so even a call with no model discards the
            // earlier import's blocks and materials.
            myContext = null;

            if (theSource == null)
                return null;

            // Init
            if (myStatus == null)
                myStatus = new Base_ProgressStatus();

            // The status and its observers are kept across conversions.
            {
                // Observers are tied to the calling thread before any scope reports progress.
                myStatus.SetObserversNotifyingThread();

                using (Base_ProgressScope aRoot = new Base_ProgressScope(myStatus))
                {

                    // Mesh
                    if (Eyeshot_EntityFactoryHelper.ImportPoly(myParameters))
                    {
                        // Meshing takes 30 units of the root scope; the conversion scope below
                        // gets -1.
                        using (Base_ProgressScope aMeshScope = new Base_ProgressScope(aRoot, 30.0f))
                        {
                            try
                            {
                                // The granularity derived from the parameters is passed with the
                                // source model to the recalculation, which finishes before
                                // conversion starts.
                                ModelAlgo_BRepMesherParameters.Granularity aGranularity = Eyeshot_EntityFactoryHelper.Granularity(myParameters);
                                EyeshotModelWG_PolyRepresentationConverter.RecalculateMesh(theSource, aGranularity);
                            }
                            catch (Exception)
                            {
                                // A meshing failure is turned into a cancellation, so Perform
                                // returns null instead of throwing.
                                myStatus.Cancel();
                            }
                        }
                    };

                    if (myStatus.WasCanceled())
                        return null;

                    // Convert
                    using (Base_ProgressScope aConvertScope = new Base_ProgressScope(aRoot, -1.0f))
                    {
                        // The converter reports into the conversion scope and builds its own
                        // context, which is taken over only when it returns a reference.
                        EyeshotModelWG_ModelConverter aConverter = new EyeshotModelWG_ModelConverter(myParameters, aConvertScope);
                        try
                        {
                            aDest = aConverter.Convert(theSource, theMapping);
                        }
                        catch (Exception)
                        {
                            // A conversion failure leaves aDest null, which then clears the
                            // context below.
                            myStatus.Cancel();
                        }

                        // Update context on success
                        myContext = aDest != null ? aConverter.myContext : null;
                        // Update doc if available
                        UpdateDocument(theDoc, myContext);
                    }

                    // Leaving the using blocks disposes both scopes, on this return as on the
                    // early return after a cancellation.
                    return aDest;
                }
            }
        }

        //==================================================================================================
        public void AddTo(DesignDocument theDoc)
        {
            UpdateDocument(theDoc, myContext);
        }

        public void SetProgressStatusObserver(Base_ProgressStatus.Observer theObserver)
        {
            if (myStatus == null)
                myStatus = new Base_ProgressStatus();

            myStatus.Register(theObserver);
        }

        private static void UpdateDocument(DesignDocument theDoc, Eyeshot_EntityFactoryContext theContext)
        {
            if (theDoc == null || theContext == null)
                return;

            // The context returns a copy of its block list, so adding it does not tie the document
            // to the context's maps.
            theDoc.Blocks.AddRange(theContext.GetBlocks());
            foreach (var anAppearance in theContext.GetAppearances())
            {
                // Each appearance is cast to Material, and null results are skipped.
                var aMaterial = (Material)anAppearance;
                if (aMaterial != null)
                {
                    theDoc.Materials.Add(aMaterial);
                }
            }
        }

    }
}

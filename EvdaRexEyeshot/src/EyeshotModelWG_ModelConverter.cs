/*
 * Turns a source model into an Eyeshot block reference in three progress-tracked phases. First a
 * scene-graph walk gathers Part elements. Then each part is converted and registered in the shared
 * factory context. Finally a product-structure visitor walks the model again, with that same
 * context, to build the root reference. A cancel request stops the part loop and makes Convert
 * return null before the structure phase runs.
 */
using System;
using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace evdarex
{
    // 3D model repack helper.
    internal class EyeshotModelWG_ModelConverter
    {
        /// <summary>
        /// The context wraps the caller's progress scope, so every nested scope created in Convert
        /// is a child of it.
        /// </summary>
        public EyeshotModelWG_ModelConverter(Eyeshot_EntityFactoryParameters theParams, Base_ProgressScope theProgressScope)
        {
            myParameters = theParams;
            myContext = new Eyeshot_EntityFactoryContext(theProgressScope);
        }

        public devDept.Eyeshot.Entities.BlockReference Convert(ModelData_Model theSource, Eyeshot_EntityMapping theMapping=null)
        {
            List<ModelData_SceneGraphElement> aPartList=null;
            using(new Base_ProgressScope(myContext.ProgressScope(), 5f))
            {
                // collect unique parts
                PartCollector aPartCollector=new PartCollector();
                // PartCollector records every Part it is applied to; the walk itself is driven by
                // the unique-element visitor that wraps it.
                theSource.Accept(new ModelData_SceneGraphElementUniqueVisitor(aPartCollector)) ;
                aPartList=aPartCollector.Parts;
            }

            using(Base_ProgressScope aPartProgressScope=new Base_ProgressScope(myContext.ProgressScope(), 85f))
            {
                // Each part gets an equal share of this scope, e.g. 4 parts give 25 each; with no
                // parts the share is infinite, but the loop body never runs.
                float aPartProgress=100.0f/aPartList.Count;
                // The cast holds because PartCollector only ever adds Part elements to its list.
                foreach(ModelData_Part aPart in aPartList)
                {
                    if(myContext.ProgressStatus().WasCanceled())
                    {
                        break;
                    }
                    using(new Base_ProgressScope(aPartProgressScope, aPartProgress))
                    {
                        PartObject evdarexPart=EyeshotModelWG_PartConverter.Convert(aPart, myContext, myParameters);
                        myContext.AddPart(evdarexPart, aPart);
                    }
                }
            }

            // Checked again after the loop because a break leaves the parts only partly converted,
            // and the structure phase is then skipped.
            if(myContext.ProgressStatus().WasCanceled())
            {
                return null;
            }

            // create product structure
            devDept.Eyeshot.Entities.BlockReference aModelReference=null;
            using(new Base_ProgressScope(myContext.ProgressScope(), -1f))
            {
                EyeshotModelWG_ProductStructureConverter aProductStructureConverter=new EyeshotModelWG_ProductStructureConverter(myParameters, myContext, theSource.Name().ToString(), theMapping);
                theSource.Accept(aProductStructureConverter);
                aModelReference=aProductStructureConverter.Root();
            }

            return aModelReference;
        }

        private class PartCollector : ModelData_Model.VoidElementVisitor
        {
            public PartCollector()
            {
                Parts=new List<ModelData_SceneGraphElement>();
            }

            public override void Apply(ModelData_Part thePart)
            {
                Parts.Add(thePart);
            }

            public List<ModelData_SceneGraphElement> Parts { get; set; }
        }

        // converter context
        public Eyeshot_EntityFactoryContext myContext;
        // converter parameters
        public Eyeshot_EntityFactoryParameters myParameters;
    }
}

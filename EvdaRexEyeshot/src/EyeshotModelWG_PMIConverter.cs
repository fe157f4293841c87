/*
 * Builds Eyeshot blocks from a PMI table along two paths. One gathers graphical PMI into a block
 * of per-element block references; the other builds a block of saved-view blocks that carry
 * cameras. Each created block is registered in the shared factory context before a BlockReference
 * naming it is returned, because the reference holds only the block name. Graphical and table
 * blocks that end up empty are not registered and yield null, so callers must handle null.
 * Components of a graphical element are dispatched through a visitor that appends converted
 * entities into one block, using the element's PMI plane.
 */
using System;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;


namespace evdarex
{
    // PMI repack helper
    internal class EyeshotModelWG_PMIConverter
    {
        // convert PMI table graphical elements
        public static devDept.Eyeshot.Entities.BlockReference ConvertPMIGraphicalElements(ModelData_PMITable theSource, Eyeshot_EntityFactoryContext theContext)
        {
            // A null table yields null rather than an empty block.
            if(theSource==null)
            {
                return null;
            }
            Block aBlock=new Block(Eyeshot_EntityFactoryHelper.ObjectName(theSource, "PMI Elements"));

            // convert graphical elements
            ModelData_PMITable.PMIDataIterator aPMIDataIterator=new ModelData_PMITable.PMIDataIterator(theSource);
            while(aPMIDataIterator.HasNext())
            {
                ModelData_PMIGraphicalElement aGraphicalElement=null;
                ModelData_PMIData aPMIData=aPMIDataIterator.Next();
                // A null data entry leaves the element null, which ConvertGraphicalElement turns
                // into null, so the entry is skipped.
                if(aPMIData!=null)
                {
                    aGraphicalElement=aPMIData.GraphicalElement();
                }
                devDept.Eyeshot.Entities.BlockReference aGraphicalElementReference=ConvertGraphicalElement(aGraphicalElement, theContext);
                if(aGraphicalElementReference!=null)
                {
                    aBlock.Entities.Add(aGraphicalElementReference);
                }
            }

            // add block if not empty
            if(aBlock.Entities.Count>0)
            {
                // Registered with a null key because the table block stands for no single source
                // object; each inner element block was already registered with its own element.
                theContext.AddBlock(aBlock, null);
            }

            if(aBlock.Entities.Count<=0)
            {
                return null;
            }

            return new devDept.Eyeshot.Entities.BlockReference(aBlock.Name);
        }

        // convert PMI graphical element
        public static devDept.Eyeshot.Entities.BlockReference ConvertGraphicalElement(ModelData_PMIGraphicalElement theSource, Eyeshot_EntityFactoryContext theContext)
        {
            if(theSource==null)
            {
                return null;
            }
            ModelData_PMIPlane aSourcePlane=theSource.Plane();
            // Without a plane the element is dropped, since the visitor needs the plane for text
            // orientation and outline conversion.
            if(aSourcePlane==null)
            {
                return null;
            }
            // new block
            Block aBlock=new Block(Eyeshot_EntityFactoryHelper.ObjectName(theSource, "Graphical PMI"));
            PMIGraphicalComponentConverter aComponentConverter=new PMIGraphicalComponentConverter(aBlock, aSourcePlane.Plane(), theContext);
            // Accept dispatches each component to the matching Apply overload, which fills aBlock
            // in place.
            theSource.Accept(aComponentConverter);
            // add block if not empty
            if(aBlock.Entities.Count>0)
            {
                theContext.AddBlock(aBlock, theSource);
            }

            if(aBlock.Entities.Count<=0)
            {
                return null;
            }

            return new devDept.Eyeshot.Entities.BlockReference(aBlock.Name);
        }

        // convert PMI table saved views
        public static devDept.Eyeshot.Entities.BlockReference ConvertPMISavedViews(ModelData_PMITable theSource, Eyeshot_EntityFactoryContext theContext)
        {
            if(theSource==null)
            {
                return null;
            }

            // The table block uses a fixed name, unlike the per-view blocks, which are named from
            // their source.
            Block aBlock=new Block("PMI Saved Views");

            ModelData_PMITable.SavedViewIterator aSavedViewIterator=new ModelData_PMITable.SavedViewIterator(theSource);
            while(aSavedViewIterator.HasNext())
            {
                ModelData_PMISavedView aSavedView=aSavedViewIterator.Next();
                if(aSavedView==null)
                {
                    continue;
                }
                // Each view becomes its own block holding no entities, only an Eyeshot Camera in
                // CustomData built from the PMI camera's location and target. It is registered
                // even though it is empty, unlike the other blocks here.
                ModelData_PMICamera aCamera=aSavedView.Camera();
                if(aCamera==null)
                {
                    continue;
                }

                // view block
                Block aViewBlock=new Block(Eyeshot_EntityFactoryHelper.ObjectName(aSavedView, "Saved View"));
                // eyeshot camera
                Camera aViewCamera=new Camera();
                // convert location
                aViewCamera.Location=Eyeshot_EntityFactoryHelper.ConvertPoint(aCamera.Location());
                // convert target point
                aViewCamera.Target=Eyeshot_EntityFactoryHelper.ConvertPoint(aCamera.TargetPoint());
                // assign camera
                aViewBlock.CustomData=aViewCamera;

                // add block
                theContext.AddBlock(aViewBlock, aSavedView);

                // create block reference
                devDept.Eyeshot.Entities.BlockReference aBlockReference=new devDept.Eyeshot.Entities.BlockReference(aViewBlock.Name);
                // add to table
                aBlock.Entities.Add(aBlockReference);
            }

            // add block if not empty
            if(aBlock.Entities.Count>0)
            {
                theContext.AddBlock(aBlock, null);
            }

            if(aBlock.Entities.Count<=0)
            {
                return null;
            }

            return new devDept.Eyeshot.Entities.BlockReference(aBlock.Name);
        }

        // PMI component converter
        private class PMIGraphicalComponentConverter : ModelData_PMIGraphicalElementComponentVisitor
        {
            /// <summary>
            /// The block is filled in place; the plane is reused both to orient text and to convert
            /// outlines.
            /// </summary>
            public PMIGraphicalComponentConverter(Block theBlock, ModelData_Plane thePlane, Eyeshot_EntityFactoryContext theContext)
            {
                myBlock=theBlock;
                myPlane=thePlane;
                myContext=theContext;
            }

            public override void Apply(ModelData_PMIOutlinedComponent theComponent)
            {
                System.Collections.Generic.List<devDept.Eyeshot.Entities.Entity> anOutline=Convert(theComponent.Outline());
                // A null or empty outline result adds nothing to the block.
                if(anOutline!=null && anOutline.Count>0)
                {
                    myBlock.Entities.AddRange(anOutline);
                }
            }

            public override void Apply(ModelData_PMITextComponent theComponent)
            {
                // Text is oriented by the element's plane and placed at the component's origin;
                // its outline, if any, is added after the text.
                Text aText=new Text(Eyeshot_EntityFactoryHelper.ConvertPlane(myPlane),
                                    Eyeshot_EntityFactoryHelper.ConvertPoint(theComponent.TextOrigin()),
                                    theComponent.Text().ToString(),
                                    theComponent.FontSize());
                myBlock.Entities.Add(aText);

                System.Collections.Generic.List<devDept.Eyeshot.Entities.Entity> anOutline=Convert(theComponent.Outline());
                if(anOutline!=null && anOutline.Count>0)
                {
                    myBlock.Entities.AddRange(anOutline);
                }
            }

            public override void Apply(ModelData_PMITriangulatedComponent theComponent)
            {
                // Triangle sets need no plane and go straight to the poly converter.
                System.Collections.Generic.List<devDept.Eyeshot.Entities.Entity> aTriangleSet=EyeshotModelWG_PolyRepresentationConverter.ConvertEntities(theComponent.TriangleSet(), myContext);
                if(aTriangleSet!=null && aTriangleSet.Count>0)
                {
                    myBlock.Entities.AddRange(aTriangleSet);
                }
            }

            /// <summary>
            /// The PMI converter turns the outline into poly geometry using myPlane, then the poly
            /// converter turns that into entities; a null outline yields null, which the callers
            /// skip.
            /// </summary>
            private System.Collections.Generic.List<devDept.Eyeshot.Entities.Entity> Convert(ModelData_PMIOutline theOutline)
            {
                if(theOutline==null)
                {
                    return null;
                }
                ModelData_PMIConverter aPMIConverter=new ModelData_PMIConverter();
                return EyeshotModelWG_PolyRepresentationConverter.ConvertEntities(aPMIConverter.Convert(theOutline, myPlane), myContext);
            }

            private Block myBlock;
            private ModelData_Plane myPlane;
            private Eyeshot_EntityFactoryContext myContext;
        }
    }
}

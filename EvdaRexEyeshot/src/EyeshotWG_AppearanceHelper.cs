/*
 * Converts ModelData appearance data (colors, materials and texture sets) into Eyeshot objects,
 * and applies a converted appearance to an entity. The public Convert overloads build on one
 * another. The appearance overload calls the color, material and texture-set overloads. The
 * texture-set overload walks the set with a nested visitor that collects diffuse textures, read
 * either from files or from in-memory pixel data. ApplyAppearance then sets an entity's color,
 * material name and color method from the result, and each texture-set conversion uses a fresh
 * visitor, so nothing carries over between calls.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace evdarex
{
    class EyeshotWG_AppearanceHelper
    {
        /// <summary>
        /// Visitor that adds one TextureObject for each accepted diffuse texture, in visiting
        /// order; textures of other map types are skipped.
        /// </summary>
        class TextureVisiter : ModelData_TextureVisitor
        {
            public List<TextureObject> Textures { get; set; }

            public TextureVisiter()
            {
                Textures = new List<TextureObject>();
            }

            /// <summary>
            /// Reads the whole file at the texture's path. Any read failure, or an empty file,
            /// leaves the texture out instead of throwing.
            /// </summary>
            public override void Apply(ModelData_FileTexture theTexture)
            {
                if (!IsTextureValid(theTexture))
                    return;

                byte[] Data = null;
                try
                {
                    Data = System.IO.File.ReadAllBytes(theTexture.FilePath().ToString());
                }
                catch (Exception)
                {
                    Data = null;
                }
                
                if (Data != null && Data.Length > 0)
                    AddTexture(new TextureObject(Data), theTexture);
            }

            public override void Apply(ModelData_PixMapTexture theTexture)
            {
                if (!IsTextureValid(theTexture))
                    return;

                // When the pixmap or its data is null, the array has length zero, so the copy loop
                // never touches aBytes and nothing is added.
                ModelData_ByteList aBytes = theTexture.PixMap()?.PixelData();
                byte[] Data = new byte[aBytes == null ? 0 : aBytes.Size()];
                for (uint i = 0; i < Data.Length; ++i) Data[i] = aBytes.Element(i);
                if (Data != null && Data.Length > 0)
                    AddTexture(new TextureObject(Data), theTexture);
            }

            bool IsTextureValid(ModelData_Texture theTexture)
            {
                return theTexture != null && theTexture.Type() == ModelData_TextureType.MapType_Diffuse;
            }

            /// <summary>
            /// Parameters are optional. When they are missing, the TextureObject keeps its own
            /// default scale, offset, repeat and filters.
            /// </summary>
            void AddTexture(TextureObject theTexObject, ModelData_Texture theTexture)
            {
                var Parameters = theTexture.Parameters();

                if (Parameters != null)
                {
                    theTexObject.Scale = new Vector2D(Parameters.ScaleU(), Parameters.ScaleV());

                    theTexObject.Offset = new Vector2D(Parameters.TranslationU(), Parameters.TranslationV());
                    // Every wrap mode other than clamp is treated as repeating.
                    theTexObject.RepeatX = Parameters.WrapModeU() != ModelData_TextureCoordinateWrapMode.WrapMode_Clamp;
                    theTexObject.RepeatY = Parameters.WrapModeV() != ModelData_TextureCoordinateWrapMode.WrapMode_Clamp;

                    theTexObject.MinifyingFunction = TextureFilteringFunction(Parameters.MinificationFilter());
                    theTexObject.MagnifyingFunction = TextureFilteringFunction(Parameters.MagnificationFilter());
                }

                Textures.Add(theTexObject);
            }

            /// <summary>
            /// Filter values not matched by a case fall back to Linear.
            /// </summary>
            textureFilteringFunctionType TextureFilteringFunction(ModelData_TextureMinificationFilter theFilter)
            {
                var TypedFilter = textureFilteringFunctionType.Linear;

                switch (theFilter)
                {
                    case ModelData_TextureMinificationFilter.MinificationFilter_Nearest: TypedFilter = textureFilteringFunctionType.Nearest; break;
                    case ModelData_TextureMinificationFilter.MinificationFilter_Linear: TypedFilter = textureFilteringFunctionType.Linear; break;
                    case ModelData_TextureMinificationFilter.MinificationFilter_NearestFromNearest: TypedFilter = textureFilteringFunctionType.NearestMipmapNearest; break;
                    case ModelData_TextureMinificationFilter.MinificationFilter_LinearFromNearest: TypedFilter = textureFilteringFunctionType.NearestMipmapLinear; break;
                    case ModelData_TextureMinificationFilter.MinificationFilter_NearestFromLinear: TypedFilter = textureFilteringFunctionType.LinearMipmapNearest; break;
                    case ModelData_TextureMinificationFilter.MinificationFilter_LinearFromLinear: TypedFilter = textureFilteringFunctionType.LinearMipmapLinear; break;
                }

                return TypedFilter;
            }

            /// <summary>
            /// Only nearest and linear exist for magnification; anything else maps to Linear.
            /// </summary>
            textureFilteringFunctionType TextureFilteringFunction(ModelData_TextureMagnificationFilter theFilter)
            {
                var TypedFilter = textureFilteringFunctionType.Linear;

                switch (theFilter)
                {
                    case ModelData_TextureMagnificationFilter.MagnificationFilter_Nearest: TypedFilter = textureFilteringFunctionType.Nearest; break;
                    case ModelData_TextureMagnificationFilter.MagnificationFilter_Linear: TypedFilter = textureFilteringFunctionType.Linear; break;
                }

                return TypedFilter;
            }
        }

        /// <summary>
        /// Scales each channel from the 0 to 1 range to 0 to 255 and truncates, so R = 0.5 gives
        /// (int)127.5 = 127. Channels outside 0 to 1 give values that Color.FromArgb rejects with
        /// an exception.
        /// </summary>
        public static System.Drawing.Color Convert(ModelData_Color theColor)
        {
            return System.Drawing.Color.FromArgb((int)(theColor.A() * 255), (int)(theColor.R() * 255), (int)(theColor.G() * 255), (int)(theColor.B() * 255));
        }

        public static ColorObject Convert(ModelData_ColorObject theColor)
        {
            if (theColor == null)
                return null;
            return new ColorObject(Convert(theColor.Value()));
        }

        public static MaterialObject Convert(ModelData_MaterialObject theSource)
        {
            if (theSource == null)
                return null;
            ModelData_Material Source = theSource.Value();
            // Shininess is divided by 128, so a source shininess of 64 becomes 0.5. The last
            // argument is always 0.
            return new MaterialObject(Convert(Source.AmbientColor()), Convert(Source.DiffuseColor()), Convert(Source.SpecularColor()), Convert(Source.EmissionColor()), Source.Shininess() / 128f, 0f);
        }

        public static TextureObject Convert(ModelData_TextureSet theTextureSet)
        {
            if (theTextureSet == null)
                return null;

            TextureVisiter Visiter = new TextureVisiter();
            theTextureSet.Accept(Visiter);
            
            // Only the first collected texture is used. A set with no readable diffuse texture
            // yields null.
            if (Visiter.Textures.Count == 0)
                return null;

            return Visiter.Textures[0];
        }

        public static AppearanceObject Convert(ModelData_Appearance theSource)
        {
            if (theSource == null)
                return null;

            // Color, material and texture can each be null independently, because every nested
            // Convert returns null for a null source.
            AppearanceObject Result = new AppearanceObject(Convert(theSource.GenericColor()), Convert(theSource.Material()), Convert(theSource.TextureSet()));
            Result.Name = theSource.Name().ToString();
            return Result;
        }

        public static void ApplyAppearance(Entity theEntity, AppearanceObject theAppObject)
        {
            if (theEntity == null)
                return;

            // Resets the entity to inherit from its parent first, so a null appearance clears any
            // earlier override.
            theEntity.Color = Color.Empty;
            theEntity.ColorMethod = colorMethodType.byParent;

            if (theAppObject != null)
            {
                // The material is referenced by the appearance's name, and only when a material
                // was converted.
                if (theAppObject.Material != null)
                    theEntity.MaterialName = theAppObject.Name;
                if (theAppObject.Color != null)
                    theEntity.Color = theAppObject.Color.Value;

                // Any non-null appearance switches the entity to its own color. If the appearance
                // has no color, the color stays Color.Empty.
                theEntity.ColorMethod = colorMethodType.byEntity;
            }
        }
    }
}

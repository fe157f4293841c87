// Stand-in for the devDept Eyeshot host library, written from the callers in EvdaRexEyeshot (not the vendor's code): it keeps what it is given.
using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Graphics
{
    /// <summary>
    /// Only Millimeters exists in this stub, while Eyeshot's linearUnitsType also lists other
    /// units, such as Inches and Meters.
    /// </summary>
    public enum linearUnitsType { Millimeters }
    public enum textureFilteringFunctionType { Nearest, Linear, NearestMipmapNearest, NearestMipmapLinear, LinearMipmapNearest, LinearMipmapLinear }
}

// Imported by EvdaRexEyeshot though nothing in it is used.
namespace devDept.Eyeshot.Translators { internal static class Empty { } }

namespace devDept.Eyeshot
{
    public class Block
    {
        public string Name { get; set; }
        public List<Entity> Entities { get; } = new List<Entity>();
        public object CustomData { get; set; }
        public Block(string name) { Name = name; }
    }

    public class Camera
    {
        public Point3D Location { get; set; }
        public Point3D Target { get; set; }
    }

    public class Material
    {
        public string Name { get; set; }
        public Color Ambient { get; set; }
        public Color Diffuse { get; set; }
        public Color Specular { get; set; }
        public float Shininess { get; set; }
        public float Environment { get; set; }
        public linearUnitsType LinearUnits { get; set; }
        public byte[] TextureImage { get; set; }
        public bool RepeatX { get; set; }
        public bool RepeatY { get; set; }
        public textureFilteringFunctionType MinifyingFunction { get; set; }
        public textureFilteringFunctionType MagnifyingFunction { get; set; }
        public double TextureLength { get; set; }
        public Material(string name) { Name = name; }
    }

    public class DesignDocument
    {
        public List<Block> Blocks { get; } = new List<Block>();
        public List<Material> Materials { get; } = new List<Material>();
    }
}

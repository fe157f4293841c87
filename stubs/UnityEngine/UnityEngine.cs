// Stand-in for the UnityEngine host, written from the callers in EvdaRexUnity (not Unity's code): it only keeps what it is given.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine.Rendering;

namespace UnityEngine.Rendering
{
    public enum IndexFormat { UInt16, UInt32 }
}

namespace UnityEngine
{
    public enum MeshTopology { Triangles, Lines, LineStrip, Points }

    public struct Vector2
    {
        public float x, y;
        public Vector2(float x, float y) { this.x = x; this.y = y; }
        public override string ToString() => $"({x}, {y})";
    }

    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
        public static Vector3 zero => default;
        public static Vector3 one => new Vector3(1, 1, 1);
        public float magnitude => (float)Math.Sqrt(x * x + y * y + z * z);
        /// <summary>
        /// Here only an exactly zero length gives zero, while Unity's normalized also returns zero
        /// for any length at or below 1e-5.
        /// </summary>
        public Vector3 normalized { get { var m = magnitude; return m > 0 ? this * (1 / m) : zero; } }
        public static Vector3 Cross(Vector3 a, Vector3 b) => new Vector3(a.y * b.z - a.z * b.y, a.z * b.x - a.x * b.z, a.x * b.y - a.y * b.x);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator -(Vector3 a, Vector3 b) => new Vector3(a.x - b.x, a.y - b.y, a.z - b.z);
        public static Vector3 operator *(Vector3 a, float s) => new Vector3(a.x * s, a.y * s, a.z * s);
        public override string ToString() => $"({x}, {y}, {z})";
    }

    public struct Quaternion
    {
        public float x, y, z, w;
        public Quaternion(float x, float y, float z, float w) { this.x = x; this.y = y; this.z = z; this.w = w; }
        public static Quaternion identity => new Quaternion(0, 0, 0, 1);
        public override string ToString() => $"({x}, {y}, {z}, {w})";
    }

    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public Color(float r, float g, float b) : this(r, g, b, 1) { }
        public static Color white => new Color(1, 1, 1, 1);
        public override string ToString() => $"RGBA({r}, {g}, {b}, {a})";
    }

    public class GameObject
    {
        readonly List<Component> myComponents = new List<Component>();
        public GameObject() : this("New Game Object") { }
        public GameObject(string name) { this.name = name; transform = Attach(new Transform()); }
        public string name { get; set; }
        public Transform transform { get; }
        T Attach<T>(T c) where T : Component { c.gameObject = this; myComponents.Add(c); return c; }
        public T AddComponent<T>() where T : Component, new() => Attach(new T());
        public T GetComponent<T>() where T : Component => myComponents.OfType<T>().FirstOrDefault();
        public T[] GetComponents<T>() where T : Component => myComponents.OfType<T>().ToArray();
        public override string ToString() => name;
    }

    public abstract class Component
    {
        public GameObject gameObject { get; internal set; }
        public Transform transform => gameObject?.transform;
        public string name { get => gameObject?.name; set { if (gameObject != null) gameObject.name = value; } }
        public T GetComponent<T>() where T : Component => gameObject?.GetComponent<T>();
    }

    public class Transform : Component
    {
        readonly List<Transform> myChildren = new List<Transform>();
        Transform myParent;
        public Vector3 localPosition { get; set; }
        public Quaternion localRotation { get; set; } = Quaternion.identity;
        public Vector3 localScale { get; set; } = Vector3.one;
        public Transform parent { get => myParent; set => SetParent(value); }
        public int childCount => myChildren.Count;
        public Transform GetChild(int index) => myChildren[index];
        /// <summary>
        /// The local position, rotation and scale stay as they were in this stub, while Unity's
        /// SetParent(p) keeps the world pose by default and rewrites them.
        /// </summary>
        public void SetParent(Transform p)
        {
            for (var t = p; t != null; t = t.myParent)
                if (t == this) throw new InvalidOperationException("A transform cannot become its own descendant.");
            myParent?.myChildren.Remove(this);
            myParent = p;
            p?.myChildren.Add(this);
        }
    }

    public class Shader
    {
        public string name { get; set; }
        /// <summary>
        /// Any name yields a new Shader in this stub, while Unity's Shader.Find returns null when
        /// no shader of that name exists.
        /// </summary>
        public static Shader Find(string name) => new Shader { name = name };
    }

    public class Material
    {
        /// <summary>
        /// The shader is dropped, and the copy constructor takes only name and color, while Unity's
        /// Material keeps its shader and copies every property of the source.
        /// </summary>
        public Material(Shader shader) { name = ""; color = Color.white; }
        public Material(Material source) { name = source.name; color = source.color; }
        public string name { get; set; }
        public Color color { get; set; }
    }

    public class Mesh
    {
        readonly List<int[]> myIndices = new List<int[]> { new int[0] };
        readonly List<MeshTopology> myTopologies = new List<MeshTopology> { MeshTopology.Triangles };
        public string name { get; set; } = "";
        public IndexFormat indexFormat { get; set; }
        public Vector3[] vertices { get; set; } = new Vector3[0];
        public Vector3[] normals { get; set; } = new Vector3[0];
        public Vector2[] uv { get; set; } = new Vector2[0];
        public Color[] colors { get; set; } = new Color[0];
        public int subMeshCount
        {
            get => myIndices.Count;
            set
            {
                if (value < 0) throw new ArgumentOutOfRangeException(nameof(value));
                while (myIndices.Count > value) { myIndices.RemoveAt(myIndices.Count - 1); myTopologies.RemoveAt(myTopologies.Count - 1); }
                while (myIndices.Count < value) { myIndices.Add(new int[0]); myTopologies.Add(MeshTopology.Triangles); }
            }
        }
        public void SetIndices(int[] indices, MeshTopology topology, int submesh)
        {
            if (submesh < 0 || submesh >= myIndices.Count) throw new ArgumentOutOfRangeException(nameof(submesh));
            if (indices.Any(i => i < 0 || i >= vertices.Length)) throw new ArgumentException("Index out of the vertex range.", nameof(indices));
            myIndices[submesh] = (int[])indices.Clone();
            myTopologies[submesh] = topology;
        }
        public int[] GetIndices(int submesh) => (int[])myIndices[submesh].Clone();
        public MeshTopology GetTopology(int submesh) => myTopologies[submesh];
        public void RecalculateNormals()
        {
            var n = new Vector3[vertices.Length];
            for (int s = 0; s < myIndices.Count; ++s)
            {
                if (myTopologies[s] != MeshTopology.Triangles) continue;
                var idx = myIndices[s];
                for (int k = 0; k + 2 < idx.Length; k += 3)
                {
                    var f = Vector3.Cross(vertices[idx[k + 1]] - vertices[idx[k]], vertices[idx[k + 2]] - vertices[idx[k]]);
                    n[idx[k]] += f; n[idx[k + 1]] += f; n[idx[k + 2]] += f;
                }
            }
            normals = n.Select(v => v.normalized).ToArray();
        }
    }

    public class MeshFilter : Component
    {
        public Mesh sharedMesh { get; set; }
        /// <summary>
        /// This stub returns the shared mesh itself, while Unity's mesh getter gives a copy of the
        /// shared mesh on first access and assigns that copy.
        /// </summary>
        public Mesh mesh { get => sharedMesh; set => sharedMesh = value; }
    }

    public class MeshRenderer : Component
    {
        Material[] myMaterials = new Material[0];
        public Material[] sharedMaterials { get => (Material[])myMaterials.Clone(); set => myMaterials = (Material[])(value ?? new Material[0]).Clone(); }
        /// <summary>
        /// This stub hands back the shared materials, while Unity's materials and material getters
        /// replace them with copies owned by this renderer.
        /// </summary>
        public Material[] materials { get => sharedMaterials; set => sharedMaterials = value; }
        public Material sharedMaterial { get => myMaterials.FirstOrDefault(); set => myMaterials = new[] { value }; }
        public Material material { get => sharedMaterial; set => sharedMaterial = value; }
    }
}

namespace evdarex
{
    /// <summary>
    /// Mesh granularity used when the model's B-rep is meshed for Unity.
    /// </summary>
    public enum MeshQuality
    {
        Coarse,
        Medium,
        Fine
    }
}

namespace evdarex
{
    /// <summary>
    /// Class for OpenGL view interaction.
    /// </summary>
    public class EvdaRexViewOpenGl
    {
        /// <summary>
        /// Parameterless constructor; creating an instance performs no work.
        /// </summary>
        public EvdaRexViewOpenGl()
        {
        }
    }
}

namespace RegistryControlUtility
{
    using System;

    /// <summary>
    /// The DMA mode used by Fire_*_64.sys.
    /// </summary>
    [Serializable]
    public enum FireProDmaMode
    {
        /// <summary>
        /// DMA packet per buffer.
        /// </summary>
        PacketPerBuffer,

        /// <summary>
        /// Buffer fill.
        /// </summary>
        BufferFill,

        /// <summary>
        /// Invalid DMA mode.
        /// </summary>
        Invalid
    }
}

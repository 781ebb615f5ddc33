namespace DDSReader
{
    /// <summary>
    /// One 8-bit value per channel, stored in r, g, b, a order whatever order the source pixel data
    /// uses.
    /// </summary>
    struct Colour8888
    {
        public byte r, g, b, a;
    }

    /// <summary>
    /// Members carry implicit values from zero in declaration order.
    /// </summary>
    enum PixelFormat
    {
        ARGB,   // Uncompressed

        RGB,    // Uncompressed

        DXT1,   // Compressed

        DXT2,   // Compressed

        DXT3,   // Compressed

        DXT4,   // Compressed
        DXT5,   // Compressed

        THREEDC,    // Compressed - NVidia Normal Map (I think).

        ATI1N,  // Compressed - Ati1n Normal Map

        LUMINANCE,  // Greyscale 4:4:4:4


        LUMINANCE_ALPHA,    // Luminance Alpha 4:4:4:4


        RXGB,   // Compressed
        A16B16G16R16,   // 16 Bits per pixel integers for each component.

        R16F,   // 16 Bit floats, 1 channels

        G16R16F,    // 16 Bit floats, 2 channels

        A16B16G16R16F,  // 16 Bit floats, 4 channels


        R32F,   // 32 Bit floats, 1 channel

        G32R32F,    // 32 Bit floats, 2 channels

        A32B32G32R32F,  // 32 Bit floats, 4 channels

        /// <summary>
        /// Last member, used when a texture matches none of the formats above.
        /// </summary>
        UNKNOWN // We don't know the format.

    }
}

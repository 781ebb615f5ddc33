/*
 * Turns the bytes of a DDS file into a bitmap. The constructor checks the magic and header and
 * caches the header fields. GetFormat then picks a pixel format from the pixel-format flags and
 * the FourCC. One of three decoders fills m_pixels: DecodeMasked for bit-masked uncompressed data,
 * DecodeBlocks for 4 x 4 compressed blocks (using ColourBlock and ChannelBlock), and
 * DecodeChannels for 16-bit and float channels. All of them write through SetPixel into the shared
 * buffer, which the constructor finally copies into a Format32bppArgb bitmap row by row.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace DDSReader
{
    /// <summary>
    /// Decodes the top-level surface of a DDS file into a 32-bit ARGB bitmap.
    /// </summary>
    public class DDSImage
    {
        /// <summary>
        /// Pixel-format flag bits tested against m_flags in GetFormat; ALPHAPIXELS only chooses the
        /// alpha variant of the RGB and luminance formats.
        /// </summary>
        private const uint DDPF_ALPHAPIXELS = 0x1;
        private const uint DDPF_FOURCC = 0x4;
        private const uint DDPF_RGB = 0x40;
        private const uint DDPF_LUMINANCE = 0x20000;
        /// <summary>
        /// Pixel data starts after the 4-byte magic and the 124-byte header that the constructor
        /// checks for.
        /// </summary>
        private const int DATA_OFFSET = 128;

        private Bitmap m_bitmap;
        /// <summary>
        /// The whole file; decoders index pixel data from DATA_OFFSET, and GetFormat reads the
        /// FourCC text from it.
        /// </summary>
        private byte[] m_data;
        private int m_width;
        private int m_height;
        private uint m_flags;
        private uint m_bitCount;
        /// <summary>
        /// Red, green, blue and alpha masks in that order, read only by DecodeMasked.
        /// </summary>
        private uint[] m_masks;
        /// <summary>
        /// Output buffer of 4 bytes per pixel in B, G, R, A order, rows of m_width pixels with no
        /// padding, written only through SetPixel.
        /// </summary>
        private byte[] m_pixels;

        public DDSImage( byte[] data )
        {
            // The magic is checked first, so input that is not DDS at all throws
            // NotADDSImageException rather than a header error.
            if ( data == null || data.Length < 4 || data[0] != 'D' || data[1] != 'D' || data[2] != 'S' || data[3] != ' ' )
            {
                throw new NotADDSImageException();
            }
            // The 128-byte length check guards every header read below; the header size must be
            // 124 and the pixel-format size 32.
            if ( data.Length < DATA_OFFSET || ReadUInt( data, 4 ) != 124 || ReadUInt( data, 76 ) != 32 )
            {
                throw new InvalidFileHeaderException();
            }

            m_data = data;
            // Height comes before width in the header.
            m_height = (int)ReadUInt( data, 12 );
            m_width = (int)ReadUInt( data, 16 );
            m_flags = ReadUInt( data, 80 );
            m_bitCount = ReadUInt( data, 88 );
            m_masks = new uint[] { ReadUInt( data, 92 ), ReadUInt( data, 96 ), ReadUInt( data, 100 ), ReadUInt( data, 104 ) };
            // Allocated before decoding; any pixel a decoder does not write stays 0, which is
            // transparent black.
            m_pixels = new byte[m_width * m_height * 4];

            // GetFormat reads m_flags and m_data, so it must run after those fields are set.
            PixelFormat format = GetFormat( ReadUInt( data, 84 ) );
            switch ( format )
            {
                case PixelFormat.ARGB:
                case PixelFormat.RGB:
                case PixelFormat.LUMINANCE:
                case PixelFormat.LUMINANCE_ALPHA:
                    DecodeMasked( format );
                    break;
                // These formats use 8-byte blocks: DXT1 has only a colour part and ATI1 only one
                // channel part, while the formats below carry 16 bytes.
                case PixelFormat.DXT1:
                case PixelFormat.ATI1N:
                    DecodeBlocks( 8, format );
                    break;
                case PixelFormat.DXT2:
                case PixelFormat.DXT3:
                case PixelFormat.DXT4:
                case PixelFormat.DXT5:
                case PixelFormat.RXGB:
                case PixelFormat.THREEDC:
                    DecodeBlocks( 16, format );
                    break;
                case PixelFormat.A16B16G16R16:
                    // Arguments are channel count, bytes per channel and whether the channels are
                    // floats.
                    DecodeChannels( 4, 2, false );
                    break;
                case PixelFormat.R16F:
                    DecodeChannels( 1, 2, true );
                    break;
                case PixelFormat.G16R16F:
                    DecodeChannels( 2, 2, true );
                    break;
                case PixelFormat.A16B16G16R16F:
                    DecodeChannels( 4, 2, true );
                    break;
                case PixelFormat.R32F:
                    DecodeChannels( 1, 4, true );
                    break;
                case PixelFormat.G32R32F:
                    DecodeChannels( 2, 4, true );
                    break;
                case PixelFormat.A32B32G32R32F:
                    DecodeChannels( 4, 4, true );
                    break;
                default:
                    // Also reached when a FourCC matches nothing, or when none of the FourCC, RGB
                    // or luminance flags is set.
                    throw new UnknownFileFormatException();
            }

            // Format32bppArgb keeps each pixel as B, G, R, A bytes, the same layout as m_pixels,
            // so rows are copied unchanged.
            m_bitmap = new Bitmap( m_width, m_height, System.Drawing.Imaging.PixelFormat.Format32bppArgb );
            BitmapData bits = m_bitmap.LockBits( new Rectangle( 0, 0, m_width, m_height ), ImageLockMode.WriteOnly, System.Drawing.Imaging.PixelFormat.Format32bppArgb );
            // The copy goes row by row because Stride can be larger than m_width * 4.
            for ( int y = 0; y < m_height; y++ )
            {
                Marshal.Copy( m_pixels, y * m_width * 4, bits.Scan0 + y * bits.Stride, m_width * 4 );
            }
            m_bitmap.UnlockBits( bits );
        }

        public Bitmap BitmapImage
        {
            get { return ( m_bitmap ); }
        }

        /// <summary>
        /// The FourCC flag takes precedence over the RGB and luminance flags, and numeric codes are
        /// tried before the four-letter text; anything unmatched yields UNKNOWN.
        /// </summary>
        private PixelFormat GetFormat( uint fourCC )
        {
            bool alpha = ( m_flags & DDPF_ALPHAPIXELS ) != 0;
            if ( ( m_flags & DDPF_FOURCC ) != 0 )
            {
                switch ( fourCC )
                {
                    case 36: return ( PixelFormat.A16B16G16R16 );
                    case 111: return ( PixelFormat.R16F );
                    case 112: return ( PixelFormat.G16R16F );
                    case 113: return ( PixelFormat.A16B16G16R16F );
                    case 114: return ( PixelFormat.R32F );
                    case 115: return ( PixelFormat.G32R32F );
                    case 116: return ( PixelFormat.A32B32G32R32F );
                }
                // Reads the same four FourCC bytes again, this time as ASCII text.
                switch ( System.Text.Encoding.ASCII.GetString( m_data, 84, 4 ) )
                {
                    case "DXT1": return ( PixelFormat.DXT1 );
                    case "DXT2": return ( PixelFormat.DXT2 );
                    case "DXT3": return ( PixelFormat.DXT3 );
                    case "DXT4": return ( PixelFormat.DXT4 );
                    case "DXT5": return ( PixelFormat.DXT5 );
                    case "ATI2": return ( PixelFormat.THREEDC );
                    case "ATI1": return ( PixelFormat.ATI1N );
                    case "RXGB": return ( PixelFormat.RXGB );
                }
                return ( PixelFormat.UNKNOWN );
            }
            if ( ( m_flags & DDPF_RGB ) != 0 )
            {
                return ( alpha ? PixelFormat.ARGB : PixelFormat.RGB );
            }
            if ( ( m_flags & DDPF_LUMINANCE ) != 0 )
            {
                return ( alpha ? PixelFormat.LUMINANCE_ALPHA : PixelFormat.LUMINANCE );
            }
            return ( PixelFormat.UNKNOWN );
        }

        private void SetPixel( int x, int y, int r, int g, int b, int a )
        {
            // Blocks always cover 4 x 4 pixels, even at the edges; at a width of 6 the second
            // block column spans x 4 to 7, and x 6 and 7 are dropped here.
            if ( x >= m_width || y >= m_height )
            {
                return;
            }
            // The byte casts truncate values, and each caller keeps its values within 0 to 255.
            int i = ( y * m_width + x ) * 4;
            m_pixels[i] = (byte)b;
            m_pixels[i + 1] = (byte)g;
            m_pixels[i + 2] = (byte)r;
            m_pixels[i + 3] = (byte)a;
        }

        // Uncompressed pixels: each channel is cut out with its bit mask and scaled to 0-255.
        private void DecodeMasked( PixelFormat format )
        {
            // Bytes per pixel; each pixel is assembled little-endian, so the bytes 0x1F, 0xF8 at
            // 16 bits give 0xF81F.
            int size = (int)m_bitCount / 8;
            // Luminance copies the red-mask value into green and blue, and formats without alpha
            // come out opaque.
            bool luminance = format == PixelFormat.LUMINANCE || format == PixelFormat.LUMINANCE_ALPHA;
            bool alpha = format == PixelFormat.ARGB || format == PixelFormat.LUMINANCE_ALPHA;
            for ( int p = 0; p < m_width * m_height; p++ )
            {
                uint value = 0;
                for ( int i = 0; i < size; i++ )
                {
                    value |= (uint)m_data[DATA_OFFSET + p * size + i] << ( 8 * i );
                }
                // With 5:6:5 masks, 0xF81F gives red 31 of 31 = 255, green 0 and blue 255.
                int r = Channel( value, m_masks[0] );
                int g = luminance ? r : Channel( value, m_masks[1] );
                int b = luminance ? r : Channel( value, m_masks[2] );
                SetPixel( p % m_width, p / m_width, r, g, b, alpha ? Channel( value, m_masks[3] ) : 255 );
            }
        }

        /// <summary>
        /// Shifts the masked bits down to bit 0 and scales them so that the mask's full value maps
        /// to 255: mask 0xF800 has shift 11 and max 31, so a field of 15 gives 15 * 255 / 31 = 123.
        /// A zero mask returns 0 before the loop, which would otherwise never end.
        /// </summary>
        private static int Channel( uint value, uint mask )
        {
            if ( mask == 0 )
            {
                return ( 0 );
            }
            int shift = 0;
            while ( ( ( mask >> shift ) & 1 ) == 0 )
            {
                shift++;
            }
            uint max = mask >> shift;
            return ( (int)( ( ( value & mask ) >> shift ) * 255 / max ) );
        }

        // 4 x 4 pixel blocks: an optional alpha part, then a colour part or one or two channel parts.
        private void DecodeBlocks( int blockSize, PixelFormat format )
        {
            // Blocks are read one after another, left to right and then top to bottom, and offset
            // grows by blockSize for every block, including blocks that hang over the edge.
            int offset = DATA_OFFSET;
            for ( int by = 0; by < m_height; by += 4 )
            {
                for ( int bx = 0; bx < m_width; bx += 4 )
                {
                    // Holds the 16 alpha or first-channel values in pixel order, row by row within
                    // the block.
                    int[] alpha = new int[16];
                    int[] second = null;
                    Colour8888[] colours = null;
                    uint indices = 0;

                    if ( format == PixelFormat.DXT1 )
                    {
                        colours = ColourBlock( offset, true, out indices );
                        // DXT1 alpha comes from the chosen colour: 255, or 0 for the transparent
                        // fourth colour.
                        for ( int i = 0; i < 16; i++ )
                        {
                            alpha[i] = colours[( indices >> ( 2 * i ) ) & 3].a;
                        }
                    }
                    else if ( format == PixelFormat.DXT2 || format == PixelFormat.DXT3 )
                    {
                        for ( int i = 0; i < 16; i++ )
                        {
                            // Two 4-bit values per byte, low nibble first; multiplying by 17 maps
                            // 0 to 15 onto 0 to 255, so 0x8 becomes 136.
                            alpha[i] = ( ( m_data[offset + i / 2] >> ( 4 * ( i % 2 ) ) ) & 0xF ) * 17;
                        }
                        // The colour part follows the 8 alpha bytes and always uses four-colour
                        // mode here.
                        colours = ColourBlock( offset + 8, false, out indices );
                    }
                    else if ( format == PixelFormat.ATI1N )
                    {
                        alpha = ChannelBlock( offset );
                    }
                    else if ( format == PixelFormat.THREEDC )
                    {
                        // ATI2 has two channel blocks: the first becomes red and the second green,
                        // and blue is rebuilt from both below.
                        alpha = ChannelBlock( offset );
                        second = ChannelBlock( offset + 8 );
                    }
                    else
                    {
                        alpha = ChannelBlock( offset );
                        colours = ColourBlock( offset + 8, false, out indices );
                    }

                    for ( int i = 0; i < 16; i++ )
                    {
                        int x = bx + i % 4;
                        int y = by + i / 4;
                        if ( format == PixelFormat.ATI1N )
                        {
                            SetPixel( x, y, alpha[i], alpha[i], alpha[i], 255 );
                            continue;
                        }
                        if ( format == PixelFormat.THREEDC )
                        {
                            // Each channel maps 0 to 255 onto -1 to 1, and z is the component that
                            // makes a unit vector, clamped at 0 when x * x + y * y exceeds 1; x
                            // 255 and y 128 give nx 1, ny about 0.004, z 0, stored as round(127.5)
                            // = 128.
                            double nx = alpha[i] / 127.5 - 1.0;
                            double ny = second[i] / 127.5 - 1.0;
                            double nz = Math.Sqrt( Math.Max( 0.0, 1.0 - nx * nx - ny * ny ) );
                            SetPixel( x, y, alpha[i], second[i], (int)Math.Round( ( nz + 1.0 ) * 127.5 ), 255 );
                            continue;
                        }

                        // Two index bits per pixel, with pixel 0 in the lowest bits.
                        Colour8888 c = colours[( indices >> ( 2 * i ) ) & 3];
                        int r = c.r, g = c.g, b = c.b, a = alpha[i];
                        // RXGB takes red from the alpha block and forces alpha to opaque.
                        if ( format == PixelFormat.RXGB )
                        {
                            r = a;
                            a = 255;
                        }
                        else if ( ( format == PixelFormat.DXT2 || format == PixelFormat.DXT4 ) && a != 0 )
                        {
                            // DXT2 and DXT4 colours are premultiplied by alpha, so alpha is
                            // divided back out and the result capped at 255, skipping a = 0 to
                            // avoid division by zero; red 123 with alpha 128 gives 123 * 255 / 128
                            // = 245.
                            r = Math.Min( 255, r * 255 / a );
                            g = Math.Min( 255, g * 255 / a );
                            b = Math.Min( 255, b * 255 / a );
                        }
                        SetPixel( x, y, r, g, b, a );
                    }
                    offset += blockSize;
                }
            }
        }

        // Two 5:6:5 end colours and 2-bit indices; DXT1 with colour0 <= colour1 has a transparent fourth colour.
        private Colour8888[] ColourBlock( int offset, bool dxt1, out uint indices )
        {
            // Both end colours and the 32-bit index word are little-endian.
            ushort c0 = (ushort)( m_data[offset] | m_data[offset + 1] << 8 );
            ushort c1 = (ushort)( m_data[offset + 2] | m_data[offset + 3] << 8 );
            indices = ReadUInt( m_data, offset + 4 );

            Colour8888[] colours = new Colour8888[4];
            colours[0] = From565( c0 );
            colours[1] = From565( c1 );
            // Four-colour mode adds the 2/3 and 1/3 mixes, so red and blue ends give (170, 0, 85)
            // and (85, 0, 170). DXT1 with c0 <= c1 instead adds their midpoint (127, 0, 127) and
            // transparent black, the default struct with a = 0.
            if ( !dxt1 || c0 > c1 )
            {
                colours[2] = Mix( colours[0], colours[1], 2, 1, 3 );
                colours[3] = Mix( colours[0], colours[1], 1, 2, 3 );
            }
            else
            {
                colours[2] = Mix( colours[0], colours[1], 1, 1, 2 );
                colours[3] = new Colour8888();
            }
            return ( colours );
        }

        /// <summary>
        /// Scales the 5-bit fields by 255/31 and the 6-bit green by 255/63 with truncation, so 31
        /// and 63 both reach 255 and a red field of 15 gives 123.
        /// </summary>
        private static Colour8888 From565( ushort c )
        {
            Colour8888 colour;
            colour.r = (byte)( ( c >> 11 & 0x1F ) * 255 / 31 );
            colour.g = (byte)( ( c >> 5 & 0x3F ) * 255 / 63 );
            colour.b = (byte)( ( c & 0x1F ) * 255 / 31 );
            colour.a = 255;
            return ( colour );
        }

        /// <summary>
        /// A weighted integer average, truncated, with alpha always 255.
        /// </summary>
        private static Colour8888 Mix( Colour8888 first, Colour8888 second, int w0, int w1, int total )
        {
            Colour8888 colour;
            colour.r = (byte)( ( first.r * w0 + second.r * w1 ) / total );
            colour.g = (byte)( ( first.g * w0 + second.g * w1 ) / total );
            colour.b = (byte)( ( first.b * w0 + second.b * w1 ) / total );
            colour.a = 255;
            return ( colour );
        }

        // Two 8-bit end values and 3-bit indices (the DXT5 alpha block, also used for ATI1, ATI2 and RXGB).
        private int[] ChannelBlock( int offset )
        {
            int v0 = m_data[offset];
            int v1 = m_data[offset + 1];
            int[] values = new int[8];
            values[0] = v0;
            values[1] = v1;
            // When v0 > v1 there are eight values with six interpolated steps; otherwise six
            // values with four steps, plus fixed 0 and 255. With ends 255 and 0, values[2] = 6 *
            // 255 / 7 = 218.
            if ( v0 > v1 )
            {
                for ( int i = 1; i < 7; i++ )
                {
                    values[i + 1] = ( ( 7 - i ) * v0 + i * v1 ) / 7;
                }
            }
            else
            {
                for ( int i = 1; i < 5; i++ )
                {
                    values[i + 1] = ( ( 5 - i ) * v0 + i * v1 ) / 5;
                }
                values[6] = 0;
                values[7] = 255;
            }

            // The 48 index bits are read little-endian from six bytes, 3 bits per pixel with pixel
            // 0 lowest; a first index byte of 0x88 gives pixels 0, 1 and 2 the indices 0, 1 and 2.
            ulong bits = 0;
            for ( int i = 0; i < 6; i++ )
            {
                bits |= (ulong)m_data[offset + 2 + i] << ( 8 * i );
            }
            int[] result = new int[16];
            for ( int i = 0; i < 16; i++ )
            {
                result[i] = values[( bits >> ( 3 * i ) ) & 7];
            }
            return ( result );
        }

        // One to four channels of 16-bit integers, 16-bit floats or 32-bit floats, in r, g, b, a order.
        private void DecodeChannels( int count, int size, bool isFloat )
        {
            for ( int p = 0; p < m_width * m_height; p++ )
            {
                // Missing channels keep 0 for red, green and blue and 255 for alpha, so a
                // one-channel format decodes as opaque shades of red.
                int[] channel = { 0, 0, 0, 255 };
                for ( int c = 0; c < count; c++ )
                {
                    // The channels of a pixel are stored back to back; with four 2-byte channels,
                    // pixel 1's blue starts at 128 + (1 * 4 + 2) * 2 = 140.
                    int offset = DATA_OFFSET + ( p * count + c ) * size;
                    double value;
                    if ( !isFloat )
                    {
                        // 16-bit integers are divided by 65535, so 0x8000 gives about 0.50001,
                        // which scales to 128.
                        value = ( m_data[offset] | m_data[offset + 1] << 8 ) / 65535.0;
                    }
                    else if ( size == 2 )
                    {
                        value = HalfToDouble( (ushort)( m_data[offset] | m_data[offset + 1] << 8 ) );
                    }
                    else
                    {
                        value = BitConverter.ToSingle( m_data, offset );
                    }
                    // Values are clamped to 0 to 1 before scaling, and Math.Round rounds halves to
                    // even: 0.5 gives 127.5 and then 128, and 2.0 clamps to 255.
                    channel[c] = (int)Math.Round( Math.Max( 0.0, Math.Min( 1.0, value ) ) * 255 );
                }
                SetPixel( p % m_width, p / m_width, channel[0], channel[1], channel[2], channel[3] );
            }
        }

        /// <summary>
        /// Splits an IEEE 754 half into sign bit 15, a 5-bit exponent with bias 15 and a 10-bit
        /// mantissa. Exponent 0 is subnormal and 31 is infinity or NaN; 0xC000 has exponent 16 and
        /// mantissa 0, giving -2.0.
        /// </summary>
        private static double HalfToDouble( ushort half )
        {
            int exponent = half >> 10 & 0x1F;
            int mantissa = half & 0x3FF;
            double value;
            if ( exponent == 0 )
            {
                value = mantissa * Math.Pow( 2, -24 );
            }
            else if ( exponent == 31 )
            {
                value = mantissa == 0 ? double.PositiveInfinity : double.NaN;
            }
            else
            {
                value = ( 1 + mantissa / 1024.0 ) * Math.Pow( 2, exponent - 15 );
            }
            return ( ( half & 0x8000 ) != 0 ? -value : value );
        }

        /// <summary>
        /// Reads four bytes at offset with BitConverter, in the machine's byte order.
        /// </summary>
        private static uint ReadUInt( byte[] data, int offset )
        {
            return ( BitConverter.ToUInt32( data, offset ) );
        }
    }
}

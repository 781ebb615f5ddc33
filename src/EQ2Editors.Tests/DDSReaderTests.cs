/*
 * Checks the DDS decoding on files built in memory. Dds lays out a 128-byte header followed by
 * pixel data, and each test passes such bytes to DDSReader.LoadImage and compares single pixels of
 * the returned bitmap with hand-worked ARGB values. Throws covers the three exception types, and
 * Concat joins the alpha and colour parts of compressed blocks.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;

using static EQ2Editors.Tests.Runner;

namespace EQ2Editors.Tests
{
    static class DDSReaderTests
    {
        // A DDS file: pixel-format flags, FourCC (text or number), bit count and r, g, b, a masks.
        public static byte[] Dds(int width, int height, uint flags, object fourCC, uint bitCount, uint[] masks, byte[] data)
        {
            MemoryStream stream = new MemoryStream();
            BinaryWriter writer = new BinaryWriter(stream);
            // The fields land at the offsets the reader checks: size 124 at 4, height at 12, width
            // at 16, 56 zero bytes up to the pixel-format size 32 at 76, then flags at 80, FourCC
            // at 84, bit count at 88 and masks from 92 to 107.
            writer.Write(Encoding.ASCII.GetBytes("DDS "));
            writer.Write(124u);
            writer.Write(0x1007u);
            writer.Write((uint)height);
            writer.Write((uint)width);
            writer.Write(new byte[56]);
            writer.Write(32u);
            writer.Write(flags);
            // A string FourCC must have four characters to keep the later offsets; any other value
            // is written as a 4-byte uint.
            writer.Write(fourCC is string ? Encoding.ASCII.GetBytes((string)fourCC) : BitConverter.GetBytes(Convert.ToUInt32(fourCC)));
            writer.Write(bitCount);
            // Null masks write four zero masks.
            foreach (uint mask in masks ?? new uint[4])
                writer.Write(mask);
            // Pads the header to 128 bytes so that data starts where the reader expects it.
            writer.Write(new byte[20]);
            writer.Write(data);
            return stream.ToArray();
        }

        /// <summary>
        /// Builds a FourCC file (flags 4) of the given width and height 4, so a width of 4 holds
        /// exactly one 4 x 4 block.
        /// </summary>
        static Bitmap Load(object fourCC, int width, params byte[] data)
        {
            return DDSReader.DDSReader.LoadImage(Dds(width, 4, 4, fourCC, 0, null, data));
        }

        /// <summary>
        /// Compares the exact colour, alpha first.
        /// </summary>
        static void Pixel(Bitmap bitmap, int x, int y, int a, int r, int g, int b)
        {
            Equal(Color.FromArgb(a, r, g, b), bitmap.GetPixel(x, y));
        }

        public static void UncompressedMasksAndLuminance()
        {
            // A8R8G8B8 and a 5:6:5 RGB pixel with no alpha.
            Bitmap argb = DDSReader.DDSReader.LoadImage(Dds(1, 1, 0x41, 0, 32, new uint[] { 0xFF0000, 0xFF00, 0xFF, 0xFF000000 }, new byte[] { 0x30, 0x20, 0x10, 0x80 }));
            // Read little-endian the pixel is 0x80102030: red 0x10, green 0x20, blue 0x30 and
            // alpha 0x80.
            Pixel(argb, 0, 0, 0x80, 0x10, 0x20, 0x30);
            Bitmap rgb = DDSReader.DDSReader.LoadImage(Dds(1, 1, 0x40, 0, 16, new uint[] { 0xF800, 0x7E0, 0x1F, 0 }, new byte[] { 0x1F, 0xF8 }));
            // 0xF81F fills the red and blue fields and leaves green empty; without the alpha flag
            // the pixel is opaque.
            Pixel(rgb, 0, 0, 255, 255, 0, 255);
            // Flags 0x20001 set luminance and alpha, and the value 0x9040 gives grey 0x40 with
            // alpha 0x90.
            Bitmap luminanceAlpha = DDSReader.DDSReader.LoadImage(Dds(1, 1, 0x20001, 0, 16, new uint[] { 0xFF, 0, 0, 0xFF00 }, new byte[] { 0x40, 0x90 }));
            Pixel(luminanceAlpha, 0, 0, 0x90, 0x40, 0x40, 0x40);
        }

        public static void DxtColourAndAlphaBlocks()
        {
            // Colour 0 red, colour 1 blue; indices: pixel 0 -> 0, pixel 1 -> 1, pixel 2 -> 2, pixel 3 -> 3.
            byte[] colour = { 0x00, 0xF8, 0x1F, 0x00, 0xE4, 0, 0, 0 };
            Bitmap dxt1 = Load("DXT1", 4, colour);
            Pixel(dxt1, 0, 0, 255, 255, 0, 0);
            Pixel(dxt1, 1, 0, 255, 0, 0, 255);
            // Index 2 is two thirds red and one third blue: 2 * 255 / 3 = 170 and 255 / 3 = 85.
            Pixel(dxt1, 2, 0, 255, 170, 0, 85);
            // colour 0 <= colour 1: three colours and transparent black.
            Bitmap transparent = Load("DXT1", 4, 0x1F, 0x00, 0x00, 0xF8, 0xE4, 0, 0, 0);
            // The midpoint of blue and red, with 255 / 2 truncated to 127.
            Pixel(transparent, 2, 0, 255, 127, 0, 127);
            Pixel(transparent, 3, 0, 0, 0, 0, 0);

            // DXT3: explicit 4-bit alpha, pixel 0 = 0x8 (136), pixel 1 = 0xF.
            Bitmap dxt3 = Load("DXT3", 4, Concat(new byte[] { 0xF8, 0, 0, 0, 0, 0, 0, 0 }, colour));
            Pixel(dxt3, 0, 0, 136, 255, 0, 0);
            Pixel(dxt3, 1, 0, 255, 0, 0, 255);

            // DXT5 alpha block 255..0 with indices 0, 1, 2: 255, 0, 218.
            byte[] alpha = { 255, 0, 0x88, 0, 0, 0, 0, 0 };
            // The colour part is the same block as in the DXT1 case, so pixel 2 keeps (170, 0,
            // 85).
            Pixel(Load("DXT5", 4, Concat(alpha, colour)), 2, 0, 218, 170, 0, 85);
            // DXT4 is premultiplied: colour / alpha.
            byte[] darkRed = { 0x00, 0x78, 0x00, 0x78, 0, 0, 0, 0 };
            Bitmap dxt4 = Load("DXT4", 4, Concat(new byte[] { 128, 128, 0, 0, 0, 0, 0, 0 }, darkRed));
            // The red field 15 expands to 123, and the alpha block 128, 128 with zero indices
            // gives 128, so red becomes 123 * 255 / 128 = 245.
            Pixel(dxt4, 0, 0, 128, 245, 0, 0);
            // RXGB takes red from the alpha block and is opaque.
            Pixel(Load("RXGB", 4, Concat(alpha, colour)), 1, 0, 255, 0, 0, 255);
        }

        public static void TwoAndOneChannelBlocks()
        {
            // The index byte 0x08 gives pixel 0 the value 200 and pixel 1 the value 100, both
            // shown as grey.
            Bitmap ati1 = Load("ATI1", 4, 200, 100, 0x08, 0, 0, 0, 0, 0);
            Pixel(ati1, 0, 0, 255, 200, 200, 200);
            Pixel(ati1, 1, 0, 255, 100, 100, 100);
            // x = 1.0, y = about 0: z is rebuilt as 0, stored as 128.
            Bitmap ati2 = Load("ATI2", 4, 255, 255, 0, 0, 0, 0, 0, 0, 128, 128, 0, 0, 0, 0, 0, 0);
            Pixel(ati2, 0, 0, 255, 255, 128, 128);
        }

        public static void SixteenBitAndFloatChannels()
        {
            // Numeric FourCC with 8-byte pixels; width 1 and height 4 make four pixels, with the
            // 24 zero bytes filling the last three. 0x8000 scales to 128.
            Bitmap integers = Load(36, 1, Concat(new byte[] { 0xFF, 0xFF, 0, 0, 0, 0x80, 0xFF, 0xFF }, new byte[24]));
            Pixel(integers, 0, 0, 255, 255, 0, 128);
            // half 1.0 = 0x3C00, half 0.5 = 0x3800.
            Bitmap halves = Load(113, 1, Concat(new byte[] { 0, 0x3C, 0, 0x38, 0, 0, 0, 0x3C }, new byte[24]));
            // Half 0.5 gives 127.5, which rounds to even 128.
            Pixel(halves, 0, 0, 255, 255, 128, 0);
            // Two 4-byte float channels: 0.5 gives 128 and 2.0 clamps to 255, while blue 0 and
            // alpha 255 are the defaults for missing channels.
            Bitmap floats = Load(115, 1, Concat(BitConverter.GetBytes(0.5f), BitConverter.GetBytes(2.0f), new byte[24]));
            Pixel(floats, 0, 0, 255, 128, 255, 0);
        }

        public static void ErrorsForWhatCannotBeRead()
        {
            Check(DDSReader.DDSReader.Ping(), "Ping");
            // Wrong first four bytes fail the magic check.
            Throws<DDSReader.NotADDSImageException>(new byte[] { 0x89, 0x50, 0x4E, 0x47 });
            byte[] header = Dds(1, 1, 4, "DXT1", 0, null, new byte[8]);
            // Changes the header size field from 124 to 100.
            header[4] = 100;
            Throws<DDSReader.InvalidFileHeaderException>(header);
            // First an unmatched FourCC, then flags with none of FourCC, RGB or luminance set.
            Throws<DDSReader.UnknownFileFormatException>(Dds(1, 1, 4, "ABCD", 0, null, new byte[8]));
            Throws<DDSReader.UnknownFileFormatException>(Dds(1, 1, 0, 0, 0, null, new byte[8]));
        }

        /// <summary>
        /// Passes only if LoadImage throws T; other exceptions propagate, and no exception at all
        /// fails the test.
        /// </summary>
        static void Throws<T>(byte[] data) where T : Exception
        {
            try
            {
                DDSReader.DDSReader.LoadImage(data);
            }
            catch (T)
            {
                return;
            }
            throw new Exception(typeof(T).Name + " not thrown");
        }

        /// <summary>
        /// Joins the arrays in argument order.
        /// </summary>
        static byte[] Concat(params byte[][] parts)
        {
            MemoryStream stream = new MemoryStream();
            foreach (byte[] part in parts)
                stream.Write(part, 0, part.Length);
            return stream.ToArray();
        }
    }
}

using System;
using System.Drawing;

namespace DDSReader
{
    // Main class containing the program logic
    public static class DDSReader
    {
        /// <summary>
        /// Loads the supplied byte array as an image and returns it as a
        /// Windows GDI Bitmap compatible with the Drawing class in .NET.
        /// </summary>
        public static Bitmap LoadImage( byte[] data )
        {
            // Decoding happens in the DDSImage constructor, so any format or header exception it
            // raises reaches the caller from here. Only the decoded bitmap is returned.
            return ( new DDSImage( data ).BitmapImage );
        }

        /// <summary>
        /// Tests that this dll is correctly installed and accessible to the logic.
        /// </summary>
        public static bool Ping()
        {
            // Always true, so a caller only learns that the call could be made at all.
            return ( true );
        }
    }

    /// <summary>
    /// An exception that is thrown when the DDS Reader expects a header signature
    /// in a particular file format and doesn't receive it.
    /// </summary>
    public class InvalidFileHeaderException : Exception
    {
        public InvalidFileHeaderException()
        {
        }
    }

    /// <summary>
    /// An exception that is thrown when a non-DDS Image is supplied to the DDSReader.
    /// </summary>
    public class NotADDSImageException : Exception
    {
        public NotADDSImageException()
        {
        }
    }

    /// <summary>
    /// An exception that is thrown when an unknown image format is encountered. This
    /// signals the need for updated version of the DDS Reader or a bug in the
    /// DDS Reader's file reading routine.
    /// </summary>
    public class UnknownFileFormatException : Exception
    {
        public UnknownFileFormatException()
        {
        }
    }
}

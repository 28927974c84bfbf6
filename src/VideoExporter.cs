/*
 * Declares a type usable as both compressor and exporter; it adds no members.
 */
using DicomObjects.DicomCodecs;

namespace FFmpeg.Adapter
{
    class VideoExporter : ICompressor, IExporter
    {
    }
}

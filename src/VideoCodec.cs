/*
 * Returns frames that an ffmpegReader has already decoded, as stored byte arrays indexed from
 * zero.
 */
using DicomObjects.DicomCodecs;

namespace FFmpeg.Adapter
{
    class VideoCodec(ffmpegReader reader) : IDecompressor
    {
        public byte[] Decompress(int Frame) => reader.Frames[Frame];
    }
}

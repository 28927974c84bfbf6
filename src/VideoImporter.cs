/*
 * Imports a stream by decoding it with ffmpeg through ffmpegReader, applying the global default
 * filter.
 */
using DicomObjects;
using DicomObjects.DicomCodecs;

namespace FFmpeg.Adapter
{
    class VideoImporter : IImporter
    {
        public DicomDataSet Import(Stream Input) => new ffmpegReader(Input, DicomGlobal.DefaultFFmpegFilter);
    }
}

/*
 * Tests the codec factory against sample clips. Decompressing frame index 2 of an MPEG-2 and an
 * MPEG-4 clip must give one 64x48 RGB frame. Importing the MPEG-4 clip must give 48 rows, 64
 * columns and 3 frames. An empty stream must make creating a decompressor throw IOException.
 */
#:package xunit.v3@4.0.3
#:project ../src
using DicomObjects.Enums;
using Xunit;
using static DicomObjects.DicomUIDs.TransferSyntaxes;

namespace FFmpeg.Adapter
{
    public class MpegFactoryTests
    {
        MpegFactory factory = new();

        /// <summary>
        /// Clips are found in the directory that AppContext reports for the entry-point file, not
        /// the working directory.
        /// </summary>
        static Stream Clip(string name) => File.OpenRead($"{AppContext.GetData("EntryPointFileDirectoryPath")}/{name}");

        [Theory, InlineData("clip.m2v", MPEG2), InlineData("clip.mp4", MPEG4)]
        public void DecompressesThirdFrame(string clip, string syntax)
        {
            Assert.Contains(syntax, factory.SupportedTransferSyntaxes(CodecOperation.Decompress));
            // 64 * 48 * 3 = 9216 bytes, one frame at three bytes per pixel.
            Assert.Equal(64 * 48 * 3, factory.Decompressor(syntax, Clip(clip), null, 0).Decompress(2).Length);
        }

        [Fact]
        public void ImportsVideo()
        {
            var video = factory.Importer(MPEG4).Import(Clip("clip.mp4"));
            Assert.Equal((48, 64, 3), (video.Rows, video.Columns, video.Frames.Count));
        }

        [Fact]
        public void EmptyStreamRaisesIOException() => Assert.Throws<IOException>(() => factory.Decompressor(MPEG4, new MemoryStream(), null, 0));
    }
}

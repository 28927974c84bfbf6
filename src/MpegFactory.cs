/*
 * Supplies DicomObjects with video handlers: decompression wraps the incoming stream in an
 * ffmpegReader using the global default FFmpeg filter and passes it to VideoCodec, while
 * compression and export both return a VideoExporter and import returns a VideoImporter. None of
 * the methods read their transfer syntax argument.
 */
using System.IO;
using DicomObjects;
using DicomObjects.Enums;
using DicomObjects.DicomCodecs;

namespace FFmpeg.Adapter
{
    class MpegFactory : CodecFactory
    {
        public override IDecompressor Decompressor(string TransferSyntax, Stream data, DicomDataSet parent, int Frame)
        {
            // The parent dataset and frame number are not used, so one reader covers the whole
            // stream.
            return new VideoCodec(new ffmpegReader(data, DicomGlobal.DefaultFFmpegFilter));
        }

 
        public override string[] SupportedTransferSyntaxes(CodecOperation Operation)
        {
            switch (Operation)
            {
                case CodecOperation.Decompress:
                    return new string[] {DicomUIDs.TransferSyntaxes.MPEG2, DicomUIDs.TransferSyntaxes.MPEG2_HL, DicomUIDs.TransferSyntaxes.MPEG4, DicomUIDs.TransferSyntaxes.MPEG4_BD};
                case CodecOperation.Compress:
                    return new string[] {DicomUIDs.TransferSyntaxes.MPEG2, DicomUIDs.TransferSyntaxes.MPEG2_HL, DicomUIDs.TransferSyntaxes.MPEG4, DicomUIDs.TransferSyntaxes.MPEG4_BD};
                // Export and any other operation share this branch, which lists file-type names
                // rather than transfer syntax UIDs.
                case CodecOperation.Export:
                default:
                    return new string[] { "MPEG", "MPG", "MP4", "MP2","VIDEO", "AVI", "MOV", "V-GIF", "VOB", "3GP", "FLV", "M4V", "MKV", "MTS" };
            }

        }

        public override ICompressor Compressor(string TransferSyntax)
        {
            return new VideoExporter();
        }

        public override IImporter Importer(string TransferSyntax)
        {
            return new VideoImporter();
        }

        public override IExporter Exporter(string TransferSyntax)
        {
            return new VideoExporter();
        }

        public override bool CheckStart(Stream stream, string TransferSyntax)
        {
            // Every stream is accepted without inspecting its opening bytes.
            return true;
        }

     }
}

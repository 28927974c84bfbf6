// Stand-in for the host DICOM library that loads this plug-in: only what the plug-in uses.
using DicomObjects.DicomCodecs;
using DicomObjects.Enums;

namespace DicomObjects
{
    class DicomDataSet
    {
        public int Rows, Columns;
        public List<byte[]> Frames;
    }

    static class DicomGlobal
    {
        public static string DefaultFFmpegFilter = "null";
    }

    static class DicomUIDs
    {
        public static class TransferSyntaxes
        {
            public const string MPEG2 = "1.2.840.10008.1.2.4.100", MPEG2_HL = "1.2.840.10008.1.2.4.101", MPEG4 = "1.2.840.10008.1.2.4.102", MPEG4_BD = "1.2.840.10008.1.2.4.103";
        }
    }
}

namespace DicomObjects.Enums
{
    enum CodecOperation { Decompress, Compress, Export }
}

namespace DicomObjects.DicomCodecs
{
    interface IDecompressor { byte[] Decompress(int Frame); }
    interface IImporter { DicomDataSet Import(Stream Input); }
    interface ICompressor { }
    interface IExporter { }

    abstract class CodecFactory
    {
        public abstract IDecompressor Decompressor(string TransferSyntax, Stream data, DicomDataSet parent, int Frame);
        public abstract string[] SupportedTransferSyntaxes(CodecOperation Operation);
        public abstract ICompressor Compressor(string TransferSyntax);
        public abstract IImporter Importer(string TransferSyntax);
        public abstract IExporter Exporter(string TransferSyntax);
        public abstract bool CheckStart(Stream stream, string TransferSyntax);
    }
}

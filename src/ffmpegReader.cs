/*
 * Decodes a video stream into a dataset by running the external ffmpeg program on temporary files.
 * The stream is written to a temp file, and ffmpeg converts it to packed rgb24 pixels in a sibling
 * .rgb file. The frame size that showinfo writes to the log sets Rows and Columns and is used to
 * split the output into frames.
 */
using System.Diagnostics;
using System.Text.RegularExpressions;
using DicomObjects;

namespace FFmpeg.Adapter
{
    class ffmpegReader : DicomDataSet
    {
        public ffmpegReader(Stream data, string filter)
        {
            string input = Path.GetTempFileName(), output = input + ".rgb";
            try
            {
                using (var file = File.Create(input))
                    data.CopyTo(file);
                var ffmpeg = Process.Start(new ProcessStartInfo("ffmpeg", $"-nostdin -i {input} -vf \"{filter},showinfo\" -fps_mode passthrough -pix_fmt rgb24 {output}") { RedirectStandardError = true });
                // Reading stderr to its end before waiting keeps ffmpeg from blocking on a full
                // pipe.
                string log = ffmpeg.StandardError.ReadToEnd();
                ffmpeg.WaitForExit();
                if (ffmpeg.ExitCode != 0)
                    throw new IOException(log);
                // The first " s:WxH" in the log gives the size: s:64x48 makes Columns 64 and Rows
                // 48.
                var size = Regex.Match(log, @" s:(\d+)x(\d+)").Groups;
                Columns = int.Parse(size[1].Value);
                Rows = int.Parse(size[2].Value);
                // Each frame is Rows*Columns*3 bytes, so a 64x48 video gives 9216-byte chunks.
                Frames = File.ReadAllBytes(output).Chunk(Rows * Columns * 3).ToList();
            }
            finally
            {
                // Runs even when ffmpeg fails, and File.Delete does not throw for a file that does
                // not exist.
                File.Delete(input);
                File.Delete(output);
            }
        }
    }
}

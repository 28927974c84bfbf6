/*
 * Imports the video in args[0] with the transfer syntax in args[1], prints its size and frame
 * count, then decompresses each frame and prints its first three bytes.
 */
#:project src
using FFmpeg.Adapter;

var factory = new MpegFactory();
var video = factory.Importer(args[1]).Import(File.OpenRead(args[0]));
Console.WriteLine($"{video.Columns}x{video.Rows}, {video.Frames.Count} frames");
var codec = factory.Decompressor(args[1], File.OpenRead(args[0]), null, 0);
for (int frame = 0; frame < video.Frames.Count; frame++)
{
    var pixel = codec.Decompress(frame);
    Console.WriteLine($"frame {frame}: {pixel[0]},{pixel[1]},{pixel[2]}");
}

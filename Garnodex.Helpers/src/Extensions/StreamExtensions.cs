using System;
using System.IO;

namespace Garnodex.Helpers.Extensions
{
  /// <summary>
  /// Stream extensions.
  /// </summary>
  public static class StreamExtensions
  {
    /// <summary>
    /// Reads a stream to its end.
    /// </summary>
    /// <param name="stream">The stream to read.</param>
    /// <returns>A byte array containing the data read from the start of a seekable stream, or from the current position otherwise.</returns>
    public static byte[] ReadToEnd(this Stream stream)
    {
      long originalPosition = 0;

      // Seekable streams are read from the start and get their position back in finally; other
      // streams are read from the current position onward.
      if (stream.CanSeek) {
        originalPosition = stream.Position;
        stream.Position = 0;
      }

      try {
        byte[] readBuffer = new byte[4096];

        int totalBytesRead = 0;
        int bytesRead;

        while ((bytesRead = stream.Read(readBuffer, totalBytesRead, readBuffer.Length - totalBytesRead)) > 0) {
          totalBytesRead += bytesRead;

          // When the buffer is full, one byte is probed to tell the end from more data. If there
          // is more, the buffer doubles and keeps the probed byte.
          if (totalBytesRead == readBuffer.Length) {
            int lastByte = stream.ReadByte();
            if (lastByte != -1) {
              byte[] buffer = new byte[readBuffer.Length * 2];
              Buffer.BlockCopy(readBuffer, 0, buffer, 0, readBuffer.Length);
              Buffer.SetByte(buffer, totalBytesRead, (byte)lastByte);
              readBuffer = buffer;
              totalBytesRead++;
            }
          }
        }

        byte[] result = readBuffer;
        // Trims to the exact length. Example: 5000 bytes fill 4096, the probe grows the buffer to
        // 8192, the rest brings the total to 5000, and a 5000-byte copy is returned.
        if (readBuffer.Length != totalBytesRead) {
          result = new byte[totalBytesRead];
          Buffer.BlockCopy(readBuffer, 0, result, 0, totalBytesRead);
        }

        return result;
      }
      finally {
        if (stream.CanSeek) {
          stream.Position = originalPosition;
        }
      }
    }

    /// <summary>
    /// Write all bytes from byte array to the stream. 
    /// </summary>
    /// <param name="stream"></param>
    /// <param name="array"></param>
    public static void WriteByteArray(this Stream stream, byte[] array)
    {
      for (long i = 0; i < array.Length; i++)
      {
        // Written one byte at a time; the position is left after the last byte.
        stream.WriteByte(array[i]);
      }
    }
  }
}

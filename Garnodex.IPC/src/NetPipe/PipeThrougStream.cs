/*
 * Wraps another stream and passes every call through to it, while copying the traffic into two
 * local files. Bytes returned by Read go to the in-file and bytes given to Write go to the
 * out-file. Length, position, capability and timeout answers come from the wrapped stream alone.
 */
using System;
using System.IO;

namespace Garnodex.IPC.NetPipe
{
    public class PipeThrougStream : Stream
    {
        private Stream _BaseStream;

        private FileStream _InStream;

        private FileStream _OutStream;

        public PipeThrougStream(Stream baseStream)
        {
            _BaseStream = baseStream ?? throw new ArgumentNullException(nameof(baseStream));
            // Each instance gets a new GUID in compact hex form, so its two files share a distinct
            // suffix; FileMode.Create overwrites any existing file with the same name.
            var activeSessionID = Guid.NewGuid().ToString("n");
            _InStream = new FileStream($"instream_{activeSessionID}.json", FileMode.Create, FileAccess.ReadWrite);
            _OutStream = new FileStream($"outstream_{activeSessionID}.json", FileMode.Create, FileAccess.ReadWrite);
        }

        #region [. Stream .]

        public override bool CanRead => _BaseStream.CanRead;

        public override bool CanSeek => _BaseStream.CanSeek;

        public override bool CanTimeout => _BaseStream.CanTimeout;

        public override bool CanWrite => _BaseStream.CanWrite;

        /// <summary>
        /// Disposing the wrapper also disposes the stream it was given.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            _BaseStream?.Dispose();
            _InStream?.Dispose();
            _OutStream?.Dispose();
        }

        public override long Length => _BaseStream.Length;

        public override long Position
        {
            get => _BaseStream.Position;
            set => _BaseStream.Position = value;
        }

        public override void Flush()
        {
            _BaseStream.Flush();
            _InStream.Flush();
            _OutStream.Flush();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            // Only the len bytes actually read are copied; at end of stream len is 0, so nothing
            // is added.
            var len = _BaseStream.Read(buffer, offset, count);
            _InStream.Write(buffer, offset, len);
            return len;
        }

        public override int ReadTimeout
        {
            get => _BaseStream.ReadTimeout;
            set => _BaseStream.ReadTimeout = value;
        }

        public override long Seek(long offset, SeekOrigin origin) => _BaseStream.Seek(offset, origin);

        public override void SetLength(long value) => _BaseStream.SetLength(value);

        public override void Write(byte[] buffer, int offset, int count)
        {
            // Logging first means the out-file keeps the bytes even if the base write throws.
            _OutStream.Write(buffer, offset, count);
            _BaseStream.Write(buffer, offset, count);
        }

        #endregion [. Stream .]
    }
}

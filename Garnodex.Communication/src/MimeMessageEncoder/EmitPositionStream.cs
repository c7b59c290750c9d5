/*
 * Wraps a stream and reports as Position the number of bytes read or written through the wrapper,
 * counted from 0 when the wrapper is created. The capability flags, Length, Flush, Seek and
 * SetLength pass straight through to the wrapped stream, and disposing the wrapper disposes the
 * wrapped stream too.
 */
using System;
using System.IO;

namespace Garnodex.Communication.MimeMessageEncoder
{
    internal class EmitPositionStream : Stream
    {
        private Stream _BaseStream;
        /// <summary>
        /// Grows by the count that Read returns and by the full count passed to Write; Seek and
        /// SetLength leave it unchanged.
        /// </summary>
        private long _InternalPosition;

        public EmitPositionStream(Stream stream)
        {
            _BaseStream = stream;
        }

        public override bool CanRead
        {
            get
            {
                return _BaseStream.CanRead;
            }
        }

        public override bool CanSeek
        {
            get
            {
                return _BaseStream.CanSeek;
            }
        }

        public override bool CanWrite
        {
            get
            {
                return _BaseStream.CanWrite;
            }
        }

        public override long Length
        {
            get
            {
                return _BaseStream.Length;
            }
        }

        public override long Position
        {
            get
            {
                return _InternalPosition;
            }
            set
            {
                // Position cannot be set, because the count moves only when data passes through
                // the wrapper.
                throw new NotSupportedException("EmitPositiomStream does not support Positon.Set");
            }
        }

        public override void Flush()
        {
            _BaseStream.Flush();
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            int rslt = _BaseStream.Read(buffer, offset, count);
            _InternalPosition += rslt;
            return rslt;
        }

        public override long Seek(long offset, SeekOrigin origin)
        {
            return _BaseStream.Seek(offset, origin);
        }

        public override void SetLength(long value)
        {
            _BaseStream.SetLength(value);
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            _BaseStream.Write(buffer, offset, count);
            _InternalPosition += count;
        }

        protected override void Dispose(bool disposing)
        {
            _BaseStream.Dispose();
        }
    }
}

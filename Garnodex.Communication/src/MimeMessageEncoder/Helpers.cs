/*
 * Streams a multipart MIME body into one file per part, and converts XOP XML between its
 * Include-element form and inline placeholder text. GetAllAttachments drives the parse. ReadNext
 * refills a pair of swapped fixed-size buffers and keeps an overlap between reads, and
 * TooFewDataForSearch decides when a refill is due. IndexOfByteArray finds delimiters and header
 * ends, and WriteBufferToTarget copies absolute byte ranges out of the buffer into header or
 * attachment streams. Base64 parts are decoded afterwards by DecodeBase64Stream. DecodeXopXml and
 * EncodeXopXml are inverse rewrites keyed by the base64 of each Content-ID.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Web;
using System.Xml.Linq;

namespace Garnodex.Communication.MimeMessageEncoder
{
    public static class Helpers
    {
        /// <summary>
        /// Size of each read block in GetAllAttachments, of both swapped buffers, and of the CopyTo
        /// buffer in DecodeBase64Stream; a read returning fewer bytes than this is taken as the end
        /// of the input.
        /// </summary>
        public const int copyToBufferLength = 10240;
        /// <summary>
        /// Cap on the bytes collected for one part header in GetAllAttachments, counted across
        /// block refills; going over it throws.
        /// </summary>
        public const int maxHeaderLength = 1000000;

        public const string ContentTypeHeader = "Content-Type";

        public const string ContentDispositionHeader = "Content-Disposition";

        public const string MediaTypeHeaderPart = "Media-Type";
        public const string MultipartMediaType = "Multipart";

        public const string ContentIdHeader = "Content-Id";

        public const string CharsetHeaderPart = "charset";
        public const string FilenameHeaderPart = "filename";

        public const string NameHeaderPart = "name";

        public const string ContentTransferEncodingHeader = "Content-Transfer-Encoding";

        public const string BoundaryHeaderPart = "boundary";
        public const string StartHeaderPart = "start";

        public const string MimeVersionHeaderPart = "MIME-Version: 1.0";

        public const string TypeHeaderPart = "type";

        /// <summary>
        /// content type for XML text
        /// </summary>
        public const string MediaTypeTextXml = "text/xml";

        #region Xop-Include and multipart/related

        /// <summary>
        /// Namespace of the Include element and of its optional qualified href attribute;
        /// DecodeXopXml searches for elements in it and EncodeXopXml creates them.
        /// </summary>
        private static readonly XNamespace xopIncludeNamespace = XNamespace.Get("http://www.w3.org/2004/08/xop/include");

        private const string xopIncludeElementName = "Include";

        private const string xopIncludeAttributeHref = "href";

        /// <summary>
        /// value for Content-Type header used for xop xml content
        /// </summary>
        public const string ApplicationXopPlusXmlMediaType = "application/xop+xml";

        /// <summary>
        /// value for Content-Type header used for xop xml content transmitted in an http post request (instead of using SOAP)
        /// </summary>
        public const string ApplicationSoapPlusXmlMediaType = "application/soap+xml";

        /// <summary>
        /// value for Content-Type header for mime messages with multipart/related body
        /// </summary>
        public const string MultiPartRelatedMediaType = "Multipart/Related";

        #endregion

        #region utility methods

        /// <summary>
        /// Simple search for value inside source, starting at start; returns the first match index
        /// or -1. Only the first sourceLength bytes of source and the first valueLength bytes of
        /// value are used, and zero or negative means the whole array. A match must lie entirely
        /// within sourceLength: for example, sourceLength 10 and a 4-byte value test start
        /// positions 0 to 6 only.
        /// </summary>
        public static int IndexOfByteArray(byte[] source, byte[] value, int start = 0, int sourceLength = 0, int valueLength = 0)
        {
            int rslt = -1;
            int idx = start;
            if (sourceLength <= 0)
            {
                sourceLength = source.Length;
            }
            if (valueLength <= 0)
            {
                valueLength = value.Length;
            }
            // The loop stops at the first match, and the upper bound keeps idx + z inside
            // sourceLength.
            while ((rslt < 0) && (idx <= sourceLength - valueLength))
            {
                bool found = true;
                for (int z = 0; ((z < valueLength) && found); z++)
                {
                    if (source[idx + z] != value[z])
                    {
                        found = false;
                    }
                }
                if (found)
                {
                    rslt = idx;
                }
                idx++;
            }

            return rslt;
        }

        /// <summary>
        /// Copies the part of buffer that falls inside the absolute, inclusive range
        /// startIdx..endIdx to targetStream, and returns the byte count. pos is the absolute offset
        /// of buffer[0], and -1 for startIdx or endIdx means unbounded on that side. Example: pos
        /// 10237, bufferLength 10240, startIdx 10000 and endIdx 10300 give buffer indices 0..63, so
        /// 64 bytes are written. A null target, a negative pos or an empty buffer writes nothing.
        /// </summary>
        public static int WriteBufferToTarget(byte[] buffer, int bufferLength, long pos, Stream targetStream, long startIdx, long endIdx)
        {
            if (targetStream == null)
            {
                return 0;
            }
            if (pos < 0)
            {
                return 0;
            }
            if (bufferLength <= 0)
            {
                return 0;
            }

            int lastIdx = bufferLength - 1;
            int startIdxPos = 0;
            if (startIdx >= 0)
            {
                // A range start before this buffer is clamped to 0, because the earlier bytes were
                // written from earlier buffers.
                startIdxPos = (int)(startIdx - pos);
                if (startIdxPos < 0)
                {
                    startIdxPos = 0;
                }
            }
            if (startIdxPos > lastIdx)
            {
                //buffer is already behind startindex position, nothing to write
                return 0;
            }

            int endIdxPos = lastIdx;
            if (endIdx >= 0)
            {
                // An endIdx before pos makes this negative, so lenToWrite drops to zero or below
                // and nothing is written.
                endIdxPos = (int)(endIdx - pos);
                //End is fully in buffer, else end of the buffer is end of block
                if (endIdxPos > lastIdx)
                {
                    endIdxPos = lastIdx;
                }
            }

            //if there is anything to write, do write it
            int lenToWrite = endIdxPos - startIdxPos + 1;
            if (lenToWrite > 0)
            {
                targetStream.Write(buffer, startIdxPos, lenToWrite);
                return lenToWrite;
            }

            return 0;
        }

        /// <summary>
        /// Fills currentBuffer with the next block of sourceStream and returns how many valid bytes
        /// it holds. pos is the absolute stream offset of currentBuffer[0] and is -1 before the
        /// first call. On later calls, the bytes at indices bufferLength - searchLength + 1 and up
        /// are carried to the front. As a result, a pattern of searchLength bytes that straddles
        /// two reads is still found whole.
        /// </summary>
        private static int ReadNext(Stream sourceStream, int bufferLength, int searchLength, ref long pos,
            ref byte[] currentBuffer, ref byte[] spareBuffer)
        {
            int spareSpace = 0;
            int readLen = 0;
            int readResult = 0;

            if (pos < 0)
            {
                //first read
                pos = 0;
                // The first read loops until the buffer is full or Read returns 0, because one
                // Read call may return fewer bytes than asked.
                do
                {
                    readResult = sourceStream.Read(currentBuffer, readLen, bufferLength - readLen);
                    readLen += readResult;
                } while ((readResult > 0) && (readLen < bufferLength));
            }
            else
            {
                //shift already mofified bytes back
                var tmp = spareBuffer;
                if (searchLength > 1)
                {
                    if (searchLength > bufferLength)
                    {
                        throw new MimeMessageEncoderException("ReadNextWriteTarget failed: searchLength may not exceed bufferLength");
                    }
                    //extra bytes that were left for overlapping match detection
                    spareSpace = searchLength - 1;
                    // Example: bufferLength 10240 and searchLength 4 copy indices 10237..10239 to
                    // 0..2, and the new data is read into index 3 onward.
                    for (int z = bufferLength - spareSpace; z < bufferLength; z++)
                    {
                        tmp[z - bufferLength + spareSpace] = currentBuffer[z];
                    }
                }

                //switch current and spare buffers
                spareBuffer = currentBuffer;
                // The buffer that was current becomes the spare for the next call, so the two
                // arrays alternate and no new array is allocated.
                currentBuffer = tmp;

                //read new data into current buffer
                do
                {
                    readResult = sourceStream.Read(currentBuffer, spareSpace + readLen, bufferLength - spareSpace - readLen);
                    readLen += readResult;
                } while ((readResult > 0) && ((readLen + spareSpace) < bufferLength));

                // The returned count includes the carried bytes. pos moves by only bufferLength -
                // spareSpace, because the carried bytes keep their absolute offsets: in the
                // example above, pos grows by 10237, so the byte now at index 0 has the same
                // absolute offset it had at index 10237.
                readLen += spareSpace;
                pos = pos + (bufferLength - spareSpace);
            }

            return readLen;
        }

        /// <summary>
        /// Tells the caller to read the next block before searching. Returns true before any data
        /// is read (pos -1), or when the search start idx lies in this buffer but fewer than
        /// searchLength bytes remain after it. Example: pos 0, bufferLength 10240, searchLength 4
        /// and idx 10238 give 10238 + 4 &gt; 10240, so true. A negative idx, or one before pos,
        /// means the search starts at the buffer start and gives false.
        /// </summary>
        private static bool TooFewDataForSearch(long pos, int bufferLength, int searchLength, long idx)
        {
            bool rslt = false;
            if (pos < 0)
            {
                return true;
            }
            if (searchLength > bufferLength)
            {
                throw new MimeMessageEncoderException("TooFewDataForSearch: searchLength may not exceed bufferLength");
            }
            if (idx >= 0)
            {
                long startIdx = idx - pos;
                if (startIdx >= 0)
                {
                    rslt = startIdx + searchLength > bufferLength;
                }
            }
            return rslt;
        }

        public static string GetMD5Hash(Stream stream, string contentType)
        {
            using (MD5 md5 = MD5.Create())
            {
                var streamPos = stream.Position;

                //text and xml things turn into an utf-8 byte order mark before the content, that is to be skipped
                if (contentType.StartsWith("text/", StringComparison.InvariantCultureIgnoreCase)
                    || contentType.StartsWith(Helpers.ApplicationXopPlusXmlMediaType, StringComparison.InvariantCultureIgnoreCase))
                {
                    byte[] chkBuf = new byte[3];
                    stream.Read(chkBuf, 0, 3);
                    if ((chkBuf[0] == 0xef) && (chkBuf[1] == 0xbb) && (chkBuf[2] == 0xbf))
                    {
                        //got three bytes of byte order mark
                        stream.Position = 3;
                    }
                    else
                    {
                        //string contents without byte order mark
                        stream.Position = 0;
                    }
                }
                else
                {
                    stream.Position = 0;
                }

                //if no byte order mark detected, start at beginning
                byte[] hash = md5.ComputeHash(stream);
                stream.Position = streamPos;

                StringBuilder result = new StringBuilder();
                // Each of the 16 hash bytes becomes two uppercase hex digits through the X2
                // format.
                foreach(var hashAsString in hash.Select((byte b) => b.ToString("X2")))
                {
                    result.Append(hashAsString);
                }
                return result.ToString();
            }
        }

        /// <summary>
        /// Splits a multipart body read from stream into files, one per leaf part, and records
        /// every part under mimeDecodingData.Boundary. Each pass of the outer loop finds the next
        /// delimiter of the current boundary and finishes the open attachment file with the bytes
        /// before it. It then either closes the boundary on a trailing '--' and returns to the
        /// enclosing boundary, or reads the part header and descends into a nested boundary or
        /// opens a new attachment file. The loop ends at the closing delimiter of the outermost
        /// boundary, or by throwing when the input runs out first.
        /// </summary>
        public static void GetAllAttachments(string contentType, Stream stream, MimeDecodingData mimeDecodingData
            , MimeMessageEncoderSettings settings)
        {
            // contentType is the outer Content-Type value; it is wrapped as a header line so that
            // MimeReceivedItem.Create can parse it the same way as part headers.
            string headerString = string.Format("{0}: {1}\r\n", ContentTypeHeader, contentType);
            MimeReceivedItem item = MimeReceivedItem.Create(headerString);
            if (!item.IsBoundary)
            {
                throw new MimeMessageEncoderException("Returned item is not a boundary");
            }
            var boundary = item.AsBoundary;
            mimeDecodingData.Boundary = boundary;
            Stack<MimeDecodedBoundary> boundaryStack = new Stack<MimeDecodedBoundary>();


            
            byte[] currentBuffer = new byte[copyToBufferLength];
            byte[] spareBuffer = new byte[copyToBufferLength];

            // Absolute stream offset of currentBuffer[0]; -1 until the first ReadNext.
            long emitIdx = -1;
            // Absolute offset of the delimiter just found, and later of the byte after it; -1
            // while searching.
            long parsedIdx = -1;
            // Number of valid bytes in currentBuffer.
            int paragraphSize = 0;

            // Absolute offset where the current part's content starts and where the next delimiter
            // search begins; -1 means search from the buffer start. During header parsing it
            // briefly holds the header end.
            long fileStreamPos = -1;
            int searchStartIdx;

            // Set once a read returns less than a full block, meaning the input is exhausted; a
            // failed search after that throws instead of reading again.
            bool attachmentContentEnd = false;
            bool invalidEnd = false;
            MimeAttachmentReceived attachment = null;
            FileStream attachmentStream = null;
            string attachmentFile = null;
            MimeReceivedItem streamItem = null;

            do
            {
                parsedIdx = -1;

                //find body start
                string mimeBoundary = string.Format("--{0}", boundary.BoundaryId);
                var mimeBoundaryPattern = Encoding.ASCII.GetBytes(mimeBoundary);
                // Two extra bytes, so that once the delimiter is found the two bytes after it can
                // be tested for '--' without leaving the buffer.
                int searchBoundaryExtraLength = mimeBoundaryPattern.Length + 2;
                bool confirmedSearchEnd = false;
                while ((parsedIdx < 0) && !invalidEnd)
                {
                    if (confirmedSearchEnd || Helpers.TooFewDataForSearch(emitIdx, paragraphSize, searchBoundaryExtraLength, fileStreamPos))
                    {
                        // Before a refill, content is written up to index paragraphSize -
                        // searchBoundaryExtraLength. The remaining searchBoundaryExtraLength - 1
                        // bytes are the ones ReadNext carries over, so they are written from the
                        // next block and nothing is written twice.
                        if (attachment != null)
                        {
                            //write result data
                            Helpers.WriteBufferToTarget(currentBuffer, paragraphSize - searchBoundaryExtraLength + 1, emitIdx, attachmentStream, fileStreamPos, -1);
                        }
                        //read next block
                        paragraphSize = Helpers.ReadNext(stream, Helpers.copyToBufferLength, searchBoundaryExtraLength, ref emitIdx, ref currentBuffer, ref spareBuffer);
                        // A short block marks the end of the input.
                        if (paragraphSize < copyToBufferLength)
                        {
                            attachmentContentEnd = true;
                        }
                    }
                    //calculate search paragraph start position (relative to buffer
                    searchStartIdx = (int)(fileStreamPos - emitIdx);
                    if (searchStartIdx < 0)
                    {
                        searchStartIdx = 0;
                    }
                    // Equals paragraphSize - 2, so any match ends at least two bytes before the
                    // buffer's valid end. Example: paragraphSize 10240 and a 5-byte pattern give
                    // 10238; a match at 10233 ends at 10237, which leaves indices 10238 and 10239
                    // for the '--' test.
                    int availableSize = paragraphSize - searchBoundaryExtraLength + mimeBoundaryPattern.Length;
                    parsedIdx = Helpers.IndexOfByteArray(currentBuffer, mimeBoundaryPattern, searchStartIdx, availableSize, 0);
                    if (parsedIdx < 0)
                    {
                        //start with next paragraph
                        confirmedSearchEnd = true;
                        // With no match in this block, the next pass is forced to refill, or the
                        // search gives up if no more data can come.
                        if (attachmentContentEnd)
                        {
                            invalidEnd = true;
                        }
                    }
                    else
                    {
                        // Converts the buffer-relative index to an absolute stream offset.
                        parsedIdx = parsedIdx + emitIdx;
                    }
                }

                if (parsedIdx < 0)
                {
                    throw new MimeMessageEncoderException("Unexpected end of stream, boundary not found");
                }

                //write data
                if (attachment != null)
                {
                    //write result data
                    Helpers.WriteBufferToTarget(currentBuffer, paragraphSize, emitIdx, attachmentStream, fileStreamPos, parsedIdx - 1);
                    // The content up to the byte before the delimiter has just been written;
                    // flushing makes Length and the ReadByte calls below see all of it.
                    attachmentStream.Flush();
                    // The CRLF before the delimiter belongs to the delimiter (RFC 2046), not to the content.
                    if (attachmentStream.Length >= 2)
                    {
                        attachmentStream.Position = attachmentStream.Length - 2;
                        if ((attachmentStream.ReadByte() == '\r') && (attachmentStream.ReadByte() == '\n'))
                        {
                            attachmentStream.SetLength(attachmentStream.Length - 2);
                        }
                    }
                    // Rewound so that DecodeBase64Stream reads the content from the start.
                    attachmentStream.Position = 0;

                    // Base64 content was collected in the temp directory. It is decoded into a new
                    // file in the attachments directory, the raw temp file is deleted, and the
                    // attachment's path and open stream switch to the decoded file.
                    if (attachment.ContentEncoding == ContentEncoding.Base64)
                    {
                        var oldStrm = attachmentStream;
                        attachmentStream = DecodeBase64Stream(oldStrm, settings);
                        oldStrm.Dispose();

                        File.Delete(attachmentFile);
                        attachment.AttachmentFilePath = attachmentStream.Name;
                    }
                    // The stream stays open in attachmentStream until the next part's file is
                    // created or the method ends; it is disposed there and OnReceivedItem fires.
                    attachment = null;
                }


                //prepare reading of boundary
                parsedIdx = parsedIdx + mimeBoundaryPattern.Length;

                //check for end of boundary by double '-'
                fileStreamPos = -1;
                // parsedIdx now points just past the delimiter, and ptr is its index in
                // currentBuffer; the availableSize limit keeps ptr + 1 inside the valid bytes.
                int ptr = (int)(parsedIdx - emitIdx);
                if ((currentBuffer[ptr] == '-') && (currentBuffer[ptr + 1] == '-'))
                {
                    //boundary end reached
                    fileStreamPos = parsedIdx + 1;
                    // A closing delimiter ends the current boundary. With no enclosing boundary
                    // left, the whole body is done; otherwise the search resumes for the parent's
                    // delimiter from just after this one.
                    if (boundaryStack.Count <= 0)
                    {
                        break;
                    }
                    boundary = boundaryStack.Pop();
                    continue;
                }

                //read header of the boundary item
                byte[] hdrPos = Encoding.ASCII.GetBytes("\r\n\r\n");
                int hdrPosSize = hdrPos.Length;
                // Collects the raw header bytes from just after the delimiter up to the blank
                // line, including the line break that ends the delimiter line.
                var headerBytes = new MemoryStream();
                confirmedSearchEnd = false;
                long written = 0;
                while ((fileStreamPos < 0) && !invalidEnd)
                {
                    // Uses the same refill scheme as the delimiter search, with a 3-byte carry for
                    // the 4-byte blank-line pattern; written counts header bytes across refills.
                    if (confirmedSearchEnd || Helpers.TooFewDataForSearch(emitIdx, paragraphSize, hdrPosSize, parsedIdx))
                    {
                        //copy to stream
                        written += Helpers.WriteBufferToTarget(currentBuffer, paragraphSize - hdrPosSize + 1, emitIdx, headerBytes, parsedIdx, -1);
                        // The cap is checked after each block, before any further read.
                        if (written > Helpers.maxHeaderLength)
                        {
                            throw new MimeMessageEncoderException(string.Format("Attachment header too long. It may not exceed {0} bytes.", Helpers.maxHeaderLength));
                        }
                        //read new block
                        paragraphSize = Helpers.ReadNext(stream, Helpers.copyToBufferLength, hdrPosSize, ref emitIdx, ref currentBuffer, ref spareBuffer);
                        if (paragraphSize < copyToBufferLength)
                        {
                            attachmentContentEnd = true;
                        }
                    }

                    // The header search starts just after the delimiter, or at the buffer start
                    // once that offset lies in an earlier block.
                    searchStartIdx = (int)(parsedIdx - emitIdx);
                    if (searchStartIdx < 0)
                    {
                        searchStartIdx = 0;
                    }
                    fileStreamPos = Helpers.IndexOfByteArray(currentBuffer, hdrPos, searchStartIdx, paragraphSize, 0);
                    if (fileStreamPos < 0)
                    {
                        confirmedSearchEnd = true;
                        if (attachmentContentEnd)
                        {
                            invalidEnd = true;
                        }
                    }
                    else
                    {
                        // Stored as the absolute offset of the last header byte before \r\n\r\n,
                        // because the end index of WriteBufferToTarget is inclusive. Example: a
                        // blank line at absolute 200 gives 199, and adding 4 + 1 further down
                        // yields 204, the first content byte.
                        fileStreamPos = fileStreamPos + emitIdx - 1;
                    }
                }

                if (fileStreamPos < 0)
                {
                    throw new MimeMessageEncoderException("Unexpected end of stream, header end of attachment not found");
                }

                //copy to stream
                written += Helpers.WriteBufferToTarget(currentBuffer, paragraphSize, emitIdx, headerBytes,
                    parsedIdx, fileStreamPos);
                if (written > Helpers.maxHeaderLength)
                {
                    throw new MimeMessageEncoderException(string.Format("Attachment header too long. It may not exceed {0} bytes.", Helpers.maxHeaderLength));
                }
                //skip parsing of the "\r\n\r\n" bytes
                fileStreamPos = fileStreamPos + hdrPos.Length + 1;
                headerBytes.Position = 0;
                using (StreamReader hdrReader = new StreamReader(headerBytes, Encoding.ASCII))
                {
                    string strHeader = hdrReader.ReadToEnd();

                    // Every part, whether a nested boundary or a leaf, is recorded on the boundary
                    // that encloses it.
                    item = MimeReceivedItem.Create(strHeader);
                    boundary._Attachments.Add(item);

                    // For a nested multipart part, the current boundary is saved and the next pass
                    // searches for the nested delimiter, starting at this part's content.
                    if (item.IsBoundary)
                    {
                        boundaryStack.Push(boundary);
                        boundary = item.AsBoundary;
                        continue;
                    }

                    attachment = item.AsAttachment;
                    // Quoted-printable is rejected before any file is created.
                    if (attachment.ContentEncoding == ContentEncoding.QuotedPrintable)
                    {
                        throw new MimeMessageEncoderException("Content-Encoding quoted-printable not supported");
                    }
                    // Base64 parts are first stored raw in the temp directory and decoded later;
                    // other parts are written directly to their final file in the attachments
                    // directory.
                    if ((attachment.ContentEncoding == ContentEncoding.Base64) || (attachment.ContentEncoding == ContentEncoding.QuotedPrintable))
                    {
                        attachmentFile = GetTempFilePath(settings);
                    }
                    else
                    {
                        attachmentFile = GetAttachmentFilePath(settings);
                    }

                    // OnReceivedItem for a part fires only here or after the loop, once that
                    // part's file stream is closed.
                    if (attachmentStream != null)
                    {
                        attachmentStream.Dispose();
                        if (streamItem != null)
                        {
                            settings.OnReceivedItem?.Invoke(streamItem);
                        }
                    }
                    attachment.AttachmentFilePath = attachmentFile;
                    // CreateNew throws if a file with that name already exists.
                    attachmentStream = new FileStream(attachmentFile, FileMode.CreateNew, FileAccess.ReadWrite);
                    streamItem = item;
                }
            }
            while (!invalidEnd);

            // The last part's stream is closed and reported here, because no later part triggers
            // it.
            if (attachmentStream != null)
            {
                attachmentStream.Dispose();
                if (streamItem != null)
                {
                    settings.OnReceivedItem?.Invoke(streamItem);

                }
            }
            currentBuffer = null;
            spareBuffer = null;
        }

        /// <summary>
        /// Builds a new file path in TempDirectory; the GUID in N format is 32 hex digits without
        /// hyphens. No file is created here.
        /// </summary>
        public static string GetTempFilePath(MimeMessageEncoderSettings mimeSettings)
        {
            return Path.Combine(mimeSettings.TempDirectory, string.Format("MimeMessageEncoder_{0:N}.tmp", System.Guid.NewGuid()));
        }

        /// <summary>
        /// Uses the same naming as GetTempFilePath, but in AttachmentsDirectory, where the final
        /// part files go.
        /// </summary>
        public static string GetAttachmentFilePath(MimeMessageEncoderSettings mimeSettings)
        {
            return Path.Combine(mimeSettings.AttachmentsDirectory, string.Format("MimeMessageEncoder_{0:N}.tmp", System.Guid.NewGuid()));
        }

        /// <summary>
        /// Decodes base64 text from the current position of source into a new file in the
        /// attachments directory, skipping whitespace such as line breaks, and returns that file
        /// opened read/write. source is not disposed here.
        /// </summary>
        public static FileStream DecodeBase64Stream(Stream source, MimeMessageEncoderSettings settings)
        {
            string rsltPath = GetAttachmentFilePath(settings);
            FileStream rslt = new FileStream(rsltPath
                , FileMode.CreateNew, FileAccess.ReadWrite);
            using (CryptoStream bufStream = new CryptoStream(rslt, new FromBase64Transform(FromBase64TransformMode.IgnoreWhiteSpaces), CryptoStreamMode.Write))
            {
                source.CopyTo(bufStream, copyToBufferLength);

                // FlushFinalBlock writes the last decoded bytes.
                bufStream.FlushFinalBlock();
                rslt.Flush();
            }

            // Disposing the crypto stream closed rslt, so the file is opened again, at position 0.
            return new FileStream(rsltPath, FileMode.Open, FileAccess.ReadWrite);
        }

        /// <summary>
        /// Returns true when the media type before any parameters starts with Multipart, ignoring
        /// case; null or empty input gives false. Example: " multipart/related; boundary=x" becomes
        /// "multipart/related" after the cut and trim, so the result is true.
        /// </summary>
        public static bool IsMultipart(string contentType)
        {
            if (string.IsNullOrEmpty(contentType))
            {
                return false;
            }

            bool rslt = false;

            //part of the content type before the first ';' OwS ( *WSP/*LWSP ) is the media type /subtype, strip off the rest, we're only interested in the media type
            string mediaType;
            int idx = contentType.IndexOf(';');
            // An idx of 0 (a leading ';') keeps the whole string, which then fails the prefix
            // test.
            if (idx > 0)
            {
                mediaType = contentType.Substring(0, idx);
            }
            else
            {
                mediaType = contentType;
            }

            //OWS: /*WSP/*LWSP
            mediaType = mediaType.Trim();

            if (!string.IsNullOrEmpty(mediaType) && mediaType.StartsWith(Helpers.MultipartMediaType, StringComparison.InvariantCultureIgnoreCase))
            {
                rslt = true;
            }

            return rslt;
        }

        /// <summary>
        /// Splits on ';' except inside quotes opened by ' or " and closed by the same character.
        /// Parts keep their surrounding whitespace and quotes. An empty trailing part after a final
        /// ';' is dropped, while empty inner parts are kept. Example: text/xml; a="x;y"; b=1 gives
        /// three parts, the second being a="x;y" with its leading space.
        /// </summary>
        private static string[] SplitHeaderEntry(string headerEntry)
        {
            List<string> rslt = new List<string>();
            int startpart = 0;
            string part;
            char quoteChar = (char)0;
            for (int z = 0; z < headerEntry.Length; z++)
            {
                var ch = headerEntry[z];
                if (quoteChar != (char)0)
                {
                    if (ch == quoteChar)
                    {
                        quoteChar = (char)0;
                    }
                }
                else if (ch == ';')
                {
                    //read previous part
                    part = headerEntry.Substring(startpart, z - startpart);
                    rslt.Add(part);
                    startpart = z + 1;
                }
                else if ((ch == '\'') || (ch == '"'))
                {
                    quoteChar = ch;
                }
            }

            if (startpart < headerEntry.Length)
            {
                part = headerEntry.Substring(startpart);
                rslt.Add(part);
            }

            return rslt.ToArray();
        }

        /// <summary>
        /// Parses CRLF-separated header lines into a case-insensitive dictionary, splitting each
        /// line at its first ':' and trimming both sides. Lines that start with whitespace after a
        /// keyed line are folded into its value with one space: Content-Type: multipart/related;
        /// followed by " boundary=x" gives multipart/related; boundary=x. Lines without ':' become
        /// keys with an empty value, and repeated keys have their values joined with ','.
        /// </summary>
        public static Dictionary<string, string> ParseHeader(string headerStr)
        {
            Dictionary<string, string> rslt = new Dictionary<string, string>(StringComparer.Create(System.Globalization.CultureInfo.InvariantCulture, true));

            string[] headers = headerStr.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
            for (int i = 0; i < headers.Length; i++)
            {
                //according to http://tools.ietf.org/html/rfc2045#section-3
                //mime headers can be spread accross several lines by prepending white space in the following lines
                string key;
                string val;

                var pos = headers[i].IndexOf(':');
                if (pos >= 0)
                {
                    key = headers[i].Substring(0, pos).Trim();
                    val = headers[i].Substring(pos + 1).Trim();

                    while (((i + 1) < headers.Length) && !string.IsNullOrEmpty(headers[i + 1]) && char.IsWhiteSpace(headers[i + 1][0]))
                    {
                        i++;
                        val = val + " " + headers[i].Trim();
                    }
                }
                else
                {
                    //only a key
                    key = headers[i].Trim();
                    val = string.Empty;
                }

                if (rslt.ContainsKey(key))
                {
                    //values of the same key are combined by comma operator
                    rslt[key] = rslt[key] + "," + val;
                }
                else
                {
                    rslt.Add(key, val);
                }
            }

            return rslt;
        }

        /// <summary>
        /// Parses one header value such as application/xop+xml; type="text/xml"; charset=utf-8. The
        /// first part is stored trimmed under firstKeyName, and the rest are split at their first
        /// '=' as key=value pairs, giving type text/xml and charset utf-8 with the quotes removed.
        /// Keys compare case-insensitively, and an empty input gives an empty dictionary.
        /// </summary>
        public static Dictionary<string, string> ParseHeaderEntry(string headerEntryString, string firstKeyName = MediaTypeHeaderPart)
        {
            Dictionary<string, string> rslt = new Dictionary<string, string>(StringComparer.Create(System.Globalization.CultureInfo.InvariantCulture, true));

            string[] entryParts = SplitHeaderEntry(headerEntryString);
            for (int i = 0; i < entryParts.Length; i++)
            {
                string key;
                string val;
                // The first part is taken as it is, even if it contains '=', and its quotes are
                // not stripped.
                if (i == 0)
                {
                    //first entry might just be a media type
                    rslt.Add(firstKeyName, entryParts[0].Trim());
                    continue;
                }
                var pos = entryParts[i].IndexOf('=');
                if (pos >= 0)
                {
                    key = entryParts[i].Substring(0, pos).Trim();
                    val = entryParts[i].Substring(pos + 1).Trim();
                }
                else
                {
                    //only a key
                    key = entryParts[i].Trim();
                    val = string.Empty;
                }
                // Only a value enclosed by the same quote character at both ends loses its quotes;
                // the length check excludes a lone quote.
                if (val.Length > 1)
                {
                    if (((val[0] == '"') && (val[val.Length - 1] == '"')) || ((val[0] == '\'') && (val[val.Length - 1] == '\'')))
                    {
                        //quoted string, strip quotes off
                        val = val.Substring(1, val.Length - 2);
                    }
                }

                if (rslt.ContainsKey(key))
                {
                    //values of the same key are combined by comma operator
                    rslt[key] = rslt[key] + "," + val;
                }
                else
                {
                    rslt.Add(key, val);
                }
            }

            return rslt;
        }


        public static string CleanContentId(string contentId)
        {
            if (string.IsNullOrEmpty(contentId))
            {
                return null;
            }

            if ((contentId.Length > 1) && (contentId[0] == '<') && (contentId[contentId.Length - 1] == '>'))
            {
                contentId = contentId.Substring(1, contentId.Length - 2);
            }

            //whitespace encoding %20 is meaningless in the hex string anyways and modern clients and .net consite with trimming beforehand
            contentId = contentId.Trim();

            if (contentId.StartsWith("CID://", StringComparison.InvariantCultureIgnoreCase))
            {
                contentId = contentId.Substring(6);
            }
            else if (contentId.StartsWith("CID:/", StringComparison.InvariantCultureIgnoreCase))
            {
                contentId = contentId.Substring(5);
            }
            else if (contentId.StartsWith("CID:", StringComparison.InvariantCultureIgnoreCase))
            {
                contentId = contentId.Substring(4);
            }

            return HttpUtility.UrlDecode(contentId);
        }

        /// <summary>
        /// Returns 32 lowercase hex digits from a new GUID; MimeAttachmentOutgoing uses this as the
        /// default ContentId.
        /// </summary>
        public static string NewContentId()
        {
            return Guid.NewGuid().ToString("N");
        }

        /// <summary>
        /// Maps to the Content-Transfer-Encoding token; Unknown and any other value give null.
        /// </summary>
        public static string ContentEncodingToString(ContentEncoding encoding)
        {
            switch (encoding)
            {
                case ContentEncoding.Unknown:
                    return null;
                case ContentEncoding.Binary:
                    return "binary";
                case ContentEncoding.Base64:
                    return "base64";
                case ContentEncoding.QuotedPrintable:
                    return "quoted-printable";
                case ContentEncoding.EightBit:
                    return "8bit";
            }

            return null;
        }

        /// <summary>
        /// Matches by substring, ignoring case, in the order binary, base64, quoted, 8bit, so the
        /// first listed token found wins; blank input or no match gives Unknown.
        /// </summary>
        public static ContentEncoding StringToContentEncoding(string val)
        {
            if (!string.IsNullOrWhiteSpace(val))
            {
                if (val.IndexOf("binary", StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    return ContentEncoding.Binary;
                }
                if (val.IndexOf("base64", StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    return ContentEncoding.Base64;
                }
                if (val.IndexOf("quoted", StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    return ContentEncoding.QuotedPrintable;
                }
                if (val.IndexOf("8bit", StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    return ContentEncoding.EightBit;
                }
            }
            return ContentEncoding.Unknown;
        }

        /// <summary>
        /// Uses the same substring matching for the multipart subtype: related, then alternative,
        /// then mixed, and otherwise Unknown.
        /// </summary>
        public static BoundaryType StringToBoundaryType(string val)
        {
            if (!string.IsNullOrWhiteSpace(val))
            {
                if (val.IndexOf("related", StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    return BoundaryType.Related;
                }
                if (val.IndexOf("alternative", StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    return BoundaryType.Alternative;
                }
                if (val.IndexOf("mixed", StringComparison.InvariantCultureIgnoreCase) >= 0)
                {
                    return BoundaryType.Mixed;
                }
            }
            return BoundaryType.Unknown;
        }

        /// <summary>
        /// Picks the effective MIME type from a Content-Type value: the type= parameter when
        /// present (application/xop+xml; type="text/xml" gives text/xml), otherwise the first
        /// segment without '='. All double quotes are removed from the chosen value. A value with
        /// no ';' is returned trimmed but otherwise unchanged.
        /// </summary>
        public static string GetMimeType(string contentType)
        {
            string[] descriptors = contentType.Split(';').Select(d => d.Trim()).ToArray();
            if (descriptors.Length == 1)
            {
                return descriptors[0];
            }

            string componentTypeAttr = descriptors.FirstOrDefault(a => a.StartsWith("type=", StringComparison.InvariantCultureIgnoreCase));
            if (componentTypeAttr != null)
            {
                return Clean(componentTypeAttr.Substring(5));
            }

            string mediaType = descriptors.FirstOrDefault(a => a.IndexOf('=') < 0);
            if (mediaType != null)
            {
                return Clean(mediaType);
            }
            return contentType;
            
            string Clean(string str)
            {
                return str?.Replace("\"", string.Empty);
            }
        }

        /// <summary>
        /// Turns a received XOP document back into plain XML. Each Include element is removed, and
        /// its parent's content is replaced by the base64 of the referenced Content-ID's ASCII
        /// bytes, which is the form EncodeXopXml looks for. contentType is read for its type and
        /// charset parameters and then replaced by the inner media type plus charset. The result is
        /// a new temp file opened read/write at position 0, and xmlStream is closed when its reader
        /// is disposed.
        /// </summary>
        public static Stream DecodeXopXml(Stream xmlStream, ref string contentType, MimeMessageEncoderSettings settings
            , MimeDecodingData incomingMimeData)
        {
            var headers = Helpers.ParseHeaderEntry(contentType);
            string charset = null;
            string mediaType = null;

            // Without a non-empty type parameter, the content is treated as text/xml.
            if (!headers.TryGetValue(Helpers.TypeHeaderPart, out mediaType) || string.IsNullOrEmpty(mediaType))
            {
                mediaType = Helpers.MediaTypeTextXml;
            }
            headers.TryGetValue(Helpers.CharsetHeaderPart, out charset);

            Encoding encoding = Encoding.UTF8;
            if (!string.IsNullOrEmpty(charset))
            {
                // An unknown charset name leaves UTF-8 in use instead of failing, but the name is
                // still written back into contentType.
                try
                {
                    encoding = Encoding.GetEncoding(charset);
                }
                catch (Exception)
                {  
                }
            }

            XDocument outerXDoc = null;
            using (StreamReader strReader = new StreamReader(xmlStream, encoding))
            {
                outerXDoc = XDocument.Load(strReader);
            }
            // Materialised with ToList because the loop removes elements, which would disturb the
            // lazy Descendants enumeration.
            var includeElements = outerXDoc.Descendants(xopIncludeNamespace + xopIncludeElementName).ToList();
            foreach (XElement includeElem in includeElements)
            {
                // href is accepted either in the XOP namespace or unqualified.
                XAttribute hrefAttribute = includeElem.Attribute(xopIncludeNamespace + xopIncludeAttributeHref);
                if (hrefAttribute == null)
                {
                    hrefAttribute = includeElem.Attribute(xopIncludeAttributeHref);
                }
                string contentId = CleanContentId(hrefAttribute.Value);
                var referencedMime = incomingMimeData.Boundary.FindAttachmentByCid(contentId);
                if (referencedMime == null)
                {
                    throw new MimeMessageEncoderException(string.Format("The reference by Xop-Include to Content-ID {0} wasn't found.", contentId));
                }
                if (!referencedMime.IsAttachment)
                {
                    throw new MimeMessageEncoderException(string.Format("The referenced item with Content-ID {0} is a boundary, expected an attachment.", contentId));
                }

                XElement base64Elem = includeElem.Parent;
                if (base64Elem == null)
                {
                    throw new MimeMessageEncoderException(string.Format("The parent element for the Xop-Include element with Content-ID {0} wasn't found.", contentId));
                }

                includeElem.Remove();
                // Setting Value replaces all child nodes of the parent with this single text, not
                // only the removed Include.
                base64Elem.Value = Convert.ToBase64String(Encoding.ASCII.GetBytes(contentId), Base64FormattingOptions.None);
            }
            string tempfile = Helpers.GetTempFilePath(settings);
            StreamWriter strWriter = new StreamWriter(new FileStream(tempfile, FileMode.CreateNew
                , FileAccess.ReadWrite), encoding);

            outerXDoc.Save(strWriter);
            strWriter.Flush();
            strWriter.Dispose();

            FileStream rslt = new FileStream(tempfile, FileMode.Open, FileAccess.ReadWrite);

            // contentType is overwritten only after the document has been saved; for example, type
            // text/xml and charset utf-8 give text/xml; charset="utf-8".
            contentType = mediaType;
            if (!string.IsNullOrEmpty(charset))
            {
                contentType = string.Format("{0}; charset=\"{1}\"", contentType, charset);
            }
            return rslt;
        }

        /// <summary>
        /// Prepares an outgoing XML attachment for XOP: every text node whose whole value equals
        /// the base64 of some attachment's Content-ID is replaced by an Include element that
        /// references cid:&lt;ContentId&gt;. The rewritten XML goes to a new temp file, which
        /// becomes AttachmentStream, and the old stream is closed by its reader. ContentType
        /// becomes application/xop+xml with the previous MediaType as its type parameter, and
        /// through the ContentType setter MediaType then reads application/xop+xml.
        /// </summary>
        public static void EncodeXopXml(MimeMessageEncoderSettings settings, MimeAttachmentOutgoing xmlAttachment, MimeEncodingData mimeData)
        {
            XNamespace local = Helpers.xopIncludeNamespace;

            Encoding encoding = Encoding.UTF8;
            if (!string.IsNullOrEmpty(xmlAttachment.Charset))
            {
                try
                {
                    encoding = Encoding.GetEncoding(xmlAttachment.Charset);
                }
                catch (Exception)
                {
                }
            }

            // Keyed by signature: when several attachments share a ContentId only the last is
            // kept, and attachments without a ContentId are never matched.
            Dictionary<string, MimeAttachmentOutgoing> mimeSignatures = new Dictionary<string, MimeAttachmentOutgoing>();
            foreach (var attachment in mimeData.Attachments)
            {
                if (!string.IsNullOrEmpty(attachment.ContentId))
                {
                    string contentIdSignature = Convert.ToBase64String(Encoding.ASCII.GetBytes(attachment.ContentId), Base64FormattingOptions.None);
                    mimeSignatures[contentIdSignature] = attachment;
                }
            }

            XDocument outerXDoc = null;
            using (StreamReader rdr = new StreamReader(xmlAttachment.AttachmentStream, encoding))
            {
                outerXDoc = XDocument.Load(rdr);
            }
            // Only exact whole-node matches count, so surrounding whitespace in the text prevents
            // replacement; ToList takes a snapshot of the nodes before they are removed.
            var mimeContentNodes = outerXDoc
                .DescendantNodes()
                .OfType<XText>()
                .Where(xt => mimeSignatures.ContainsKey(xt.Value))
                .ToList();
            foreach (XText xt in mimeContentNodes)
            {
                MimeAttachmentOutgoing mime = mimeSignatures[xt.Value];
                XElement parentElement = xt.Parent;
                xt.Remove();
                // The element is in the XOP namespace but href is unqualified, a form that
                // DecodeXopXml also accepts.
                parentElement.Add(new XElement(local + Helpers.xopIncludeElementName
                    , new XAttribute(Helpers.xopIncludeAttributeHref, string.Format("cid:{0}", mime.ContentId))));
            }

            string tempfile = Helpers.GetTempFilePath(settings);
            StreamWriter strWriter = new StreamWriter(new FileStream(tempfile, FileMode.CreateNew, FileAccess.ReadWrite), encoding);

            outerXDoc.Save(strWriter);
            strWriter.Flush();
            strWriter.Dispose();

            xmlAttachment.AttachmentStream = new FileStream(tempfile, FileMode.Open, FileAccess.ReadWrite);

            // Built from MediaType before ContentType is assigned, because that assignment resets
            // MediaType and Charset.
            string contentType = string.Format("{0}; type=\"{1}\"", Helpers.ApplicationXopPlusXmlMediaType, xmlAttachment.MediaType);
            if (!string.IsNullOrEmpty(xmlAttachment.Charset))
            {
                contentType = contentType + string.Format("; charset=\"{0}\"", xmlAttachment.Charset);
            }
            xmlAttachment.ContentType = contentType;
        }

        #endregion
    }
}

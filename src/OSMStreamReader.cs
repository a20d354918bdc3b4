/*
 * Turns a socket stream into a TextReader for XmlReader, mapping each byte straight to one char
 * with no decoding, so a multi-byte UTF-8 character arrives as several chars. Read(char[]) fills a
 * 16 KB buffer from the socket but hands out text only up to and including the next '>', keeping
 * the rest for later calls, so the parser sees each tag end without waiting for more data. Each
 * socket read blocks up to 15 seconds and is retried within a 60-second window; RequestStop ends
 * the waiting early.
 */
using System;
using System.IO;
using System.Net.Sockets;

namespace TalreTro
{
    internal class OSMStreamReader : TextReader
    {
        #region Ctor/dtor
        private const Int32 BUF_SIZE = 16384;
        private Stream r;
        private Socket _client;
        private Byte[] buffer;
        /// <summary>
        /// Holds the bytes from the last socket read; the range from _lastBufPos to _lastBufLen is
        /// what has not yet been handed out, and _lastBufLen 0 means nothing is pending.
        /// </summary>
        private Byte[] _lastBuf;
        private Int32 _lastBufPos;
        private Int32 _lastBufLen;
        /// <summary>
        /// Volatile so a RequestStop made on another thread is seen by the waiting loop.
        /// </summary>
        private volatile bool _running;

        public OSMStreamReader(Stream input, Socket client)
        {
            r = input;
            _client = client;
            buffer = new Byte[1];
            _lastBuf = new byte[BUF_SIZE];
            _lastBufLen = 0;
            _running = true;
        }/* StreamReader */
        #endregion

        /// <summary>
        /// Reads one byte straight from the stream and returns 0–255, or -1 at end; bytes held in
        /// _lastBuf are not returned here.
        /// </summary>
        public override Int32 Read()
        {
            if (r.Read(buffer, 0, 1) > 0)
                return buffer[0];
            return -1;
        }/* Read() */

        private void log(string v)
        {
            StreamWriter logger = File.AppendText("log.txt");
            logger.Write("[" + DateTime.Now.ToLongTimeString() + "] " + v + "\r\n");
            logger.Flush();
            logger.Close();
        }

        public override Int32 Read(Char[] buffer, Int32 index, Int32 count)
        {
            return _ReadInternal(buffer, index, count);
        }

        /// <summary>
        /// Leftover bytes are served first, then one new socket read. Example: leftover "a&gt;bc"
        /// from position 0 with count 10 copies "a&gt;", stops at '&gt;', sets _lastBufPos to 2 and
        /// returns 2; the next call copies "bc", finds the leftover spent with no closing '&gt;',
        /// and goes on to the socket with the remaining 8 slots.
        /// </summary>
        private Int32 _ReadInternal(Char[] buffer, Int32 index, Int32 count)
        {
            if (count <= 0 || buffer == null || buffer.Length <= 0)
                return 0;

            int totalCharsRead = 0;

            if (_lastBufLen > 0)
            {
                for (; totalCharsRead < count && totalCharsRead + _lastBufPos < _lastBufLen; ++totalCharsRead)
                {
                    if (_lastBuf[_lastBufPos + totalCharsRead] == '>')
                    {
                        buffer[totalCharsRead + index] = (char)_lastBuf[_lastBufPos + totalCharsRead];
                        ++totalCharsRead;
                        break;
                    }
                    buffer[totalCharsRead + index] = (char)_lastBuf[_lastBufPos + totalCharsRead];
                }

                // When the leftover is used up in the middle of a tag, the rest of the caller's
                // buffer may be filled from a new read; otherwise the position advances and the
                // call returns.
                if (_lastBufPos + totalCharsRead >= _lastBufLen)
                {
                    _lastBufPos = 0;
                    _lastBufLen = 0;
                    index += totalCharsRead;
                    count -= totalCharsRead;
                    // Count 0 means the caller's buffer is full; a trailing '>' means a tag end
                    // was delivered, so the call returns without waiting on the socket.
                    if (count == 0 || buffer[index - 1] == '>')
                        return totalCharsRead;
                }
                else
                {
                    _lastBufPos += totalCharsRead;
                    return totalCharsRead;
                }
            }

            // Deadline in milliseconds from UtcNow ticks: 60 seconds without any data ends the
            // wait.
            long timeout = 60000;
            long elapsed = DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond;
            int read = 0;

            while (read == 0 && _running)
            {
                try
                {
                    // A read that times out throws IOException wrapping a SocketException; for the
                    // two listed error codes it is swallowed and the loop tries again, while
                    // anything else propagates.
                    r.ReadTimeout = 15000;
                    _client.Blocking = true;
                    read = r.Read(_lastBuf, 0, _lastBuf.Length);
                }
                catch (IOException ioex)
                {
                    SocketException sockex = ioex.InnerException as SocketException;
                    if (sockex == null || (sockex.ErrorCode != 10060 && sockex.ErrorCode != 10035))
                        throw;
                    
                }

                // Nothing read, and readable with nothing available, means the peer closed the
                // connection, reported as an IOException.
                if (read == 0 && _client.Poll(10, SelectMode.SelectRead) && _client.Available == 0)
                    throw new IOException();
                else
                {
                    long epoch = DateTime.UtcNow.Ticks / TimeSpan.TicksPerMillisecond;
                    // On the deadline the call returns only the leftover chars already copied,
                    // possibly 0, which a TextReader consumer treats as end of input.
                    if (epoch - elapsed > timeout)
                    {
                        break;
                    }
                }
            }

            // After RequestStop, bytes from a final read are not kept.
            if (_running && read > 0)
            {
                _lastBufLen = read;
                _lastBufPos = 0;
                // Example: a read of "<a>text</a" with room for 4096 chars copies "<a>", leaves
                // _lastBufPos at 3 and keeps the other 8 bytes for the next call.
                for (; _lastBufPos < _lastBufLen && _lastBufPos < count; ++_lastBufPos)
                {
                    if (_lastBuf[_lastBufPos] == '>')
                    {
                        buffer[_lastBufPos + index] = (char)_lastBuf[_lastBufPos];
                        ++_lastBufPos;
                        break;
                    }
                    buffer[_lastBufPos + index] = (char)_lastBuf[_lastBufPos];
                }
                totalCharsRead += _lastBufPos;
                // Buffer spent: reset so the next call goes to the socket.
                if (_lastBufPos >= _lastBufLen)
                {
                    _lastBufPos = 0;
                    _lastBufLen = 0;
                }
            }

            return totalCharsRead;
        }

        /// <summary>
        /// Reads straight from the stream, bypassing both the leftover buffer and the timeout loop;
        /// one Read call, so it may return fewer than count chars.
        /// </summary>
        public override int ReadBlock(char[] buffer, int index, int count)
        {
            byte[] tmpbuf = new byte[count];
            int retval = r.Read(tmpbuf, 0, count);

            for (int x = 0; x < retval; x++)
                buffer[x + index] = (char)tmpbuf[x];

            return retval;
        }

        public override string ReadLine()
        {
            throw new System.NotSupportedException();
        }

        public override string ReadToEnd()
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Ends the wait loop at its next check; a socket read already in progress still runs to
        /// its 15-second timeout.
        /// </summary>
        public void RequestStop()
        {
            _running = false;
        }
    }/* TextReader */
}/* Namespace */

/*
 * Wraps a stream and reads it in fixed-size chunks: ReadAsync returns one chunk per call, and
 * ReadAllAsync returns an async sequence that runs until the stream reports zero bytes read. Both
 * paths fill one shared buffer and hand the consumer a fresh copy of only the bytes read,
 * optionally mapped through the caller's function. Disposing closes the stream unless the caller
 * asked to leave it open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace SolreTro.IO
{
    public class AsyncEnumerableBlobReader : IDisposable
    {
        private readonly Stream stream;
        private readonly byte[] readBuffer;
        private readonly bool shouldLeaveOpen;
        private bool disposedValue;

        public const int DefaultChunkSize = 65536; // 64 KB is a decent chunk size

        public AsyncEnumerableBlobReader(Stream stream) : this(stream, DefaultChunkSize) { }
        public AsyncEnumerableBlobReader(Stream stream, bool shouldLeaveOpen) : this(stream, DefaultChunkSize, shouldLeaveOpen) { }
        public AsyncEnumerableBlobReader(Stream stream, int chunkSize) : this(stream, chunkSize, false) { }
        public AsyncEnumerableBlobReader(Stream stream, int chunkSize, bool shouldLeaveOpen)
        {
            this.stream = stream ?? throw new ArgumentNullException(nameof(stream));
            
            // A zero-length buffer would make every read return 0, which both readers treat as end
            // of stream.
            if (chunkSize <= 0)
                throw new ArgumentOutOfRangeException(nameof(chunkSize));

            this.shouldLeaveOpen = shouldLeaveOpen;
            this.readBuffer = new byte[chunkSize];
        }

        public Task<byte[]?> ReadAsync()
        {
            return ReadAsync((chunk) => chunk);
        }

        public async Task<T?> ReadAsync<T>(Func<byte[], T> chunkFunc)
        {
            Int32 read = 0;

            read = await stream.ReadAsync(readBuffer);

            // Zero bytes read means end of stream, so the result is null for reference types or
            // the type's default value otherwise.
            if (read == 0)
                return default;

            // The range slice copies the read bytes into a new array, so the chunk stays valid
            // after the buffer is refilled; a final short read of 1000 bytes yields a 1000-byte
            // chunk.
            return chunkFunc(readBuffer[..read]);
        }

        public IAsyncEnumerable<byte[]> ReadAllAsync()
        {
            return ReadAllAsync((chunk) => chunk);
        }
        public async IAsyncEnumerable<T> ReadAllAsync<T>(Func<byte[], T> chunkFunc)
        {
            //this is the meat of it - we yield return here to let the consumer process this chunk
            Int32 read;

            do
            {
                read = await stream.ReadAsync(readBuffer);
                
                if(read != 0)
                    yield return chunkFunc(readBuffer[..read]);
            }
            while (read != 0);
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing && !shouldLeaveOpen)
                {
                    stream.Dispose();
                }

                disposedValue = true;
            }
        }
    }
}

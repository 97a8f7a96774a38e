// Stand-in: a small working replacement of the NuxeoClient .NET library's batch uploader, written
// from Selrodex.VideoPortalApi's calls: chunked uploads that pause, resume, cancel and throttle.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using NuxeoClient.Uploader;

namespace NuxeoClient.Wrappers
{
    /// <summary>
    /// A server-side upload batch and where an upload into it has got to.
    /// </summary>
    public class Batch : Entity
    {
        private Client client;
        private readonly Stopwatch throttle = Stopwatch.StartNew();
        private long throttledBytes;

        public Batch()
        {
            EntityType = "batch";
        }

        public string BatchId { get; set; }

        public int ChunkCount { get; set; }

        /// <summary>The file the upload is at; files below it are done.</summary>
        public int FileIndex { get; set; }

        /// <summary>The last chunk of the current file that the server holds, -1 for none.</summary>
        public int UploadedChunkId { get; set; } = -1;

        public int UploadSize { get; set; }

        public string UploadType { get; set; }

        /// <summary>Bits per second that the upload keeps under.</summary>
        public ulong MaxUploadBitrate { get; set; } = ulong.MaxValue;

        public bool MasterPaused { get; set; }

        public bool Paused { get; set; }

        public bool Cancelled { get; set; }

        public void SetClient(Client client)
        {
            this.client = client;
        }

        /// <summary>Bytes the server holds of each file, as the last Info() reported.</summary>
        internal long[] UploadedBytes { get; private set; }

        public async Task<EntityList<Entity>> Info()
        {
            var files = (EntityList<Entity>)await client.Send(new HttpRequestMessage(HttpMethod.Get, client.RestPath + "upload/" + BatchId)) ?? new EntityList<Entity>();
            UploadedBytes = files.Select(file => (file as BatchFile)?.UploadedSize ?? 0).ToArray();
            return files;
        }

        public async Task Cancel()
        {
            Cancelled = true;
            await client.Send(new HttpRequestMessage(HttpMethod.Delete, client.RestPath + "upload/" + BatchId));
        }

        public void ResetThrottle()
        {
            throttle.Restart();
            throttledBytes = 0;
        }

        /// <summary>Waits as long as the bytes sent so far need to stay under the bit rate.</summary>
        internal Task Throttle(int bytes)
        {
            throttledBytes += bytes;
            if (MaxUploadBitrate == ulong.MaxValue || MaxUploadBitrate == 0)
            {
                return Task.CompletedTask;
            }
            var due = TimeSpan.FromSeconds(throttledBytes * 8.0 / MaxUploadBitrate) - throttle.Elapsed;
            return due > TimeSpan.Zero ? Task.Delay(due) : Task.CompletedTask;
        }
    }

    /// <summary>
    /// Uploads files into a batch in chunks, raising <see cref="UploaderEvent"/> as it goes.
    /// </summary>
    public class Uploader
    {
        private readonly Client client;
        private readonly List<string> files = new List<string>();
        private bool chunked;
        private int chunkSize = 1024 * 1024;

        internal Uploader(Client client)
        {
            this.client = client;
        }

        public event EventHandler<UploaderEventArgs> UploaderEvent;

        public Batch Batch { get; set; }

        public string ServerXPath { get; set; }


        public bool Paused
        {
            get { return Batch?.Paused ?? false; }
            set { if (Batch != null) Batch.Paused = value; }
        }

        public Uploader SetChunked(bool chunked)
        {
            this.chunked = chunked;
            return this;
        }

        public Uploader SetChunkSize(int chunkSize)
        {
            this.chunkSize = chunkSize;
            return this;
        }

        /// <summary>This replacement uploads one file at a time, whatever the count.</summary>
        public Uploader SetNumConcurrentUploads(int count)
        {
            return this;
        }

        public Uploader AddFiles(List<string> fileNames)
        {
            files.AddRange(fileNames);
            return this;
        }

        public Operation Operation(string id)
        {
            return new Operation(client, client.RestPath + "upload/" + Batch.BatchId + "/execute/" + id);
        }

        /// <summary>
        /// Uploads the files from the batch's FileIndex and UploadedChunkId on; returns when all are
        /// in the batch or the batch is cancelled.
        /// </summary>
        public async Task<Entity> UploadFiles()
        {
            if (Batch == null)
            {
                Batch = (Batch)await client.Send(new HttpRequestMessage(HttpMethod.Post, client.RestPath + "upload/"));
            }
            Batch.SetClient(client);
            Raise(new UploaderEventArgs { EventType = EUploaderEventType.Starting, ServerXPath = ServerXPath, FileNames = new Queue<string>(files), Batch = Batch });

            for (int index = Batch.FileIndex; index < files.Count && !Batch.Cancelled; index++)
            {
                string fileName = files[index];
                if (!File.Exists(fileName))
                {
                    throw new FileNotFoundException(fileName);
                }
                byte[] content = File.ReadAllBytes(fileName);
                int first = Batch.UploadedChunkId + 1, chunkCount, size;
                long offset = 0;
                if (first > 0 && Batch.UploadedBytes?.Length > index && Batch.ChunkCount > first)
                {
                    // Resuming part-way: the file keeps its chunk count, and the chunks left share
                    // the bytes the server doesn't hold yet.
                    chunkCount = Batch.ChunkCount;
                    offset = Batch.UploadedBytes[index];
                    size = (int)Math.Max(1, (content.Length - offset + chunkCount - first - 1) / (chunkCount - first));
                }
                else
                {
                    first = 0;
                    size = chunked ? Math.Max(1, chunkSize) : Math.Max(1, content.Length);
                    chunkCount = Math.Max(1, (content.Length + size - 1) / size);
                }
                Batch.FileIndex = index;
                Batch.ChunkCount = chunkCount;
                Batch.UploadSize = content.Length;
                Batch.UploadType = chunked ? "chunked" : "normal";

                for (int chunk = first; chunk < chunkCount; chunk++)
                {
                    await WhilePaused();
                    if (Batch.Cancelled)
                    {
                        return Batch;
                    }
                    int length = (int)Math.Min(size, content.Length - offset);
                    var request = new HttpRequestMessage(HttpMethod.Post, client.RestPath + "upload/" + Batch.BatchId + "/" + index)
                    {
                        Content = new ByteArrayContent(content, (int)offset, Math.Max(0, length)),
                    };
                    request.Content.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/octet-stream");
                    request.Headers.TryAddWithoutValidation("X-Upload-Type", Batch.UploadType);
                    request.Headers.TryAddWithoutValidation("X-Upload-Chunk-Index", chunk.ToString());
                    request.Headers.TryAddWithoutValidation("X-Upload-Chunk-Count", chunkCount.ToString());
                    request.Headers.TryAddWithoutValidation("X-File-Name", Uri.EscapeDataString(Path.GetFileName(fileName)));
                    request.Headers.TryAddWithoutValidation("X-File-Type", "application/octet-stream");
                    request.Headers.TryAddWithoutValidation("X-File-Size", content.Length.ToString());
                    await client.Send(request);
                    Batch.UploadedChunkId = chunk;
                    offset += length;
                    Raise(new UploaderEventArgs { EventType = EUploaderEventType.UploadProgressUpdate, ServerXPath = ServerXPath, Batch = Batch, FileIndex = index, PercentComplete = (chunk + 1) * 100 / chunkCount });
                    await Batch.Throttle(length);
                }
                Batch.UploadedChunkId = -1;
                Batch.FileIndex = index + 1;
            }
            return Batch;
        }

        private async Task WhilePaused()
        {
            if (!(Batch.Paused || Batch.MasterPaused) || Batch.Cancelled)
            {
                return;
            }
            Raise(new UploaderEventArgs { EventType = EUploaderEventType.PauseResumed, ServerXPath = ServerXPath, Batch = Batch, FileIndex = Batch.FileIndex, Paused = true });
            while ((Batch.Paused || Batch.MasterPaused) && !Batch.Cancelled)
            {
                await Task.Delay(50);
            }
            Raise(new UploaderEventArgs { EventType = EUploaderEventType.PauseResumed, ServerXPath = ServerXPath, Batch = Batch, FileIndex = Batch.FileIndex, Paused = false });
            Batch.ResetThrottle();
        }

        private void Raise(UploaderEventArgs args)
        {
            UploaderEvent?.Invoke(this, args);
        }
    }
}

namespace NuxeoClient.Uploader
{
    public enum EUploaderEventType
    {
        Starting,
        UploadProgressUpdate,
        PauseResumed
    }

    public class UploaderEventArgs : EventArgs
    {
        public EUploaderEventType EventType { get; set; }

        public string ServerXPath { get; set; }

        public Queue<string> FileNames { get; set; }

        public Wrappers.Batch Batch { get; set; }

        public int FileIndex { get; set; }

        public int PercentComplete { get; set; }

        public bool Paused { get; set; }
    }
}

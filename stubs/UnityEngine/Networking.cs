// Stand-in for the engine's web request API (UnityEngine.Networking): only the members that the
// parts call. The exchange is real HTTP through System.Net.Http.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class DownloadHandler
    {
        public byte[] data { get; internal set; }
    }

    public class DownloadHandlerBuffer : DownloadHandler
    {
    }

    public class UploadHandler
    {
        public byte[] data { get; protected set; }
    }

    public class UploadHandlerRaw : UploadHandler
    {
        public UploadHandlerRaw(byte[] data)
        {
            this.data = data;
        }
    }

    public interface IMultipartFormSection
    {
        string sectionName { get; }
        byte[] sectionData { get; }
        string fileName { get; }
        string contentType { get; }
    }

    public class MultipartFormFileSection : IMultipartFormSection
    {
        public MultipartFormFileSection(string name, byte[] data)
            : this(name, data, null, null)
        {
        }

        public MultipartFormFileSection(string name, byte[] data, string fileName, string contentType)
        {
            sectionName = name;
            sectionData = data;
            this.fileName = string.IsNullOrEmpty(fileName) ? "file.dat" : fileName;
            this.contentType = string.IsNullOrEmpty(contentType) ? "application/octet-stream" : contentType;
        }

        public string sectionName { get; }
        public byte[] sectionData { get; }
        public string fileName { get; }
        public string contentType { get; }
    }

    public class UnityWebRequestAsyncOperation : AsyncOperation
    {
        internal UnityWebRequestAsyncOperation(UnityWebRequest request)
        {
            webRequest = request;
        }

        public UnityWebRequest webRequest { get; }

        internal void End() => Complete();
    }

    public class UnityWebRequest
    {
        public enum Result
        {
            InProgress,
            Success,
            ConnectionError,
            ProtocolError,
            DataProcessingError
        }

        static readonly HttpClient s_Client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };

        readonly Dictionary<string, string> m_RequestHeaders = new Dictionary<string, string>();
        Dictionary<string, string> m_ResponseHeaders;

        public UnityWebRequest(string url, string method, DownloadHandler downloadHandler, UploadHandler uploadHandler)
        {
            this.url = url;
            this.method = method;
            this.downloadHandler = downloadHandler;
            this.uploadHandler = uploadHandler;
        }

        public string url { get; }
        public string method { get; }
        public DownloadHandler downloadHandler { get; }
        public UploadHandler uploadHandler { get; }

        /// <summary>Seconds; 0 means no timeout.</summary>
        public int timeout { get; set; }

        public Result result { get; private set; } = Result.InProgress;
        public long responseCode { get; private set; }
        public string error { get; private set; }

        public void SetRequestHeader(string name, string value)
        {
            m_RequestHeaders[name] = value;
        }

        public Dictionary<string, string> GetResponseHeaders()
        {
            return m_ResponseHeaders;
        }

        /// <summary>
        /// Unity throws when the same UnityWebRequest is sent a second time; this stub has no such
        /// check, and a second call starts another exchange that writes into the same request.
        /// </summary>
        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var operation = new UnityWebRequestAsyncOperation(this);
            _ = ExchangeAsync(operation);
            return operation;
        }

        async Task ExchangeAsync(UnityWebRequestAsyncOperation operation)
        {
            using var cancellation = timeout > 0 ? new CancellationTokenSource(TimeSpan.FromSeconds(timeout)) : new CancellationTokenSource();
            try
            {
                using var message = new HttpRequestMessage(new HttpMethod(method), url);
                if (uploadHandler?.data != null)
                {
                    message.Content = new ByteArrayContent(uploadHandler.data);
                }

                foreach (var header in m_RequestHeaders)
                {
                    if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value))
                    {
                        message.Content?.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    }
                }

                using var response = await s_Client.SendAsync(message, cancellation.Token).ConfigureAwait(false);
                var body = await response.Content.ReadAsByteArrayAsync(cancellation.Token).ConfigureAwait(false);
                responseCode = (long)response.StatusCode;
                m_ResponseHeaders = response.Headers.Concat(response.Content.Headers)
                    .ToDictionary(h => h.Key, h => string.Join(", ", h.Value));
                if (downloadHandler != null)
                {
                    downloadHandler.data = body;
                }

                if (responseCode >= 400)
                {
                    result = Result.ProtocolError;
                    error = $"HTTP/1.1 {responseCode} {response.ReasonPhrase}";
                }
                else
                {
                    result = Result.Success;
                }
            }
            catch (OperationCanceledException)
            {
                result = Result.ConnectionError;
                error = "Request timeout";
            }
            catch (Exception e) when (e is HttpRequestException || e is IOException || e is UriFormatException)
            {
                result = Result.ConnectionError;
                error = e.InnerException?.Message ?? e.Message;
            }

            // Unity raises completed on the main thread, but here End runs on whichever
            // thread-pool thread the ConfigureAwait(false) awaits resumed on. Completion handlers,
            // and the result fields they read, therefore run on that thread.
            operation.End();
        }

        public static byte[] SerializeFormSections(List<IMultipartFormSection> multipartFormSections)
        {
            return SerializeFormSections(multipartFormSections, Encoding.ASCII.GetBytes(Guid.NewGuid().ToString("N")));
        }

        /// <summary>
        /// Writes a multipart/form-data body: each section opens with --boundary and its headers,
        /// and the body closes with --boundary--.
        /// </summary>
        public static byte[] SerializeFormSections(List<IMultipartFormSection> multipartFormSections, byte[] boundary)
        {
            var dashes = Encoding.ASCII.GetBytes("--");
            var newLine = Encoding.ASCII.GetBytes("\r\n");
            using var stream = new MemoryStream();
            foreach (var section in multipartFormSections)
            {
                stream.Write(dashes);
                stream.Write(boundary);
                stream.Write(newLine);
                var disposition = $"Content-Disposition: form-data; name=\"{section.sectionName}\"";
                if (section.fileName != null)
                {
                    disposition += $"; filename=\"{section.fileName}\"";
                }

                stream.Write(Encoding.UTF8.GetBytes(disposition));
                stream.Write(newLine);
                if (section.contentType != null)
                {
                    stream.Write(Encoding.UTF8.GetBytes($"Content-Type: {section.contentType}"));
                    stream.Write(newLine);
                }

                stream.Write(newLine);
                stream.Write(section.sectionData ?? Array.Empty<byte>());
                stream.Write(newLine);
            }

            stream.Write(dashes);
            stream.Write(boundary);
            stream.Write(dashes);
            stream.Write(newLine);
            return stream.ToArray();
        }
    }
}

// Stand-in, not the real servers: a plain HTTP server on 127.0.0.1 (port 8087, or the first
// argument) that answers for the marketplace back end the library calls (both of its hosts,
// reached through the proxy setting http_proxy=http://127.0.0.1:8087) and for the GameCale price
// service that App.config names. It keeps everything in memory and stops with its process.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;

namespace stub
{
    public class UploadedFile
    {
        public string Field;
        public string FileName;
    }

    public class Request
    {
        public string Path;
        public string Body = "";
        public NameValueCollection Form = new NameValueCollection();
        public List<UploadedFile> Files = new List<UploadedFile>();
        public User User;
        public bool KeepAlive;
    }

    public static class Program
    {
        static readonly Encoding Latin1 = Encoding.GetEncoding("ISO-8859-1");

        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8087;
            Backend backend = new Backend();
            TcpListener listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("stand-in listening on 127.0.0.1:" + port);
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                ThreadPool.QueueUserWorkItem(_ => Serve(client, backend));
            }
        }

        static void Serve(TcpClient client, Backend backend)
        {
            using (client)
            using (NetworkStream stream = client.GetStream())
            {
                try
                {
                    // one request after another on the connection, until the client closes it or
                    // asks to close it
                    for (Request request = Read(stream); request != null; request = request.KeepAlive ? Read(stream) : null)
                    {
                        string type, reply;
                        lock (backend)
                        {
                            reply = backend.Handle(request, out type);
                        }
                        string status = reply == null ? "404 Not Found" : "200 OK";
                        byte[] body = Encoding.UTF8.GetBytes(reply ?? "not found");
                        byte[] head = Latin1.GetBytes("HTTP/1.1 " + status + "\r\nContent-Type: " + type + "; charset=utf-8\r\nContent-Length: " + body.Length + "\r\nConnection: " + (request.KeepAlive ? "keep-alive" : "close") + "\r\n\r\n");
                        // one write a reply: a second small one would wait for the client's delayed ACK
                        stream.Write(head.Concat(body).ToArray(), 0, head.Length + body.Length);
                    }
                }
                catch (Exception ex)
                {
                    Console.WriteLine("request failed: " + ex.Message);
                }
            }
        }

        static string ReadLine(Stream stream)
        {
            StringBuilder line = new StringBuilder();
            int b;
            while ((b = stream.ReadByte()) >= 0 && b != '\n')
            {
                if (b != '\r') line.Append((char)b);
            }
            return line.ToString();
        }

        static byte[] ReadBytes(Stream stream, int count)
        {
            byte[] data = new byte[count];
            int read = 0;
            while (read < count)
            {
                int n = stream.Read(data, read, count - read);
                if (n <= 0) throw new IOException("body cut short");
                read += n;
            }
            return data;
        }

        static Request Read(NetworkStream stream)
        {
            // request line: METHOD target HTTP/1.1, the target absolute when it came through the proxy
            string[] requestLine = ReadLine(stream).Split(' ');
            // A request line with fewer than three parts, as on a closed connection, ends the
            // connection with no reply, where an HTTP/1.1 server answers a malformed request line
            // with 400 Bad Request.
            if (requestLine.Length < 3) return null;
            string target = requestLine[1];
            Request request = new Request();
            Dictionary<string, string> headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            for (string line = ReadLine(stream); line != ""; line = ReadLine(stream))
            {
                int colon = line.IndexOf(':');
                headers[line.Substring(0, colon).Trim()] = line.Substring(colon + 1).Trim();
            }
            if (target.StartsWith("http://"))
            {
                target = new Uri(target).PathAndQuery;
            }
            request.Path = Regex.Replace(target.Split('?')[0], "/{2,}", "/");
            string connection = (headers.ContainsKey("Connection") ? headers["Connection"] : "") + (headers.ContainsKey("Proxy-Connection") ? headers["Proxy-Connection"] : "");
            request.KeepAlive = requestLine[2] == "HTTP/1.1" && connection.IndexOf("close", StringComparison.OrdinalIgnoreCase) < 0;
            byte[] body = new byte[0];
            if (headers.ContainsKey("Expect"))
            {
                byte[] goOn = Latin1.GetBytes("HTTP/1.1 100 Continue\r\n\r\n");
                stream.Write(goOn, 0, goOn.Length);
            }
            if (headers.ContainsKey("Content-Length"))
            {
                body = ReadBytes(stream, int.Parse(headers["Content-Length"]));
            }
            else if (headers.ContainsKey("Transfer-Encoding"))
            {
                MemoryStream chunks = new MemoryStream();
                for (int size; (size = Convert.ToInt32(ReadLine(stream).Split(';')[0], 16)) > 0; ReadLine(stream))
                {
                    chunks.Write(ReadBytes(stream, size), 0, size);
                }
                // After the zero-size chunk only one line is read, so trailer fields, which
                // HTTP/1.1 allows there, would stay on the stream and be read as the next request.
                ReadLine(stream);
                body = chunks.ToArray();
            }
            string contentType;
            headers.TryGetValue("Content-Type", out contentType);
            contentType = contentType ?? "";
            request.Body = Encoding.UTF8.GetString(body);
            Match boundary = Regex.Match(contentType, "boundary=(.+)$");
            if (boundary.Success)
            {
                ReadMultipart(Latin1.GetString(body), boundary.Groups[1].Value, request);
            }
            else if (contentType.StartsWith("application/x-www-form-urlencoded"))
            {
                request.Form = HttpUtility.ParseQueryString(request.Body, Encoding.UTF8);
            }
            return request;
        }

        // The body is read as Latin-1, one char a byte, so file parts keep their length and
        // field values are turned back into UTF-8 text.
        static void ReadMultipart(string body, string boundary, Request request)
        {
            foreach (string part in body.Split(new[] { "--" + boundary }, StringSplitOptions.None))
            {
                int split = part.IndexOf("\r\n\r\n");
                if (split < 0) continue;
                string head = part.Substring(0, split);
                string data = part.Substring(split + 4);
                if (data.EndsWith("\r\n")) data = data.Substring(0, data.Length - 2);
                string name = Regex.Match(head, "name=\"([^\"]*)\"").Groups[1].Value;
                Match file = Regex.Match(head, "filename=\"([^\"]*)\"");
                if (file.Success)
                {
                    string fileName = file.Groups[1].Value;
                    fileName = fileName.Substring(Math.Max(fileName.LastIndexOf('/'), fileName.LastIndexOf('\\')) + 1);
                    request.Files.Add(new UploadedFile() { Field = name, FileName = Encoding.UTF8.GetString(Latin1.GetBytes(fileName)) });
                }
                else
                {
                    request.Form.Add(name, Encoding.UTF8.GetString(Latin1.GetBytes(data)));
                }
            }
        }
    }
}

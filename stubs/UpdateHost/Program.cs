// Stand-in for the update host that Check for Update asks (the real host can't be reached here).
// A local HTTP server on 127.0.0.1: each GET is answered with the file found under the folder named
// on the command line at the requested URL's path, or 404. The program reaches it as its HTTP proxy
// (http_proxy), so the address in the program stays as it is.
// Usage: mono UpdateHost.exe <folder> [port, default 8080]
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace UpdateHost
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var port = (args.Length > 1) ? int.Parse(args[1]) : 8080;
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            Console.WriteLine("Serving " + args[0] + " on http://127.0.0.1:" + port + "/");
            Serve(listener, args[0]);
        }

        /// <summary>
        /// Answers requests until the listener is stopped.
        /// </summary>
        public static void Serve(TcpListener listener, string folder)
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = listener.AcceptTcpClient();
                }
                catch (Exception) // The listener was stopped
                {
                    return;
                }

                using (client)
                using (var stream = client.GetStream())
                {
                    var reader = new StreamReader(stream, Encoding.ASCII);
                    var requestLine = (reader.ReadLine() ?? string.Empty).Split(' ');
                    while (!string.IsNullOrEmpty(reader.ReadLine())) { } // Headers

                    // A proxied request names the whole URL, a direct one only its path.
                    var path = new Uri(new Uri("http://localhost/"), (requestLine.Length > 1) ? requestLine[1] : "/").AbsolutePath;
                    var file = Path.Combine(folder, Uri.UnescapeDataString(path).TrimStart('/'));
                    var found = File.Exists(file);
                    var body = (found) ? File.ReadAllBytes(file) : Encoding.ASCII.GetBytes("Not found");

                    var header = Encoding.ASCII.GetBytes("HTTP/1.1 " + ((found) ? "200 OK" : "404 Not Found") + "\r\nContent-Type: text/plain\r\nContent-Length: " + body.Length + "\r\nConnection: close\r\n\r\n");
                    stream.Write(header, 0, header.Length);
                    stream.Write(body, 0, body.Length);
                }
            }
        }
    }
}

/*
 * Starts an HTTP listener on a loopback port that was free at construction and serves each request
 * from a callback. The callback starts the next accept before answering, so requests keep being
 * accepted until Dispose closes the listener. POST bodies are stored in Posts under a lock, and
 * WaitFor lets a test poll until such a result appears.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace MSNCouleur.Tests
{
    /// <summary>
    /// HTTP server on this machine: GET /name.txt answers with 2000 bytes, other GETs with 404,
    /// and a POST is kept and answered.
    /// </summary>
    sealed class LocalServer : IDisposable
    {
        readonly HttpListener listener = new HttpListener();
        public readonly List<string> Posts = new List<string>();
        public readonly string Url;

        public LocalServer()
        {
            // Port 0 makes the system pick a free port; the TcpListener is stopped at once so the
            // HttpListener can take that port for its prefix.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            int port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            Url = "http://127.0.0.1:" + port + "/";
            listener.Prefixes.Add(Url);
            listener.Start();
            listener.BeginGetContext(Serve, null);
        }

        public static byte[] Content(string name)
        {
            // name is the URL path with its leading slash, so name[1] is the first letter of the
            // file name: "/a.txt" gives 2000 'a' bytes.
            return Encoding.ASCII.GetBytes(new string(name[1], 2000));
        }

        void Serve(IAsyncResult ar)
        {
            HttpListenerContext ctx;
            // EndGetContext throws once the listener is closed, and returning without starting
            // another accept ends the serving loop.
            try { ctx = listener.EndGetContext(ar); }
            catch (Exception) { return; }
            listener.BeginGetContext(Serve, null);
            byte[] answer;
            if (ctx.Request.HttpMethod == "POST")
            {
                lock (Posts)
                    Posts.Add(new StreamReader(ctx.Request.InputStream).ReadToEnd());
                answer = Encoding.UTF8.GetBytes("Merci");
            }
            else if (ctx.Request.Url.AbsolutePath.EndsWith(".txt"))
                answer = Content(ctx.Request.Url.AbsolutePath);
            else
            {
                ctx.Response.StatusCode = 404;
                answer = new byte[0];
            }
            ctx.Response.ContentLength64 = answer.Length;
            ctx.Response.OutputStream.Write(answer, 0, answer.Length);
            ctx.Response.Close();
        }

        public static bool WaitFor(Func<bool> condition)
        {
            // Polls at most 200 times with 50 ms sleeps, about 10 seconds, then checks once more
            // so a late success still counts.
            for (int i = 0; i < 200 && !condition(); i++)
                Thread.Sleep(50);
            return condition();
        }

        public void Dispose()
        {
            listener.Close();
        }
    }
}

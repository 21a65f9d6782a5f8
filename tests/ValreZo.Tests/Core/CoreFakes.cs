/*
 * Shared test doubles. Fake is a DispatchProxy that implements an interface at run time and
 * records every call by name and arguments. Its Answer delegate chooses return values; Files is
 * one such Answer that acts as an IFile over a dictionary. Until polls a condition for code that
 * finishes on another thread. LoopbackServer runs an HttpListener on a free local port, stores
 * each request and replies with whatever its Respond delegate returns.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;

namespace ValreZo.Tests.Core
{
    /// <summary>
    /// A test double of any interface: records each call; Answer may return a value for it.
    /// </summary>
    public class Fake : DispatchProxy
    {
        /// <summary>
        /// Written under lock in Invoke and read under lock in Named, because faked services may be
        /// called from background tasks while a test reads.
        /// </summary>
        public readonly List<(string Name, object[] Args)> Calls = new List<(string, object[])>();
        public Func<string, object[], object> Answer;

        /// <summary>
        /// Create&lt;T, Fake&gt; requires T to be an interface. The generated proxy is cast through
        /// object to reach the Fake that records the calls.
        /// </summary>
        public static T Of<T>(out Fake fake, Func<string, object[], object> answer = null)
        {
            var proxy = Create<T, Fake>();
            fake = (Fake)(object)proxy;
            fake.Answer = answer;
            return proxy;
        }

        public (string Name, object[] Args)[] Named(string name)
        {
            lock (Calls) return Calls.Where(call => call.Name == name).ToArray();
        }

        /// <summary>
        /// Returns Answer's result. If that is null and the return type is a value type, it returns
        /// that type's default (false for bool, 0 for int), since a null would fail to unbox. For
        /// void and reference types, Task included, the null is returned as is.
        /// </summary>
        protected override object Invoke(MethodInfo method, object[] args)
        {
            lock (Calls) Calls.Add((method.Name, args));
            var result = Answer?.Invoke(method.Name, args);
            if (result != null || method.ReturnType == typeof(void) || !method.ReturnType.IsValueType)
                return result;
            return Activator.CreateInstance(method.ReturnType);
        }

        /// <summary>
        /// An IFile kept in the dictionary.
        /// </summary>
        public static object Files(Dictionary<string, string> files, string name, object[] args)
        {
            // Reads the first argument as the path before the switch, so every member routed here
            // must take a string first.
            var path = (string)args[0];
            switch (name)
            {
                case "Exists": return files.ContainsKey(path);
                // A missing file reads as an empty string rather than throwing.
                case "ReadAllText": return files.TryGetValue(path, out var text) ? text : "";
                case "WriteAllText": files[path] = (string)args[1]; return true;
                case "Delete": return files.Remove(path);
                // Other members get null, which Invoke turns into a default for value-type
                // results.
                default: return null;
            }
        }

        /// <summary>
        /// Waits until the condition holds, for at most five seconds.
        /// </summary>
        public static async Task Until(Func<bool> condition)
        {
            // 500 rounds of 10 ms is about five seconds. On timeout it returns quietly and leaves
            // the failure to the test's next assertion.
            for (int i = 0; i < 500 && !condition(); i++)
                await Task.Delay(10);
        }
    }

    /// <summary>
    /// An HTTP server on 127.0.0.1 at a free port, answering with Respond and keeping each request.
    /// </summary>
    public sealed class LoopbackServer : IDisposable
    {
        /// <summary>
        /// Url holds only the path and query, so tests compare it without host or port.
        /// </summary>
        public record Request(string Method, string Url, string Authorization, string ContentType, string Body);

        private readonly HttpListener listener = new HttpListener();
        public readonly List<Request> Requests = new List<Request>();
        public readonly string Address;
        /// <summary>
        /// Default reply: status 200 with the JSON body true.
        /// </summary>
        public Func<Request, (int Status, string Body)> Respond = request => (200, "true");

        public LoopbackServer()
        {
            // Binding port 0 lets the OS choose a free port. The probe is stopped so HttpListener
            // can take that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            Address = $"http://127.0.0.1:{((IPEndPoint)probe.LocalEndpoint).Port}";
            probe.Stop();
            listener.Prefixes.Add(Address + "/");
            listener.Start();
            // Serves on the thread pool, so the constructor returns as soon as the listener has
            // started.
            Task.Run(Serve);
        }

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                // GetContextAsync throws once the listener is closed, and returning ends the loop.
                try { context = await listener.GetContextAsync(); } catch { return; }
                var request = new Request(context.Request.HttpMethod, context.Request.Url.PathAndQuery, context.Request.Headers["Authorization"],
                    context.Request.ContentType, new StreamReader(context.Request.InputStream).ReadToEnd());
                lock (Requests) Requests.Add(request);
                var (status, body) = Respond(request);
                var bytes = Encoding.UTF8.GetBytes(body);
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                // Closing the response sends it to the client.
                context.Response.Close();
            }
        }

        public void Dispose()
        {
            // Stops the listener, which ends the Serve loop.
            listener.Close();
        }
    }
}

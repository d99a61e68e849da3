using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using RateCheckAPIs;
using Xunit;

// The forms read the working folder and the library keeps its settings in statics: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace NanboJa.Tests
{
    /// <summary>
    /// Starts the stand-in exchange server on a free port with a market table and stops it on Dispose.
    /// </summary>
    public sealed class Stub : IDisposable
    {
        private readonly Process process;
        public readonly string BaseUrl;

        public Stub(string marketsJson)
        {
            var marketsPath = Path.GetTempFileName();
            File.WriteAllText(marketsPath, marketsJson);
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            var script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "stubs", "exchange_stub.py");
            process = Process.Start(new ProcessStartInfo("python3", $"\"{script}\" --port {port} \"{marketsPath}\"") { UseShellExecute = false });
            BaseUrl = "http://127.0.0.1:" + port;
            for (var i = 0; ; i++)
            {
                try { new TcpClient("127.0.0.1", port).Close(); break; }
                catch (SocketException) when (i < 100) { Thread.Sleep(100); }
            }
        }

        public void Dispose()
        {
            process.Kill();
            process.WaitForExit();
        }
    }

    /// <summary>
    /// The tests' market table, served to every test that fetches; stops the server after the class.
    /// </summary>
    public sealed class StubFixture : IDisposable
    {
        public readonly Stub Stub = new Stub(File.ReadAllText(Path.Combine(
            AppDomain.CurrentDomain.BaseDirectory, "markets.json")));

        public StubFixture()
        {
            GlobalSettings.apiBaseUrl = Stub.BaseUrl;
        }

        public void Dispose()
        {
            GlobalSettings.apiBaseUrl = "";
            Stub.Dispose();
        }
    }

    /// <summary>
    /// A fresh working folder for one test, made current; the old folder is restored on Dispose.
    /// </summary>
    public sealed class WorkDir : IDisposable
    {
        private readonly string old = Environment.CurrentDirectory;
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "nanboja-" + Guid.NewGuid().ToString("N"));

        public WorkDir()
        {
            Directory.CreateDirectory(Path);
            Environment.CurrentDirectory = Path;
        }

        public void Dispose()
        {
            Environment.CurrentDirectory = old;
            Directory.Delete(Path, true);
        }
    }

    public static class Priv
    {
        public static T Get<T>(object obj, string name)
        {
            return (T)obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(obj);
        }

        public static void Set(object obj, string name, object value)
        {
            obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(obj, value);
        }

        public static object Call(object obj, string name, params object[] args)
        {
            return obj.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(obj, args);
        }
    }
}

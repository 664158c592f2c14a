using System;
using System.IO;
using System.Reflection;
using StandInServer;
using Xunit;

// WinForms on several test threads at once crashes Mono's font library: the classes run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Made ready once for the whole run; every test class calls Ensure first.
    /// - The code builds paths as BaseDirectory + "Logs", which needs the trailing separator the
    ///   program's own domain has and xunit's test domain lacks: it is put back.
    /// - One stand-in server on the port tests/App.config names, serving files from a temporary
    ///   folder the tests fill.
    /// </summary>
    public static class TestEnv
    {
        private static Server server;
        public static string FilesDir { get; private set; }

        public static void Ensure()
        {
            lock (typeof(TestEnv))
            {
                if (server != null) return;
                var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(AppDomain.CurrentDomain);
                if (!setup.ApplicationBase.EndsWith("/")) setup.ApplicationBase += "/";

                // Mono: System.Web's first HttpUtility call (the server parses queries with it) looks its
                // encoder up in web configuration, which empties this domain's appSettings; one set here skips that.
                System.Web.Util.HttpEncoder.Current = new System.Web.Util.HttpEncoder();

                FilesDir = Path.Combine(Path.GetTempPath(), "torlarel-tests-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(FilesDir);
                server = new Server(FilesDir, Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "serverdata"));
                server.Start("http://127.0.0.1:8781/");
            }
        }
    }
}

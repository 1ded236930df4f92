// Stand-in for the POS host's plugin API; the host's own Resto.Front.Api assembly replaces it when the plugin is deployed.
using System;

namespace Resto.Front.Api
{
    public interface ILog
    {
        void Info(string message);
        void Warn(string message);
        void Error(string message);
        void Error(string message, Exception exception);
    }

    public static class PluginContext
    {
        /// <summary>
        /// Stands for the host's log file: each call prints one line to standard output.
        /// </summary>
        public static ILog Log { get; } = new ConsoleLog();

        private class ConsoleLog : ILog
        {
            public void Info(string message)
            {
                Console.WriteLine("INFO " + message);
            }

            public void Warn(string message)
            {
                Console.WriteLine("WARN " + message);
            }

            public void Error(string message)
            {
                Console.WriteLine("ERROR " + message);
            }

            public void Error(string message, Exception exception)
            {
                Console.WriteLine("ERROR " + message + " " + exception);
            }
        }
    }
}

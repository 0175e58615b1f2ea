// Stands in for the TracerX logger, which no package registry serves: only the members that
// BrisaZo calls, writing each record as a text line to a file in a Logs folder beside the program.
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace TracerX
{
    public class Logger
    {
        private readonly string name;

        private Logger(string name)
        {
            this.name = name;
        }

        public static Logger GetLogger(string name)
        {
            return new Logger(name);
        }

        public static BinaryFile DefaultBinaryFile { get; } = new BinaryFile();

        public void Debug(string text) { DefaultBinaryFile.Write("DEBUG", name, text); }
        public void Info(string text) { DefaultBinaryFile.Write("INFO", name, text); }
        public void Warn(string text) { DefaultBinaryFile.Write("WARN", name, text); }
        public void Error(string text) { DefaultBinaryFile.Write("ERROR", name, text); }
        public void Fatal(string text) { DefaultBinaryFile.Write("FATAL", name, text); }
        public void Verbose(string text) { DefaultBinaryFile.Write("VERBOSE", name, text); }

        /// <summary>
        /// Logs the entry now and the exit when the result is disposed.
        /// </summary>
        public IDisposable InfoCall(string text)
        {
            Info(text + ": entering");
            return new Call(this, text);
        }

        private class Call : IDisposable
        {
            private readonly Logger logger;
            private readonly string text;

            public Call(Logger logger, string text)
            {
                this.logger = logger;
                this.text = text;
            }

            public void Dispose()
            {
                logger.Info(text + ": exiting");
            }
        }

        public static class Xml
        {
            /// <summary>
            /// Loads the configuration file; false when it is missing or unreadable.
            /// </summary>
            public static bool Configure(string file)
            {
                try
                {
                    new System.Xml.XmlDocument().Load(file);
                    return true;
                }
                catch (Exception)
                {
                    return false;
                }
            }
        }
    }

    /// <summary>
    /// The log file. Records written before Open are dropped. Once the file reaches
    /// CircularStartSizeKb, that head is kept and the rest is cut back to it whenever the next
    /// record would pass MaxSizeMb.
    /// </summary>
    public class BinaryFile
    {
        private readonly object sync = new object();
        private FileStream stream;
        private long circularStart = -1;

        public string Name { get; set; } = "TracerX";
        public uint MaxSizeMb { get; set; } = 10;
        public uint CircularStartSizeKb { get; set; }

        public bool Open()
        {
            lock (sync)
            {
                try
                {
                    string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
                    Directory.CreateDirectory(dir);
                    stream = new FileStream(Path.Combine(dir, Name + ".log"), FileMode.Create, FileAccess.Write, FileShare.Read);
                    circularStart = -1;
                    return true;
                }
                catch (Exception)
                {
                    stream = null;
                    return false;
                }
            }
        }

        internal void Write(string level, string logger, string text)
        {
            Thread thread = Thread.CurrentThread;
            string line = string.Format("{0:yyyy-MM-dd HH:mm:ss.fff} [{1}] {2} {3}: {4}\n", DateTime.Now,
                thread.Name ?? thread.ManagedThreadId.ToString(), level, logger, text);
            byte[] bytes = Encoding.UTF8.GetBytes(line);
            lock (sync)
            {
                if (stream == null)
                    return;
                if (circularStart < 0 && stream.Length >= CircularStartSizeKb * 1024L)
                    circularStart = stream.Length;
                if (stream.Length + bytes.Length > MaxSizeMb * 1024L * 1024L)
                {
                    stream.SetLength(Math.Max(circularStart, 0));
                    stream.Seek(0, SeekOrigin.End);
                }
                stream.Write(bytes, 0, bytes.Length);
                stream.Flush();
            }
        }
    }
}

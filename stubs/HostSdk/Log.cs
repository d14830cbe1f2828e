// Stand-in for the host app SDK's plug-in log: lines go to the file given to Initialize, LogCat to the console.
using System;
using System.IO;

namespace Cleverence
{
	public static class Log
	{
		public enum LogType
		{
			Trace,
			Info,
			Error,
		}

		static readonly object gate = new object ();
		static string path;
		static bool alsoLogCat;

		public static bool IsInitialized {
			get { return path != null; }
		}

		/// <summary>Starts the log in filePath, creating its folder; deleteOld empties an old file; alsoLogCat
		/// copies each line to LogCat. The stand-in writes every level ("All").</summary>
		public static void Initialize (string filePath, bool deleteOld, string level, bool alsoLogCat)
		{
			lock (gate) {
				Directory.CreateDirectory (Path.GetDirectoryName (filePath));
				if (deleteOld)
					File.WriteAllText (filePath, "");
				path = filePath;
				Log.alsoLogCat = alsoLogCat;
			}
		}

		/// <summary>Ends the log; the host does this when it is done with the plug-in.</summary>
		public static void Close ()
		{
			lock (gate)
				path = null;
		}

		public static void Write (string message, Exception e = null, LogType type = LogType.Info)
		{
			lock (gate) {
				if (path == null)
					return;
				var line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} {type} {message}" + (e == null ? "" : " " + e);
				File.AppendAllText (path, line + System.Environment.NewLine);
				if (alsoLogCat)
					LogCat (line, "Log");
			}
		}

		public static void Write (Exception e)
		{
			Write (e.Message, e, LogType.Error);
		}

		public static void LogCat (string message, string tag)
		{
			Console.WriteLine ($"{tag}: {message}");
		}
	}
}

// Stand-in für ein Tonausgabegerät (Windows-MCI): spielt nichts ab, meldet nur die Datei auf der Standardausgabe.
using System;
using System.IO;

namespace SimpleAudioVideoPlayback
{
	public class MCIPlaybackException : Exception
	{
		public MCIPlaybackException(string message) : base(message) { }
	}

	public class MCIPlayback
	{
		private string datei;
		private long laenge;
		private long position;

		/// <summary>
		/// This stub ignores the format, so position and length are file sizes in bytes rather than
		/// times as in MCI.
		/// </summary>
		public void SetTimeFormat(string format) { }

		public void Open(string file, string type)
		{
			try {
				using (FileStream fs = File.OpenRead(file))
					laenge = fs.Length;
			} catch (Exception e) {
				throw new MCIPlaybackException(file + ": " + e.Message);
			}
			datei = file;
			position = 0;
		}

		/// <summary>
		/// This stub plays no sound: it prints the file name and jumps the position to the end, so
		/// polling for the end finishes at once.
		/// </summary>
		public void Play()
		{
			Console.WriteLine("Wiedergabe: " + datei);
			position = laenge;
		}

		public long GetCurrentPosition() { return position; }

		public long GetLength() { return laenge; }

		public void Close()
		{
			datei = null;
			laenge = position = 0;
		}
	}
}

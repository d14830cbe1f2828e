// Stand-in for the device SDK's android_serialport_api.SerialPort: the device's serial line as a loopback,
// so what is written to its output stream comes back on its input stream.
using System;
using System.Collections.Generic;
using System.IO;

namespace android_serialport_api
{
	public class SerialPort
	{
		readonly Line line = new Line ();

		public Stream getInputStream ()
		{
			return line;
		}

		public Stream getOutputStream ()
		{
			return line;
		}

		public void close ()
		{
			line.Dispose ();
		}

		/// <summary>The bytes waiting on the input stream, or null when nothing came back.</summary>
		public static byte[] readAvailable (Stream input)
		{
			var bytes = new byte [input.Length];
			input.ReadExactly (bytes, 0, bytes.Length);
			return bytes.Length == 0 ? null : bytes;
		}

		/// <summary>Both ends of the line: bytes written are queued until they are read; Length is what waits.</summary>
		sealed class Line : Stream
		{
			readonly Queue<byte> waiting = new Queue<byte> ();
			bool closed;

			public override bool CanRead => !closed;
			public override bool CanWrite => !closed;
			public override bool CanSeek => false;
			public override long Length => Open ().waiting.Count;

			public override long Position {
				get => throw new NotSupportedException ();
				set => throw new NotSupportedException ();
			}

			Line Open ()
			{
				if (closed)
					throw new IOException ("the serial port is closed");
				return this;
			}

			public override int Read (byte[] buffer, int offset, int count)
			{
				int n = Math.Min (count, Open ().waiting.Count);
				for (int i = 0; i < n; i++)
					buffer [offset + i] = waiting.Dequeue ();
				return n;
			}

			public override void Write (byte[] buffer, int offset, int count)
			{
				Open ();
				for (int i = 0; i < count; i++)
					waiting.Enqueue (buffer [offset + i]);
			}

			public override void Flush () { }
			public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
			public override void SetLength (long value) => throw new NotSupportedException ();

			protected override void Dispose (bool disposing)
			{
				closed = true;
				base.Dispose (disposing);
			}
		}
	}
}

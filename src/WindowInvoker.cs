using System.IO;

namespace RoutePro3000
{
	/// <summary>
	/// Passes reads and writes through to the stream of an OptionsLoader Save or Load, but leaves
	/// that stream open when the XML reader or writer on top of it is closed: the caller owns it.
	/// </summary>
	internal sealed class WindowInvoker : Stream
	{
		private readonly Stream stream;

		internal WindowInvoker(Stream stream)
		{
			this.stream = stream;
		}

		public override bool CanRead
		{
			get { return this.stream.CanRead; }
		}

		public override bool CanSeek
		{
			get { return this.stream.CanSeek; }
		}

		public override bool CanWrite
		{
			get { return this.stream.CanWrite; }
		}

		public override long Length
		{
			get { return this.stream.Length; }
		}

		public override long Position
		{
			get { return this.stream.Position; }
			set { this.stream.Position = value; }
		}

		public override void Flush()
		{
			this.stream.Flush();
		}

		public override int Read(byte[] buffer, int offset, int count)
		{
			return this.stream.Read(buffer, offset, count);
		}

		public override long Seek(long offset, SeekOrigin origin)
		{
			return this.stream.Seek(offset, origin);
		}

		public override void SetLength(long value)
		{
			this.stream.SetLength(value);
		}

		public override void Write(byte[] buffer, int offset, int count)
		{
			this.stream.Write(buffer, offset, count);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				this.stream.Flush();
			}
			base.Dispose(disposing);
		}
	}
}

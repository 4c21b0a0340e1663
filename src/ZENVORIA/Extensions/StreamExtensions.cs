using System.IO;

namespace ZENVORIA.Extensions
{
	public static class StreamExtensions
	{
		/// <summary>
		/// Copies the contents of the input stream into the output stream.
		/// </summary>
		/// <param name="input">The input stream, must be readable.</param>
		/// <param name="output">The output stream, must be writeable.</param>
		public static void CopyTo(this Stream input, Stream output)
		{
			// Copies in 16 KB chunks until Read returns 0. Each write covers only the bytes
			// actually read. Output is neither flushed nor rewound.
			byte[] buffer = new byte[16 * 1024];
			int read;
			while ((read = input.Read(buffer, 0, buffer.Length)) > 0)
			{
				output.Write(buffer, 0, read);
			}
		}
	}
}

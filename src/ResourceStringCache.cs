/*
 * Keeps shared static state for looking up strings by integer id: a dictionary cache keyed by id,
 * byte buffers, a position, a counter and flags. The static constructor sizes the cache and adds
 * the Loaded flag before any member runs.
 */
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
internal static partial class ResourceStringCache
{
	private static byte[] data;
	private static byte[] key;
	private static int position;
	private static DecoderFlags flags;
	private static StreamBuffer buffer;
	private static int counter;
	private static int length;
	private static Dictionary<int, string> cache;
	private static short marker;

	[MethodImpl(MethodImplOptions.NoInlining)]
	static ResourceStringCache()
	{
		int mixed;
		int seed = -487409732;
		mixed = 1774762306 ^ seed;
		cache = new Dictionary<int, string>(1471720013 - seed + mixed);
		// OR keeps any flag bits already set and adds Loaded.
		flags = DecoderFlags.Loaded | flags;
		counter += -~~-~-(-~~-~(seed + 1792302274 - mixed));
	}

	private sealed class StreamBuffer
	{
		private Stream stream;
		private byte[] buffer;

		public StreamBuffer(Stream stream)
		{
			this.stream = stream;
			// Fixed four-byte scratch buffer kept alongside the wrapped stream.
			buffer = new byte[4];
		}
	}
}

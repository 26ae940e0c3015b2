using System.Buffers.Binary;
using System.IO.Compression;
using System.Security.Cryptography;
using Microsoft.Win32.SafeHandles;

namespace Engine.Files;

/// <summary>The game's art, stored one way, as one file.</summary>
/// <remarks>
/// Format 2. A 4-byte magic, the format number, a 12-byte nonce and the
/// index length, then the sealed index, then the entries. An entry is stored
/// as it is or as a zlib stream, each sealed on its own with a trailing
/// sixteen-byte tag that <c>SealedLength</c> counts.
/// </remarks>
public sealed class AssetPack : IDisposable
{
    /// <summary>The only format this build reads.</summary>
    /// <remarks>
    /// Format 2 seals each entry separately, so this process keeps the file
    /// open and reads one entry when it is asked for - a large pack no
    /// longer costs resident memory just by being here. An old pack is told
    /// apart from a damaged one, because "please rebuild" and "please download
    /// again" are different fixes.
    /// </remarks>
    public const int Format = 2;
    private const int NonceBytes = 12;
    private const int TagBytes = 16;
    private static readonly byte[] Magic = "TWPK"u8.ToArray();
    private const byte Stored = 0, Zlib = 1;

    /// <summary>Opened for random access; reads are positional, so they share no file offset.</summary>
    private readonly SafeFileHandle _file;

    /// <summary>Copied out of the caller's buffer.</summary>
    private readonly byte[] _key;
    private readonly Dictionary<string, Entry> _entries;

    private AssetPack(SafeFileHandle file, byte[] key, Dictionary<string, Entry> entries)
    {
        _file = file;
        _key = key;
        _entries = entries;
    }

    public int Count => _entries.Count;

    public static AssetPack Open(string path, ReadOnlySpan<byte> key)
    {
        if (key.Length != 32)
            throw new ArgumentException("The asset pack key is 32 bytes.", nameof(key));

        SafeFileHandle file = File.OpenHandle(path, FileMode.Open, FileAccess.Read,
            FileShare.Read, FileOptions.RandomAccess);
        try
        {
            // Header, then the sealed index that says where every entry lives.
            Span<byte> header = stackalloc byte[8 + NonceBytes + 4];
            ReadExactly(file, header, 0, path);
            if (!header[..4].SequenceEqual(Magic))
                throw new InvalidDataException($"{path} is not an asset pack.");
            int format = BinaryPrimitives.ReadInt32LittleEndian(header[4..]);
            if (format != Format)
                throw new InvalidDataException($"{path}: asset pack format {format}; this program reads format {Format}.");

            byte[] nonce = header.Slice(8, NonceBytes).ToArray();
            // The index length counts its trailing tag, so anything shorter than the tag cannot be
            // a sealed index.
            int indexLength = BinaryPrimitives.ReadInt32LittleEndian(header[(8 + NonceBytes)..]);
            // The upper bound keeps a corrupt header from asking for an enormous allocation before
            // the tag can be checked.
            if (indexLength < TagBytes || indexLength > 256 * 1024 * 1024)
            	throw new InvalidDataException($"{path}: the asset pack index is damaged.");
            byte[] sealedIndex = new byte[indexLength];
            ReadExactly(file, sealedIndex, header.Length, path);
            // The key is copied here, so the pack never depends on the caller's buffer staying
            // unchanged.
            byte[][] keyAndNonce = [key.ToArray(), nonce];
            byte[] index = Unseal(keyAndNonce[0], keyAndNonce[1], sealedIndex, $"{path} (index)");
            // Entries start right after the index, so no entry offset may point back into the
            // header or the index.
            return new AssetPack(file, keyAndNonce[0], ReadIndex(index, header.Length + indexLength,
            	RandomAccess.GetLength(file), path));
        }
        catch
        {
            // On any failure the handle is closed here, because no pack object exists yet to own
            // it.
            file.Dispose();
            throw;
        }
    }

    private static Dictionary<string, Entry> ReadIndex(
    	byte[] index, long dataStart, long fileLength, string path)
    {
        Dictionary<string, Entry> entries = new(StringComparer.Ordinal);
        ReadOnlySpan<byte> span = index;
        // The index is already authenticated, so its layout is trusted to be well formed; only the
        // offsets and lengths are checked against the file.
        int count = BinaryPrimitives.ReadInt32LittleEndian(span);
        span = span[4..];
        for (int i = 0; i < count; i++)
        {
            int nameLength = BinaryPrimitives.ReadUInt16LittleEndian(span);
            string name = System.Text.Encoding.UTF8.GetString(span.Slice(2, nameLength));
            span = span[(2 + nameLength)..];
            long offset = BinaryPrimitives.ReadInt64LittleEndian(span);
            int sealedLength = BinaryPrimitives.ReadInt32LittleEndian(span[8..]);
            int plain = BinaryPrimitives.ReadInt32LittleEndian(span[12..]);
            byte codec = span[16];
            byte[] entryNonce = span.Slice(17, NonceBytes).ToArray();
            span = span[(17 + NonceBytes)..];

            // An entry has to lie inside the data, and has to be shaped the
            // way its codec is written.
            bool shaped = codec switch
            {
                Stored => sealedLength == plain + TagBytes,
                Zlib => sealedLength > TagBytes && plain >= 0,
                _ => false,
            };
            // The end check compares as long, so an offset near the end plus a large sealed length
            // cannot wrap past the file length.
            if (offset < dataStart || !shaped || offset + sealedLength > fileLength)
            	throw new InvalidDataException(
            		$"{path}: the asset pack entry '{name}' is damaged.");

            // A name that appears twice keeps the later entry.
            entries[name] = new Entry(offset, sealedLength, plain, codec == Zlib, entryNonce);
        }
        return entries;
    }

    public bool Contains(string name) => _entries.ContainsKey(name);

    public bool TryGetLength(string name, out long length)
    {
    	bool found = _entries.TryGetValue(name, out Entry entry);
    	length = found ? entry.PlainLength : 0;
    	return found;
	}

    /// <summary>One asset's bytes, decompressed.</summary>
    public byte[] Read(string name)
    {
        if (!_entries.TryGetValue(name, out Entry entry))
            throw new FileNotFoundException($"The asset pack has no '{name}'.", name);

        // Each read allocates the whole sealed entry, because the tag can only be checked over all
        // of it.
        byte[] sealedBytes = new byte[entry.SealedLength];
        ReadExactly(_file, sealedBytes, entry.Offset, name);
        // Each entry has its own nonce, so one key can seal every entry without reusing a nonce.
        byte[] opened = Unseal(_key, entry.Nonce, sealedBytes, name);
        if (!entry.IsZlib)
            return opened;
        return Unpack(opened, entry.PlainLength, name);
    }

    private static byte[] Unpack(byte[] packed, int plainLength, string name)
    {
        // The index says how long the entry unpacks to, so a stream that
        // inflates to more or less than that is not believed.
        byte[] bytes = new byte[plainLength];
        using ZLibStream zlib = new(new MemoryStream(packed, writable: false),
            CompressionMode.Decompress);
        try
        {
            zlib.ReadExactly(bytes);
            // Filling the buffer is not enough; one byte more means the stream is longer than the
            // index says.
            if (zlib.ReadByte() != -1)
                throw new InvalidDataException($"The asset pack's '{name}' unpacks longer than its index says.");
        }
        catch (EndOfStreamException ex)
        {
            // ReadExactly signals a short stream with EndOfStreamException, which is reported as
            // damage like the other cases.
            throw new InvalidDataException($"The asset pack's '{name}' unpacks shorter than its index says.", ex);
        }
        return bytes;
    }

    /// <summary>
    /// Open a sealed entry, tag trailing. A pack that has been edited by
    /// hand or spliced from another build fails here with a message a player
    /// can act on, rather than as pictures of the wrong thing somewhere in
    /// the game.
    /// </summary>
    private static byte[] Unseal(byte[] key, byte[] nonce, byte[] sealedBytes, string name)
    {
        // The caller guarantees at least the tag's length: Open bounds the index and ReadIndex
        // bounds each entry.
        byte[] plain = new byte[sealedBytes.Length - TagBytes];
        using AesGcm aes = new(key, TagBytes);
        try
        {
            // Decrypt writes nothing usable into the output when the tag fails, so the plain bytes
            // are never returned unchecked.
            aes.Decrypt(nonce, sealedBytes.AsSpan(0, plain.Length), sealedBytes.AsSpan(plain.Length), plain);
        }
        catch (AuthenticationTagMismatchException ex)
        {
            throw new InvalidDataException($"The asset pack's '{name}' is damaged or belongs to another build. Install the game again.", ex);
        }
        return plain;
    }

    private static void ReadExactly(SafeFileHandle file, Span<byte> buffer, long offset, string name)
    {
        while (buffer.Length > 0)
        {
            // Positional reads take the offset each time, so reads on different threads do not
            // move a shared file position.
            int read = RandomAccess.Read(file, buffer, offset);
            // A zero-length read means end of file before the buffer filled.
            if (read <= 0)
                throw new EndOfStreamException($"The asset pack ends inside '{name}'.");
            buffer = buffer[read..];
            offset += read;
        }
    }

    public void Dispose()
    {
        _file.Dispose();
    }

    private readonly record struct Entry(long Offset, int SealedLength, int PlainLength, bool IsZlib, byte[] Nonce);
}

/*
 * Tests reading sealed asset packs against packs written here byte by byte by WritePack, in the
 * layout AssetPack.Open expects. One test mounts a pack over a folder through AssetFiles and
 * checks that paths inside the pack are answered from it, while other paths are still read from
 * disk. The other checks the errors for a wrong key, a damaged entry, an older format and a file
 * that is no pack at all.
 */
using System.Buffers.Binary;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Text;
using Engine.Files;

namespace EngineFiles.Tests;

public sealed class AssetPackTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets its own folder and key, and
    /// Dispose removes the folder with everything written into it.
    /// </summary>
    private readonly string _folder = Directory.CreateTempSubdirectory("asset-pack-").FullName;
    private readonly byte[] _key = RandomNumberGenerator.GetBytes(32);

    public void Dispose() => Directory.Delete(_folder, recursive: true);

    [Fact]
    public void MountedPackAnswersItsPathsAndDiskAnswersTheRest()
    {
        string art = Path.Combine(_folder, "art");
        Directory.CreateDirectory(art);
        // 1,400 bytes of repeated text, which zlib shrinks, so the stored entry is shorter than
        // the length that Length is expected to report.
        byte[] model = Encoding.UTF8.GetBytes(string.Concat(Enumerable.Repeat("vertex ", 200)));
        string pack = WritePack(Path.Combine(_folder, "game.pack"), _key, 2,
            ("models/ship.obj", model, true), ("textures/hull.png", [1, 2, 3], false));
        File.WriteAllBytes(Path.Combine(art, "loose.txt"), [9, 9]);
        string outside = Path.Combine(_folder, "outside.txt");
        File.WriteAllBytes(outside, [7]);

        // The pack is mounted at the art folder, so a path under art is looked up in the pack by
        // its part relative to art; art/models/ship.obj finds the entry models/ship.obj.
        AssetFiles.Mount(AssetPack.Open(pack, _key), art);

        string packed = Path.Combine(art, "models", "ship.obj");
        Assert.True(AssetFiles.Packed);
        Assert.True(AssetFiles.Exists(packed));
        Assert.Equal(model.Length, AssetFiles.Length(packed));
        Assert.Equal(model, AssetFiles.ReadAllBytes(packed));
        using (Stream stream = AssetFiles.OpenRead(Path.Combine(art, "textures", "hull.png")))
        {
            Assert.False(stream.CanWrite);
            Assert.Equal(new byte[] { 1, 2, 3 }, ReadAll(stream));
        }
        // A file under the mounted folder that the pack lacks is still read from disk, and a file
        // outside the folder is read as if nothing were mounted.
        Assert.Equal(new byte[] { 9, 9 }, AssetFiles.ReadAllBytes(Path.Combine(art, "loose.txt")));
        Assert.False(AssetFiles.Exists(Path.Combine(art, "missing.png")));
        Assert.Equal(1, AssetFiles.Length(outside));
        Assert.Equal(new byte[] { 7 }, AssetFiles.ReadAllBytes(outside));
    }

    [Fact]
    public void WrongKeyDamageAndOtherFormatsAreRefused()
    {
        string pack = WritePack(Path.Combine(_folder, "game.pack"), _key, 2, ("a.bin", [1, 2, 3, 4], false));

        // A key other than the sealing one already fails at Open, because the index is sealed with
        // the same key and does not open.
        var wrongKey = Assert.Throws<InvalidDataException>(() => AssetPack.Open(pack, new byte[32]));
        Assert.Contains("is damaged or belongs to another build", wrongKey.Message);

        byte[] bytes = File.ReadAllBytes(pack);
        // The last byte of the file is the last byte of a.bin's tag, since a.bin is the only entry
        // and so comes last. The header and index stay intact, so Open succeeds and only reading
        // the entry fails.
        bytes[^1] ^= 0xFF;
        File.WriteAllBytes(pack, bytes);
        using (AssetPack damaged = AssetPack.Open(pack, _key))
            Assert.Contains("'a.bin' is damaged", Assert.Throws<InvalidDataException>(() => damaged.Read("a.bin")).Message);

        string old = WritePack(Path.Combine(_folder, "old.pack"), _key, 1, ("a.bin", [1], false));
        Assert.Contains("asset pack format 1; this program reads format 2",
            Assert.Throws<InvalidDataException>(() => AssetPack.Open(old, _key)).Message);

        string other = Path.Combine(_folder, "other.pack");
        File.WriteAllBytes(other, new byte[64]);
        Assert.Contains("is not an asset pack", Assert.Throws<InvalidDataException>(() => AssetPack.Open(other, _key)).Message);
    }

    private static byte[] ReadAll(Stream stream)
    {
        using MemoryStream copy = new();
        stream.CopyTo(copy);
        return copy.ToArray();
    }

    /// <summary>Writes a pack in the layout AssetPack reads: header, sealed index, sealed entries.</summary>
    private static string WritePack(string path, byte[] key, int format, params (string Name, byte[] Bytes, bool Zlib)[] entries)
    {
        using AesGcm aes = new(key, 16);
        // AES-GCM with a 16-byte tag: the ciphertext fills the first plain.Length bytes and the
        // tag follows, so each sealed block is 16 bytes longer than its input.
        byte[] Seal(byte[] nonce, byte[] plain)
        {
            byte[] sealedBytes = new byte[plain.Length + 16];
            aes.Encrypt(nonce, plain, sealedBytes.AsSpan(0, plain.Length), sealedBytes.AsSpan(plain.Length));
            return sealedBytes;
        }

        var sealedEntries = new List<(string Name, byte[] Sealed, int Plain, bool Zlib, byte[] Nonce)>();
        foreach (var (name, bytes, zlib) in entries)
        {
            byte[] stored = bytes;
            if (zlib)
            {
                using MemoryStream packed = new();
                using (ZLibStream stream = new(packed, CompressionLevel.Optimal))
                    stream.Write(bytes);
                stored = packed.ToArray();
            }
            byte[] nonce = RandomNumberGenerator.GetBytes(12);
            sealedEntries.Add((name, Seal(nonce, stored), bytes.Length, zlib, nonce));
        }

        // The index size before sealing is the entry count (4), then for each entry a name length
        // (2), the name, offset (8), sealed length (4), plain length (4), zlib flag (1) and nonce
        // (12). For a single a.bin entry: 4 + 2 + 5 + 17 + 12 = 40.
        int indexPlain = 4 + sealedEntries.Sum(e => 2 + Encoding.UTF8.GetByteCount(e.Name) + 17 + 12);
        // The first entry starts after the 24-byte header (mark 4, format 4, nonce 12, index
        // length 4) and the sealed index with its tag. For a.bin that is 24 + 40 + 16 = 80; its 4
        // bytes seal to 20, ending the file at 100.
        long offset = 24 + indexPlain + 16;
        using MemoryStream index = new();
        using BinaryWriter writer = new(index);
        writer.Write(sealedEntries.Count);
        foreach (var entry in sealedEntries)
        {
            byte[] name = Encoding.UTF8.GetBytes(entry.Name);
            writer.Write((ushort)name.Length);
            writer.Write(name);
            writer.Write(offset);
            writer.Write(entry.Sealed.Length);
            writer.Write(entry.Plain);
            writer.Write((byte)(entry.Zlib ? 1 : 0));
            writer.Write(entry.Nonce);
            // Entries go into the file in this same order, so each offset is 80-style start plus
            // the running sum of the sealed sizes before it.
            offset += entry.Sealed.Length;
        }

        byte[] indexNonce = RandomNumberGenerator.GetBytes(12);
        byte[] sealedIndex = Seal(indexNonce, index.ToArray());
        using FileStream file = File.Create(path);
        file.Write("TWPK"u8);
        Span<byte> number = stackalloc byte[4];
        BinaryPrimitives.WriteInt32LittleEndian(number, format);
        file.Write(number);
        file.Write(indexNonce);
        BinaryPrimitives.WriteInt32LittleEndian(number, sealedIndex.Length);
        file.Write(number);
        file.Write(sealedIndex);
        foreach (var entry in sealedEntries)
            file.Write(entry.Sealed);
        return path;
    }
}

namespace RenlaTro.MMC.SyncAgent.Tests
{
    using System;
    using System.IO;

    /// <summary>Writes small tagged MP3 files, each of its own content.</summary>
    internal static class TestAudio
    {
        public static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "RenlaTroTests", Guid.NewGuid().ToString("N"))).FullName;
        }

        /// <summary>
        /// MPEG-1 Layer III frames (128 kbit/s, 44.1 kHz, 417 bytes each) of random content, about 7 seconds and large
        /// enough for a synchronization source to take it.
        /// </summary>
        public static string Write(string folder, string fileName, string title, string album, params string[] artists)
        {
            var bytes = new byte[417 * 260];
            new Random(Guid.NewGuid().GetHashCode()).NextBytes(bytes);
            for (var frame = 0; frame < bytes.Length; frame += 417)
            {
                bytes[frame] = 0xFF;
                bytes[frame + 1] = 0xFB;
                bytes[frame + 2] = 0x90;
                bytes[frame + 3] = 0x64;
            }

            var path = Path.Combine(folder, fileName);
            File.WriteAllBytes(path, bytes);
            using (var file = TagLib.File.Create(path))
            {
                file.Tag.Title = title;
                file.Tag.Performers = artists;
                file.Tag.Album = album;
                file.Save();
            }

            return path;
        }
    }
}

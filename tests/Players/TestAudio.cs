namespace RenlaTro.MMC.SyncAgent.Tests.Players
{
    using System;
    using System.IO;
    using System.Text;

    /// <summary>Writes small tagged WAV files into a folder of their own.</summary>
    internal static class TestAudio
    {
        public static string NewFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), "PlayersTests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>One second of 8 kHz mono 16-bit sound whose samples depend on <paramref name="seed"/>.</summary>
        public static string Write(string folder, string fileName, int seed, string title, string artist, string album)
        {
            const int SampleRate = 8000;
            var path = Path.Combine(folder, fileName);
            using (var writer = new BinaryWriter(File.Create(path), Encoding.ASCII))
            {
                writer.Write(Encoding.ASCII.GetBytes("RIFF"));
                writer.Write(36 + SampleRate * 2);
                writer.Write(Encoding.ASCII.GetBytes("WAVEfmt "));
                writer.Write(16);
                writer.Write((short)1);
                writer.Write((short)1);
                writer.Write(SampleRate);
                writer.Write(SampleRate * 2);
                writer.Write((short)2);
                writer.Write((short)16);
                writer.Write(Encoding.ASCII.GetBytes("data"));
                writer.Write(SampleRate * 2);
                for (var i = 0; i < SampleRate; i++)
                {
                    writer.Write((short)((i * (seed + 1) * 37) % 20000));
                }
            }

            using (var file = TagLib.File.Create(path))
            {
                file.Tag.Title = title;
                file.Tag.Performers = new[] { artist };
                file.Tag.Album = album;
                file.Save();
            }

            return path;
        }
    }
}

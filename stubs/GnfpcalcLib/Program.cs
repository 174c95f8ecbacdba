// Stands in for the Gracenote fingerprint tool (x86\GnfpcalcLib.exe) that RenlaTro.MMC.GNFPCalc.Interop's GnfpcalcExe runs.
// Command line: client id, client tag, -l licence, -u handle (may be empty), then the file paths.
// Prints the JSON list of tracks, then "user": and the handle (a new one when none was given).
namespace GnfpcalcLib
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;

    internal static class Program
    {
        private static int Main(string[] args)
        {
            var userIndex = Array.IndexOf(args, "-u");
            if (userIndex < 0)
            {
                Console.Error.WriteLine("Usage: GnfpcalcLib <client id> <client tag> -l <licence> -u [<handle>] <files>...");
                return 1;
            }

            // An empty handle vanishes from the command line, so the word after -u is the handle
            // only when it is not one of the files.
            var files = args.Skip(userIndex + 1).ToList();
            var handle = files.Count > 0 && !File.Exists(files[0]) ? files[0] : null;
            if (handle != null)
            {
                files.RemoveAt(0);
            }

            var output = new StringBuilder("[");
            output.Append(string.Join(",", files.Select(TrackJson)));
            output.Append("]\n\"user\": ").Append(handle ?? Guid.NewGuid().ToString("N"));

            var bytes = new UTF8Encoding(false).GetBytes(output.ToString());
            using (var stdout = Console.OpenStandardOutput())
            {
                stdout.Write(bytes, 0, bytes.Length);
            }

            return 0;
        }

        /// <summary>
        /// One track: its checksum (MD5) and, for a readable file with content, a match whose id
        /// is the SHA-1 of the file's bytes. An unreadable or empty file gets no match.
        /// </summary>
        private static string TrackJson(string path)
        {
            var matches = new List<string>();
            string checkSum = null;
            try
            {
                var content = File.ReadAllBytes(path);
                checkSum = Hex(MD5.Create().ComputeHash(content));
                if (content.Length > 0)
                {
                    matches.Add($"{{\"TrackId\":{Quote(Hex(SHA1.Create().ComputeHash(content)))},\"Score\":\"100\"}}");
                }
            }
            catch (IOException)
            {
            }
            catch (UnauthorizedAccessException)
            {
            }

            return $"{{\"Path\":{Quote(path)},\"CheckSum\":{Quote(checkSum)},\"TrackInfos\":[{string.Join(",", matches)}]}}";
        }

        private static string Hex(byte[] hash)
        {
            return string.Concat(hash.Select(b => b.ToString("x2")));
        }

        private static string Quote(string value)
        {
            if (value == null)
            {
                return "null";
            }

            var quoted = new StringBuilder("\"");
            foreach (var c in value)
            {
                if (c == '"' || c == '\\')
                {
                    quoted.Append('\\').Append(c);
                }
                else if (c < ' ')
                {
                    quoted.Append("\\u").Append(((int)c).ToString("x4"));
                }
                else
                {
                    quoted.Append(c);
                }
            }

            return quoted.Append('"').ToString();
        }
    }
}

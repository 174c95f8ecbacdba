/*
 * Holds a media file's name, artist and album.
 */
namespace RenlaTro.Common.FileUtilities
{
    public class MediaMetaData
    {
        public string Name { get; set; }
        public string Artist { get; set; }
        public string Album { get; set; }
    }
}

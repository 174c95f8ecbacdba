/*
 * Reads title, artist and album metadata from a media file.
 */
namespace RenlaTro.Common.FileUtilities
{
    public interface IMediaMetaDataReader
    {
        MediaMetaData ReadMetaData(string filePath);
    }
}

namespace RenlaTro.Common.FileUtilities
{
    using RenlaTro.Common.Annotations;

    /// <summary>
    /// Reads a media file's title, first performer and album from its tags.
    /// </summary>
    [UsedImplicitly]
    public class MediaMetaDataReader : IMediaMetaDataReader
    {
        public MediaMetaData ReadMetaData(string filePath)
        {
            using (var file = TagLib.File.Create(filePath))
            {
                return new MediaMetaData
                {
                    Name = file.Tag.Title,
                    Artist = file.Tag.FirstPerformer,
                    Album = file.Tag.Album,
                };
            }
        }
    }
}

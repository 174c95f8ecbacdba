/*
 * Computes MD5 digests of a string or of a file's contents.
 */
namespace RenlaTro.Common.FileUtilities
{
    public interface IMd5Cryptographer
    {
        string ComputeStringHash(string value);

        string ComputeFileHash(string filePath);
    }
}

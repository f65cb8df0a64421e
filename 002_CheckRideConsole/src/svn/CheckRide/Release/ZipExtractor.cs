using System.IO;
using System.IO.Compression;

// Unpacks a ZIP archive (a scenario package) into a folder, replacing files that are already there.
public sealed class ZipExtractor
{
  public static void ExtractZip(string zipPath, string folder)
  {
    string root = Path.GetFullPath(folder);
    if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
    {
      root += Path.DirectorySeparatorChar;
    }
    Directory.CreateDirectory(root);
    using (ZipArchive archive = ZipFile.OpenRead(zipPath))
    {
      foreach (ZipArchiveEntry entry in archive.Entries)
      {
        string target = Path.GetFullPath(Path.Combine(root, entry.FullName));
        if (!target.StartsWith(root))
        {
          throw new IOException("The archive entry " + entry.FullName + " lies outside " + root);
        }
        if (entry.Name.Length == 0)
        {
          Directory.CreateDirectory(target);
          continue;
        }
        Directory.CreateDirectory(Path.GetDirectoryName(target));
        entry.ExtractToFile(target, true);
      }
    }
  }
}

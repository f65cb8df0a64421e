using System.IO;
using System.IO.Compression;
using System.Linq;

// Unpacks a ZIP archive (a scenario package) into a folder, replacing files that are already there. The folder is
// named as the console builds its paths (pieces joined with backslashes, "\." for the folder itself), and each entry
// lands where the console then looks for it: a top-level file at folder + name, a file of a subfolder in the folder
// folder + subfolder + "\" (the same places on Windows; under Mono, where a backslash is part of a file name, too).
public sealed class ZipExtractor
{
  public static void ExtractZip(string zipPath, string folder)
  {
    string root = folder.EndsWith("\\.") ? folder.Substring(0, folder.Length - 1) : folder;
    if (!root.EndsWith("\\"))
    {
      root += "\\";
    }
    using (ZipArchive archive = ZipFile.OpenRead(zipPath))
    {
      foreach (ZipArchiveEntry entry in archive.Entries)
      {
        string[] parts = entry.FullName.Split('/', '\\');
        if (parts.Contains("..") || Path.IsPathRooted(entry.FullName))
        {
          throw new IOException("The archive entry " + entry.FullName + " lies outside " + folder);
        }
        string subfolder = root + string.Join("\\", parts, 0, parts.Length - 1) + "\\";
        string name = parts[parts.Length - 1];
        string target = parts.Length == 1 ? root + name : Path.Combine(subfolder, name);
        if (name.Length == 0)
        {
          Directory.CreateDirectory(subfolder);
          continue;
        }
        Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(target)));
        entry.ExtractToFile(target, true);
      }
    }
  }
}

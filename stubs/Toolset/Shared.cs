// Stand-in for the host toolset: the shared library types (resource references, localized strings,
// resource repositories over folders and zip files, 2DA tables). Only what the plug-in calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text.RegularExpressions;
using OEIShared.Utils;

namespace OEIShared.Utils
{
    public class OEIResRef
    {
        readonly string name;
        public OEIResRef() : this("") { }
        public OEIResRef(string name) { this.name = name ?? ""; }
        public override string ToString() => name;
    }

    public static class BWLanguages
    {
        public enum BWLanguage { English }
        public enum Gender { Male, Masculine = Male }
        /// <summary>
        /// This is always English in this stub, whereas the toolset reports the language it has
        /// been set to.
        /// </summary>
        public static BWLanguage CurrentLanguage => BWLanguage.English;
    }

    /// <summary>A text per language; ToString gives the text of the current language.</summary>
    public class OEIExoLocString
    {
        Dictionary<BWLanguages.BWLanguage, string> texts = new Dictionary<BWLanguages.BWLanguage, string>();
        /// <summary>
        /// The gender argument is ignored here and one text is kept per language, whereas the
        /// game's localized strings can hold separate male and female texts for a language.
        /// </summary>
        public void SetString(string text, BWLanguages.BWLanguage language, BWLanguages.Gender gender) => texts[language] = text ?? "";
        public override string ToString() => texts.TryGetValue(BWLanguages.CurrentLanguage, out var s) ? s : "";
        internal OEIExoLocString Copy() => new OEIExoLocString { texts = new Dictionary<BWLanguages.BWLanguage, string>(texts) };
    }

    public class HakPak
    {
        public string FileName { get; set; }
    }

    /// <summary>
    /// This is a plain List that raises no events when items are added or removed, unlike the
    /// toolset's collection, which raises events when its contents change.
    /// </summary>
    public class OEIGenericCollectionWithEvents<T> : List<T> { }

    public class OEITintSet
    {
        internal readonly Color[] Colors;
        public OEITintSet(Color one, Color two, Color three) { Colors = new[] { one, two, three }; }
    }

    /// <summary>Resource type numbers by file extension.</summary>
    public static class BWResourceTypes
    {
        static readonly string[] extensions = { "nss", "ncs", "dlg", "wav" };
        const ushort First = 2000;
        /// <summary>
        /// Only these four extensions are known here, and any other extension gives
        /// ushort.MaxValue. The numbers are this stub's own, counted from 2000 in array order, and
        /// are not the game's resource type ids.
        /// </summary>
        public static ushort GetResourceType(string extension)
        {
            int i = Array.IndexOf(extensions, (extension ?? "").ToLowerInvariant());
            return i < 0 ? ushort.MaxValue : (ushort)(First + i);
        }
        internal static string GetExtension(ushort type) =>
            type >= First && type - First < extensions.Length ? extensions[type - First] : null;
    }
}

namespace OEIShared.IO
{
    public interface IResourceEntry
    {
        IResourceRepository Repository { get; }
    }

    public interface IResourceRepository : IDisposable
    {
        IResourceEntry FindResource(OEIResRef resRef, ushort type);
        OEIGenericCollectionWithEvents<IResourceEntry> FindResourcesByType(ushort type);
    }

    /// <summary>A file in a folder; ToString gives its resref (the file name without extension).</summary>
    public class DirectoryResourceEntry : IResourceEntry
    {
        readonly DirectoryResourceRepository repository;
        readonly string fileName;
        public DirectoryResourceEntry(string fileName, DirectoryResourceRepository repository)
        {
            this.fileName = fileName;
            this.repository = repository;
        }
        public IResourceRepository Repository => repository;
        internal string FullPath => Path.Combine(repository.DirectoryName, fileName);
        public override string ToString() => Path.GetFileNameWithoutExtension(fileName);
    }

    /// <summary>The files of one folder, found by resref and resource type.</summary>
    public class DirectoryResourceRepository : IResourceRepository
    {
        public DirectoryResourceRepository(string directory) { DirectoryName = directory; }
        public string DirectoryName { get; }

        // Resrefs are matched ignoring case, as file names may differ in case on disk.
        string FindFile(string fileName) => Directory.Exists(DirectoryName)
            ? Directory.EnumerateFiles(DirectoryName).FirstOrDefault(f => string.Equals(Path.GetFileName(f), fileName, StringComparison.OrdinalIgnoreCase))
            : null;
        static string FileNameOf(OEIResRef resRef, ushort type) => resRef + "." + BWResourceTypes.GetExtension(type);

        public IResourceEntry FindResource(OEIResRef resRef, ushort type)
        {
            string file = FindFile(FileNameOf(resRef, type));
            return file == null ? null : new DirectoryResourceEntry(Path.GetFileName(file), this);
        }

        public OEIGenericCollectionWithEvents<IResourceEntry> FindResourcesByType(ushort type)
        {
            var found = new OEIGenericCollectionWithEvents<IResourceEntry>();
            if (Directory.Exists(DirectoryName))
                found.AddRange(Directory.EnumerateFiles(DirectoryName, "*." + BWResourceTypes.GetExtension(type)).OrderBy(f => f)
                    .Select(f => new DirectoryResourceEntry(Path.GetFileName(f), this)));
            return found;
        }

        public IResourceEntry CreateResource(OEIResRef resRef, ushort type)
        {
            string file = FindFile(FileNameOf(resRef, type)) ?? Path.Combine(DirectoryName, FileNameOf(resRef, type));
            if (!File.Exists(file)) File.WriteAllText(file, "");
            return new DirectoryResourceEntry(Path.GetFileName(file), this);
        }

        /// <summary>Copies the source resource's content to &lt;folder&gt;/&lt;target&gt;.&lt;source extension&gt;.</summary>
        public void CopyResource(IResourceEntry source, OEIResRef target)
        {
            switch (source)
            {
                case DirectoryResourceEntry file:
                    string to = Path.Combine(DirectoryName, target + Path.GetExtension(file.FullPath));
                    if (Path.GetFullPath(file.FullPath) != Path.GetFullPath(to)) File.Copy(file.FullPath, to, true);
                    break;
                case ZIPResourceRepository.Entry zipped:
                    zipped.ExtractTo(Path.Combine(DirectoryName, target + Path.GetExtension(zipped.Name)));
                    break;
                default:
                    throw new ArgumentException("No resource to copy.", nameof(source));
            }
        }

        public void Dispose() { }
    }

    /// <summary>The files of a zip archive, found by resref and resource type.</summary>
    public class ZIPResourceRepository : IResourceRepository
    {
        readonly string zipFile;
        readonly List<string> names;
        public ZIPResourceRepository(string zipFile)
        {
            this.zipFile = zipFile;
            using (var zip = ZipFile.OpenRead(zipFile)) names = zip.Entries.Select(e => e.FullName).ToList();
        }

        public IResourceEntry FindResource(OEIResRef resRef, ushort type)
        {
            string name = names.FirstOrDefault(n => string.Equals(n, resRef + "." + BWResourceTypes.GetExtension(type), StringComparison.OrdinalIgnoreCase));
            return name == null ? null : new Entry(this, name);
        }

        public OEIGenericCollectionWithEvents<IResourceEntry> FindResourcesByType(ushort type)
        {
            var found = new OEIGenericCollectionWithEvents<IResourceEntry>();
            found.AddRange(names.Where(n => n.EndsWith("." + BWResourceTypes.GetExtension(type), StringComparison.OrdinalIgnoreCase)).Select(n => new Entry(this, n)));
            return found;
        }

        public void Dispose() { }

        internal class Entry : IResourceEntry
        {
            readonly ZIPResourceRepository owner;
            internal readonly string Name;
            internal Entry(ZIPResourceRepository owner, string name) { this.owner = owner; Name = name; }
            public IResourceRepository Repository => owner;
            public override string ToString() => Path.GetFileNameWithoutExtension(Name);
            internal void ExtractTo(string path)
            {
                using (var zip = ZipFile.OpenRead(owner.zipFile)) zip.GetEntry(Name).ExtractToFile(path, true);
            }
        }
    }

    public class ResourceManager
    {
        public static ResourceManager Instance { get; } = new ResourceManager();

        /// <summary>The folder of the stand-in itself, which holds its Data folder.</summary>
        public string BaseDirectory => Path.GetDirectoryName(typeof(ResourceManager).Assembly.Location);

        /// <summary>A zip repository for an existing .zip file (the name is its path), else null.</summary>
        public IResourceRepository GetRepositoryByName(string name)
        {
            string path = name.Replace('\\', '/');
            return path.EndsWith(".zip", StringComparison.OrdinalIgnoreCase) && File.Exists(path) ? new ZIPResourceRepository(path) : null;
        }
    }
}

namespace OEIShared.IO.TwoDA
{
    /// <summary>A plain-text 2DA table from the stand-in's Data folder, read once.</summary>
    public class TwoDAManager
    {
        public static TwoDAManager Instance { get; } = new TwoDAManager();
        readonly Dictionary<string, TwoDAFile> files = new Dictionary<string, TwoDAFile>(StringComparer.OrdinalIgnoreCase);
        public TwoDAFile Get(string name)
        {
            if (!files.TryGetValue(name, out var file))
                files[name] = file = new TwoDAFile(Path.Combine(ResourceManager.Instance.BaseDirectory, "Data", name + ".2da"));
            return file;
        }
    }

    /// <summary>
    /// Format: "2DA V2.0", blank lines allowed, a column header line, then rows "index value value ...";
    /// values holding spaces are quoted, "****" is a blank cell. Rows missing from the file read as blank.
    /// </summary>
    public class TwoDAFile
    {
        readonly Dictionary<string, string[]> columns = new Dictionary<string, string[]>(StringComparer.OrdinalIgnoreCase);
        internal readonly string LabelColumn;
        public int RowCount { get; }

        internal TwoDAFile(string path)
        {
            var lines = File.ReadAllLines(path).Where(l => l.Trim() != "").ToList();
            if (lines.Count < 2 || !lines[0].StartsWith("2DA", StringComparison.Ordinal)) throw new InvalidDataException("Not a 2DA file: " + path);
            string[] header = Split(lines[1]);
            var rows = lines.Skip(2).Select(Split).Select(r => new { Index = int.Parse(r[0], CultureInfo.InvariantCulture), Cells = r.Skip(1).ToArray() }).ToList();
            RowCount = rows.Count == 0 ? 0 : rows.Max(r => r.Index) + 1;
            for (int c = 0; c < header.Length; c++)
            {
                var cells = Enumerable.Repeat("", RowCount).ToArray();
                foreach (var row in rows) if (c < row.Cells.Length) cells[row.Index] = row.Cells[c] == "****" ? "" : row.Cells[c];
                columns[header[c]] = cells;
            }
            LabelColumn = header.FirstOrDefault(h => h.Equals("LABEL", StringComparison.OrdinalIgnoreCase)) ?? header[0];
        }

        static string[] Split(string line) =>
            Regex.Matches(line, "\"[^\"]*\"|\\S+").Cast<Match>().Select(m => m.Value.Trim('"')).ToArray();

        /// <summary>The cells of a column (name ignoring case), by row.</summary>
        public string[] this[string column] => columns.TryGetValue(column, out var cells) ? cells
            : throw new KeyNotFoundException("No column '" + column + "' in the 2DA.");
    }

    /// <summary>A row of a 2DA file; ToString gives the row's label.</summary>
    public class TwoDAReference
    {
        internal readonly string File;
        internal readonly int Row;
        public TwoDAReference(string file, string column, bool flag, int row)
        {
            File = file;
            Row = row;
        }
        public override string ToString()
        {
            var table = TwoDAManager.Instance.Get(File);
            return Row >= 0 && Row < table.RowCount ? table[table.LabelColumn][Row] : "";
        }
    }
}

namespace OEIShared.UI
{
    public enum OEIMessageBoxResult { Yes }
}

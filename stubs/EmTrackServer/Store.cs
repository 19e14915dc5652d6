// Stand-in for the EmTrack server's database: a small working replacement written from the app's callers.
// The store is a folder of plain XML files, mostly in the formats the app itself reads and writes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace EmTrackServer
{
    /// <summary>An error the app shows as "(code) message" (EmTrackUtil.getInternalError).</summary>
    public class ServerError : Exception
    {
        public string Code { get; }

        public ServerError(string code, string message) : base(message)
        {
            Code = code;
        }
    }

    public class Store
    {
        private readonly string dir;

        public Store(string dir)
        {
            this.dir = dir;
        }

        /// <summary>Fills an empty or missing store folder with a copy of the sample.</summary>
        public void CopySampleIfEmpty(string sampleDir)
        {
            if (Directory.Exists(dir) && Directory.EnumerateFileSystemEntries(dir).Any())
            {
                return;
            }
            foreach (string file in Directory.GetFiles(sampleDir, "*", SearchOption.AllDirectories))
            {
                string target = Path.Combine(dir, Path.GetRelativePath(sampleDir, file));
                Directory.CreateDirectory(Path.GetDirectoryName(target));
                File.Copy(file, target);
            }
        }

        /// <summary>Loads a file of the store, or null when there is none.</summary>
        public XDocument Load(string name)
        {
            string path = Path.Combine(dir, name);
            return File.Exists(path) ? XDocument.Load(path) : null;
        }

        /// <summary>Loads a file of the store, or a new document with the given root.</summary>
        public XDocument LoadOrNew(string name, string root)
        {
            return Load(name) ?? new XDocument(new XElement(root));
        }

        /// <summary>Finds "folder/id.xml" with the id compared ignoring case; null when there is none.</summary>
        public string Find(string folder, string id)
        {
            string path = Path.Combine(dir, folder);
            if (!Directory.Exists(path))
            {
                return null;
            }
            string file = Directory.GetFiles(path, "*.xml")
                .FirstOrDefault(f => Same(Path.GetFileNameWithoutExtension(f), id));
            return file == null ? null : Path.Combine(folder, Path.GetFileName(file));
        }

        /// <summary>The names of all files in a folder of the store ("folder/x.xml").</summary>
        public IEnumerable<string> Files(string folder)
        {
            string path = Path.Combine(dir, folder);
            return Directory.Exists(path)
                ? Directory.GetFiles(path, "*.xml").Select(f => Path.Combine(folder, Path.GetFileName(f)))
                : Enumerable.Empty<string>();
        }

        public void Save(string name, XDocument doc)
        {
            string path = Path.Combine(dir, name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, Bytes(doc, false));
        }

        /// <summary>UTF-8 without a byte-order mark, indented, with the XML declaration the app's parsers need.</summary>
        public static byte[] Bytes(XDocument doc, bool withoutComments)
        {
            if (withoutComments)
            {
                doc = new XDocument(doc);
                doc.DescendantNodes().OfType<XComment>().Remove();
            }
            MemoryStream stream = new MemoryStream();
            XmlWriterSettings settings = new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) };
            using (XmlWriter writer = XmlWriter.Create(stream, settings))
            {
                doc.Save(writer);
            }
            return stream.ToArray();
        }

        public static bool Same(string a, string b)
        {
            return string.Equals(a ?? "", b ?? "", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>An attribute's value, or "" when it is missing (as the app's getAttributeValue).</summary>
        public static string A(XElement e, string name)
        {
            return (string)e?.Attribute(name) ?? "";
        }

        /// <summary>Child elements by local name, whatever their namespace.</summary>
        public static IEnumerable<XElement> Kids(XElement e, string name)
        {
            return e.Elements().Where(x => x.Name.LocalName == name);
        }

        /// <summary>Descendant elements by local name, whatever their namespace.</summary>
        public static IEnumerable<XElement> All(XElement e, string name)
        {
            return e.Descendants().Where(x => x.Name.LocalName == name);
        }

        public static string Now()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }
}

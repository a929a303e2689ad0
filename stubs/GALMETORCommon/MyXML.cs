// Stand-in for the GALMETORCommon library's MyXML/Node: named values in a <Config> XML file (the layout XMLHelper uses), written from this program's callers.
using System;
using System.IO;
using System.Xml.Linq;

namespace GALMETORCommon.Command
{
    /// <summary>A name and the value to store under it; the value is written with ToString().</summary>
    public class Node
    {
        public Node(string name, object value)
        {
            Name = name ?? throw new ArgumentNullException(nameof(name));
            Value = value;
        }

        public string Name { get; }
        public object Value { get; }
    }

    /// <summary>
    /// Reads and writes one file laid out as &lt;Config&gt;&lt;name&gt;value&lt;/name&gt;…&lt;/Config&gt;, where a
    /// group is an element under Config holding its own names. The file is read on every call and
    /// nothing is cached, so changes made through XMLHelper or another MyXML are seen and kept.
    /// </summary>
    public class MyXML
    {
        private static readonly object sync = new object();   // several instances may share a path
        private readonly string path;

        public MyXML(string path)
        {
            if (string.IsNullOrEmpty(path)) throw new ArgumentNullException(nameof(path));
            this.path = Path.GetFullPath(path);
        }

        /// <summary>Adds the missing names under Config; with overwrite, also replaces existing values. Saves the file.</summary>
        public void UpdateNode(bool overwrite, params Node[] nodes) => Update(null, overwrite, nodes);

        /// <summary>As UpdateNode(overwrite, nodes), inside the element named group (created when missing).</summary>
        public void UpdateNode(string group, bool overwrite, params Node[] nodes) => Update(group, overwrite, nodes);

        /// <summary>The values of the names directly under Config, in the order asked; null for a missing name.</summary>
        public string[] GetRootValue(params string[] names) => Get(null, names);

        /// <summary>The values of the names inside the element named group, in the order asked; null for a missing name or group.</summary>
        public string[] GetValue(string group, params string[] names) => Get(group, names);

        private void Update(string group, bool overwrite, Node[] nodes)
        {
            lock (sync)
            {
                XDocument doc = Load();
                bool changed = doc == null;
                if (doc == null) doc = new XDocument(new XElement("Config"));
                XElement parent = doc.Root;
                if (group != null)
                {
                    parent = doc.Root.Element(group);
                    if (parent == null)
                    {
                        doc.Root.Add(parent = new XElement(group));
                        changed = true;
                    }
                }
                foreach (Node node in nodes ?? new Node[0])
                {
                    string text = node.Value == null ? "" : node.Value.ToString();
                    XElement e = parent.Element(node.Name);
                    if (e == null)
                    {
                        parent.Add(new XElement(node.Name, text));
                        changed = true;
                    }
                    else if (overwrite && (e.HasElements || e.Value != text))
                    {
                        e.Value = text;
                        changed = true;
                    }
                }
                if (changed) Save(doc);
            }
        }

        private string[] Get(string group, string[] names)
        {
            lock (sync)
            {
                XElement parent = Load()?.Root;
                if (parent != null && group != null) parent = parent.Element(group);
                var values = new string[names.Length];
                for (int i = 0; i < names.Length; i++) values[i] = parent?.Element(names[i])?.Value;
                return values;
            }
        }

        /// <summary>The document, or null when the file is missing or holds only whitespace.</summary>
        private XDocument Load()
        {
            if (!File.Exists(path)) return null;
            string text = File.ReadAllText(path);
            if (string.IsNullOrWhiteSpace(text)) return null;
            XDocument doc = XDocument.Parse(text);
            if (doc.Root.Name != "Config") throw new InvalidDataException(path + ": the root element is not <Config>.");
            return doc;
        }

        /// <summary>Writes a temporary file next to the target and swaps it in, so a crash never leaves half a file.</summary>
        private void Save(XDocument doc)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            string tmp = path + ".tmp";
            doc.Save(tmp);
            if (File.Exists(path)) File.Replace(tmp, path, null);
            else File.Move(tmp, path);
        }
    }
}

/*
 * Loads classifiers, each a list of items, from an XML file next to the running assembly and
 * caches them by id. The public Load(string) reads Properties/Classifiers.xml once into a shared
 * document. It finds the Classifier element whose Id matches and passes it to the private
 * Load(XmlNode), which builds the item list. SearchMatch then filters a loaded classifier's items
 * by word prefix into a new classifier that is not cached.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;

namespace XmlClassifier
{
    public class Classifier : ClassifierItem
    {
        /// <summary>
        /// Folder of the executing assembly; the XML file path is resolved against it, not against
        /// the working directory.
        /// </summary>
        private static readonly string Path = System.IO.Path.GetDirectoryName(
            Assembly.GetExecutingAssembly().Location);

        /// <summary>
        /// Parsed on the first cache miss and reused for every later lookup.
        /// </summary>
        private static XmlDocument Source = null;

        /// <summary>
        /// Holds only ids that were found, so a missing id or an Empty result is looked up again on
        /// each call.
        /// </summary>
        private static IDictionary<string, Classifier> cache 
            = new Dictionary<string, Classifier>();

        /// <summary>
        /// Returned when the XML file does not exist.
        /// </summary>
        private static readonly Classifier Empty = new Classifier(string.Empty);

        protected internal Classifier(string id) : base(id, null, null)
        { }

        private Classifier(string id, string name, List<ClassifierItem> items) : base(id, name, items)
        { }


        private static Classifier Load(XmlNode source)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (source.Attributes == null)
            {
                throw new ArgumentOutOfRangeException("source");
            }
            if (source.Attributes["Id"] == null)
            {
                throw new ArgumentOutOfRangeException("source");
            }

            // Specific elements are grouped by their Id attribute. Several elements with the same
            // Id merge into one list: two with Id A, holding two and three Items, give one list of
            // five. The whole map is then handed to each top-level item.
            var grouping = new Dictionary<string, List<ClassifierItem>>();
            var grouped = source.SelectNodes("Specific");
            if (grouped != null)
            {
                foreach (XmlNode specific in grouped)
                {
                    var items = specific.SelectNodes("Item");
                    var id = specific.Attributes["Id"].Value;
                    if (!grouping.ContainsKey(id))
                    {
                        grouping.Add(id, new List<ClassifierItem>());
                    }
                    grouping[id].AddRange(items.Cast<XmlNode>().Select(item=> new ClassifierItem(item, null) )
                        );
                }
            }
            {
                var items = source.SelectNodes("Item");
                if (items != null)
                {
                    var c = new Classifier(source.Attributes["Id"].Value);
                    if (source.Attributes["Watermark"] != null)
                    {
                        c.Watermark = source.Attributes["Watermark"].Value;
                    }

                    var seenXml = new List<string>();
                    for (var j = 0; j < items.Count; j++)
                    {
                        var item = items[j];
                        // Items are deduplicated by their inner XML, and the first occurrence
                        // wins; attributes on the Item element itself are not compared.
                        if (!seenXml.Contains(item.InnerXml))
                        {
                            c.Add(new ClassifierItem(item, grouping));
                            seenXml.Add(item.InnerXml);
                        }
                    }
                    return c;
                }
            }
            return null;
        }

        public static Classifier Load(string id)
        {
            if (id == null)
            {
                throw new ArgumentNullException("id");
            }

            Classifier result;
            if (cache.TryGetValue(id, out result))
            {
                return result;
            }

            if (Source == null)
            {
                var filename = System.IO.Path.Combine(Path, "Properties/Classifiers.xml");
                if (File.Exists(filename))
                {
                    Source = new XmlDocument();
                    Source.Load(filename);
                }
                else
                {
                    // Source stays null here, so the file check runs again on the next call.
                    return Empty;
                }
            }

            // The id is inserted into the XPath text exactly as given.
            var source = Source.SelectSingleNode(string.Format("/Classifiers/Classifier[@Id=\"{0}\"]", id));
            if (source != null)
            {
                result = Load(source);
                cache[id] = result;
                return result;
            }

            return null;
        }

        public Classifier SearchMatch(string value)
        {
            if (value == null)
            {
                // A null value gives null rather than an empty classifier.
                return null;
            }
            // Matching ignores case and works by word prefix on single spaces. For example, Gr
            // becomes gr, and an item valued Dark green splits into dark and green. Because green
            // starts with gr, that item is kept.
            var valLow = value.ToLower();
            return new Classifier(Id, Value,
                Items.Where(i => i.Value.ToLower().Split(" ".ToCharArray()).Any(w => w.StartsWith(valLow))).ToList());

        }
    }
}

using System.Collections.Generic;
using System.Xml;

namespace XmlClassifier
{
    public class ClassifierItem
    {
        public string Id { get; private set; }

        public string Value { get; private set; }

        public string Watermark { get; protected set; }

        public List<ClassifierItem> Items { get; private set; }

        public ClassifierItem(string id, string name, List<ClassifierItem> items)
        {
            Id = id;
            Value = name;
            Items = items ?? new List<ClassifierItem>();
        }

        /// <summary>
        /// Reads one Item element: its Id attribute and its text; the Specific group under the same
        /// Id, where grouping holds one, becomes the sub-list.
        /// </summary>
        public ClassifierItem(XmlNode item, Dictionary<string, List<ClassifierItem>> grouping)
            : this(item.Attributes["Id"].Value, item.InnerText, null)
        {
            List<ClassifierItem> items;
            if (grouping != null && grouping.TryGetValue(Id, out items))
            {
                Items = items;
            }
        }

        public void Add(ClassifierItem item)
        {
            Items.Add(item);
        }
    }
}

// Stand-in for DevExpress (not served by any registry here), written from the program's calls.
// HTML templates held by the designer (message-box looks); kept as their text.
using System;
using System.Collections;
using System.ComponentModel;

namespace DevExpress.Utils.Html
{
    public class HtmlTemplate
    {
        public string Name { get; set; }
        public Type PreviewType { get; set; }
        public string Styles { get; set; }
        public string Template { get; set; }
        public object Tag { get; set; }

        public void Assign(HtmlTemplate source)
        {
            if (source == null) return;
            Name = source.Name; PreviewType = source.PreviewType; Styles = source.Styles; Template = source.Template; Tag = source.Tag;
        }
    }

    public class HtmlTemplateCollection : CollectionBase
    {
        public HtmlTemplate this[int index] { get { return (HtmlTemplate)List[index]; } }
        public int Add(HtmlTemplate template) { return List.Add(template); }
        public void AddRange(HtmlTemplate[] templates) { foreach (HtmlTemplate t in templates) List.Add(t); }
    }
}

namespace DevExpress.Utils.Html.Internal
{
    internal class NamespacePlaceholder { }
}

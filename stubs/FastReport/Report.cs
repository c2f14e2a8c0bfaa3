// Stand-in for FastReport .NET (a commercial report designer and renderer, not served), written
// from the program's calls (Program.cs, the print and preview code of the bill, POS, store and
// kitchen screens, frm_Report_Desginer.cs, frm_Update_DataBase.SchemaUpdates.cs, reportview_*.cs, USC_RIB.cs).
// A renderer is not rebuilt: this is a plain stand-in that lets that code run. A Report loads a
// design (.frx XML, plain or gzip-compressed) into its pages, bands and objects, keeps what the
// code registers and sets (data sets, data sources, pages, bands, objects and their properties,
// print settings) so that a caller can read it back, and saves the design again as .frx XML.
// Prepare answers true; Print sends nothing to a printer; Show shows the report's blank pages
// in its preview control; PDF export writes a valid PDF of blank pages of the report's paper size.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using FastReport.Data;
using FastReport.Export;
using FastReport.Format;
using FastReport.Preview;

namespace FastReport
{
    public enum HorzAlign
    {
        Left,
        Center,
        Right,
        Justify
    }

    public enum VertAlign
    {
        Top,
        Center,
        Bottom
    }

    [Flags]
    public enum BorderLines
    {
        None = 0,
        Left = 1,
        Right = 2,
        Top = 4,
        Bottom = 8,
        All = 15
    }

    /// <summary>A list of report objects; Add puts the object under the collection's owner.</summary>
    public class ObjectCollection
    {
        private readonly Func<List<Base>> items;
        private readonly Base owner;

        internal ObjectCollection(Func<List<Base>> items, Base owner)
        {
            this.items = items;
            this.owner = owner;
        }

        public int Count => items().Count;

        public Base this[int index] => items()[index];

        public int Add(Base obj)
        {
            owner.Attach(obj);
            return items().IndexOf(obj);
        }
    }

    /// <summary>Any object of a report. Its properties are kept as the attributes of its .frx element.</summary>
    public class Base : Component
    {
        private static readonly Dictionary<string, int> nameCounters = new Dictionary<string, int>();

        internal readonly List<Base> Children = new List<Base>();
        internal XElement Element;

        public Base()
        {
            Element = new XElement(GetType().Name);
        }

        public string Name
        {
            get { return Get("Name"); }
            set { Set("Name", value); }
        }

        public Base Parent { get; private set; }

        internal Report Report
        {
            get
            {
                Base b = this;
                while (b.Parent != null) b = b.Parent;
                return b as Report;
            }
        }

        /// <summary>Every object below this one.</summary>
        public ObjectCollection AllObjects => new ObjectCollection(() => Descendants().ToList(), this);

        internal IEnumerable<Base> Descendants()
        {
            foreach (Base child in Children)
            {
                yield return child;
                foreach (Base grandChild in child.Descendants())
                    yield return grandChild;
            }
        }

        public void SetName(string name)
        {
            Name = name;
        }

        /// <summary>Names the object after its kind with the first free number, such as Text1.</summary>
        public void CreateUniqueName()
        {
            string prefix = GetType().Name;
            foreach (string suffix in new[] { "Object", "Band" })
                if (prefix.EndsWith(suffix) && prefix.Length > suffix.Length)
                    prefix = prefix.Substring(0, prefix.Length - suffix.Length);
            HashSet<string> used = new HashSet<string>(Report?.Descendants().Select(o => o.Name).Where(n => n != null) ?? Enumerable.Empty<string>());
            lock (nameCounters)
            {
                nameCounters.TryGetValue(prefix, out int n);
                do n++; while (used.Contains(prefix + n));
                nameCounters[prefix] = n;
                Name = prefix + n;
            }
        }

        internal void Attach(Base child)
        {
            child.Parent?.Children.Remove(child);
            child.Parent = this;
            Children.Add(child);
        }

        internal void RemoveChild(Base child)
        {
            Children.Remove(child);
            child.Parent = null;
        }

        internal string Get(string name) => Element.Attribute(name)?.Value;

        internal void Set(string name, object value)
        {
            string text;
            if (value == null) text = null;
            else if (value is bool b) text = b ? "true" : "false";
            else if (value is float f) text = f.ToString("0.##", CultureInfo.InvariantCulture);
            else if (value is Color c) text = c.IsNamedColor ? c.Name : ColorTranslator.ToHtml(c);
            else if (value is Font font) text = TypeDescriptor.GetConverter(typeof(Font)).ConvertToInvariantString(font);
            else if (value is Enum) text = value.ToString();
            else text = Convert.ToString(value, CultureInfo.InvariantCulture);
            Element.SetAttributeValue(name, text);
        }

        internal float GetFloat(string name, float defaultValue)
        {
            string text = Get(name);
            return text != null && float.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out float value) ? value : defaultValue;
        }

        /// <summary>The .frx element of this object and everything below it.</summary>
        internal virtual XElement Save()
        {
            XElement element = new XElement(Element.Name, Element.Attributes());
            foreach (Base child in Children)
                element.Add(child.Save());
            return element;
        }

        internal static Base Create(XElement element)
        {
            Base obj;
            switch (element.Name.LocalName)
            {
                case "ReportPage": obj = new ReportPage(); break;
                case "DataBand": obj = new DataBand(); break;
                case "PageHeaderBand": obj = new PageHeaderBand(); break;
                case "ReportSummaryBand": obj = new ReportSummaryBand(); break;
                case "TextObject": obj = new TextObject(); break;
                case "CheckBoxObject": obj = new CheckBoxObject(); break;
                case "PictureObject": obj = new PictureObject(); break;
                default: obj = new Base(); break;
            }
            obj.Element = new XElement(element.Name, element.Attributes());
            foreach (XElement child in element.Elements())
                obj.Attach(Create(child));
            return obj;
        }
    }

    public class Border
    {
        private readonly Base owner;

        internal Border(Base owner)
        {
            this.owner = owner;
        }

        public BorderLines Lines
        {
            get { return Enum.TryParse(owner.Get("Border.Lines"), out BorderLines lines) ? lines : BorderLines.None; }
            set { owner.Set("Border.Lines", value); }
        }
    }

    public class ReportComponentBase : Base
    {
        public ReportComponentBase()
        {
            Border = new Border(this);
        }

        public Border Border { get; }

        public RectangleF Bounds
        {
            get { return new RectangleF(GetFloat("Left", 0), GetFloat("Top", 0), GetFloat("Width", 0), Height); }
            set
            {
                Set("Left", value.Left);
                Set("Top", value.Top);
                Set("Width", value.Width);
                Height = value.Height;
            }
        }

        public float Height
        {
            get { return GetFloat("Height", 0); }
            set { Set("Height", value); }
        }

        public bool CanGrow
        {
            get { return Get("CanGrow") == "true"; }
            set { Set("CanGrow", value); }
        }

        public Color FillColor
        {
            // FillColor can only be set here, where it is kept as the Fill.Color attribute;
            // FastReport's ReportComponentBase also lets a caller read FillColor back.
            set { Set("Fill.Color", value); }
        }
    }

    public class BandBase : ReportComponentBase
    {
        public ObjectCollection Objects => new ObjectCollection(() => Children, this);

        public void AddChild(Base child)
        {
            Attach(child);
        }
    }

    public class DataBand : BandBase
    {
        private DataSourceBase dataSource;

        /// <summary>The data source the band runs over; a loaded band finds it by name in the report's dictionary.</summary>
        public DataSourceBase DataSource
        {
            get
            {
                if (dataSource == null && Get("DataSource") != null)
                    dataSource = Report?.Dictionary.FindByName(Get("DataSource"));
                return dataSource;
            }
            set
            {
                dataSource = value;
                Set("DataSource", value?.Name);
            }
        }
    }

    public class PageHeaderBand : BandBase
    {
    }

    public class ReportSummaryBand : BandBase
    {
    }

    public class TextObject : ReportComponentBase
    {
        private FormatBase format;

        public string Text
        {
            get { return Get("Text"); }
            set { Set("Text", value); }
        }

        public Font Font
        {
            set { Set("Font", value); }
        }

        public Color TextColor
        {
            set { Set("TextColor", value); }
        }

        public HorzAlign HorzAlign
        {
            set { Set("HorzAlign", value); }
        }

        public VertAlign VertAlign
        {
            set { Set("VertAlign", value); }
        }

        public bool RightToLeft
        {
            set { Set("RightToLeft", value); }
        }

        public bool AllowExpressions
        {
            set { Set("AllowExpressions", value); }
        }

        public bool GrowToBottom
        {
            set { Set("GrowToBottom", value); }
        }

        public FormatBase Format
        {
            get { return format; }
            set
            {
                format = value;
                Set("Format", value?.Kind);
                Set("Format.Format", (value as CustomFormat)?.Format ?? (value as DateFormat)?.Format);
            }
        }
    }

    public class CheckBoxObject : ReportComponentBase
    {
        public string DataColumn
        {
            set { Set("DataColumn", value); }
        }
    }

    public class PictureObject : ReportComponentBase
    {
        public string DataColumn
        {
            set { Set("DataColumn", value); }
        }

        public PictureBoxSizeMode SizeMode
        {
            set { Set("SizeMode", value); }
        }
    }

    public class ReportPage : Base
    {
        /// <summary>The data bands of the page (not its header, summary and other fixed bands).</summary>
        public ObjectCollection Bands => new ObjectCollection(() => Children.Where(c => !(c is PageHeaderBand || c is ReportSummaryBand) && c.Element.Name.LocalName != "PageFooterBand"
            && c.Element.Name.LocalName != "ReportTitleBand" && c.Element.Name.LocalName != "ColumnHeaderBand" && c.Element.Name.LocalName != "ColumnFooterBand"
            && c.Element.Name.LocalName != "OverlayBand").ToList(), this);

        public PageHeaderBand PageHeader => Children.OfType<PageHeaderBand>().FirstOrDefault();

        public ReportSummaryBand ReportSummary
        {
            get { return Children.OfType<ReportSummaryBand>().FirstOrDefault(); }
            set
            {
                ReportSummaryBand old = ReportSummary;
                if (old != null) RemoveChild(old);
                if (value != null) Attach(value);
            }
        }

        public float PaperWidth
        {
            get { return GetFloat("PaperWidth", 210); }
            set { Set("PaperWidth", value); }
        }

        public float PaperHeight
        {
            get { return GetFloat("PaperHeight", 297); }
            set { Set("PaperHeight", value); }
        }

        public float LeftMargin
        {
            set { Set("LeftMargin", value); }
        }

        public float RightMargin
        {
            set { Set("RightMargin", value); }
        }

        public float TopMargin
        {
            set { Set("TopMargin", value); }
        }

        public float BottomMargin
        {
            set { Set("BottomMargin", value); }
        }
    }

    public class PrintSettings
    {
        public string Printer { get; set; } = "";

        public bool ShowDialog { get; set; } = true;

        public int Copies { get; set; } = 1;
    }

    public class Report : Base, ISupportInitialize
    {
        private Dictionary dictionary;

        public Report()
        {
            dictionary = new Dictionary();
        }

        /// <summary>The file the design was loaded from.</summary>
        internal string FileName { get; private set; }

        public PrintSettings PrintSettings { get; } = new PrintSettings();

        public ObjectCollection Pages => new ObjectCollection(() => Children.Where(c => c is ReportPage).ToList(), this);

        public Dictionary Dictionary => dictionary;

        public PreviewControl Preview { get; set; }

        public object Tag { get; set; }

        public bool NeedRefresh { get; set; }

        /// <summary>The design as .frx text, as the form designer stores it.</summary>
        public string ReportResourceString
        {
            set
            {
                if (!string.IsNullOrEmpty(value))
                    Load(XDocument.Parse(value).Root);
            }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void Load(string fileName)
        {
            using (FileStream stream = File.OpenRead(fileName))
                Load(stream);
            FileName = fileName;
        }

        public void Load(Stream stream)
        {
            byte[] data;
            using (MemoryStream copy = new MemoryStream())
            {
                stream.CopyTo(copy);
                data = copy.ToArray();
            }
            Stream source = new MemoryStream(data);
            if (data.Length > 2 && data[0] == 0x1F && data[1] == 0x8B)
                source = new GZipStream(source, CompressionMode.Decompress);
            using (source)
                Load(XDocument.Load(source).Root);
        }

        private void Load(XElement root)
        {
            if (root == null || root.Name.LocalName != "Report")
                throw new FormatException("The design is not a report.");
            foreach (Base child in Children.ToList())
                RemoveChild(child);
            Element = new XElement(root.Name, root.Attributes());
            dictionary = new Dictionary();
            foreach (XElement element in root.Elements())
            {
                if (element.Name.LocalName == "Dictionary")
                    dictionary.Load(element);
                else
                    Attach(Create(element));
            }
        }

        public void Save(string fileName)
        {
            new XDocument(new XDeclaration("1.0", "utf-8", null), Save()).Save(fileName);
        }

        internal override XElement Save()
        {
            XElement element = base.Save();
            element.AddFirst(dictionary.Save());
            return element;
        }

        public Base FindObject(string name)
        {
            return Descendants().FirstOrDefault(o => o.Name == name);
        }

        /// <summary>Registers each table of the data set as a data source named after the table.</summary>
        public void RegisterData(DataSet data)
        {
            RegisterData(data, data.DataSetName);
        }

        public void RegisterData(DataSet data, string name)
        {
            foreach (DataTable table in data.Tables)
                dictionary.Register(table, name + "." + table.TableName);
        }

        public DataSourceBase GetDataSource(string alias)
        {
            return dictionary.FindByAlias(alias);
        }

        public bool Prepare()
        {
            return Prepare(false);
        }

        /// <summary>The stand-in lays nothing out: a report is always ready.</summary>
        public bool Prepare(bool append)
        {
            // The append argument is ignored and no pages are built. In FastReport, append true
            // adds the newly prepared pages to those of an earlier Prepare, and the result tells
            // whether preparing succeeded.
            return true;
        }

        /// <summary>Printing is a device: the stand-in sends nothing to the printer.</summary>
        public void Print()
        {
            // PrintSettings (printer, copies, ShowDialog) is read by nothing here, so no print
            // dialog ever appears. FastReport shows its print dialog first when ShowDialog is
            // true.
            Prepare();
        }

        /// <summary>Shows the report in its preview control, or in a preview window when it has none.</summary>
        public void Show()
        {
            Prepare();
            if (Preview != null)
            {
                Preview.ShowReport(this);
                return;
            }
            Form form = new Form { Text = Name ?? "Preview", Width = 900, Height = 700 };
            PreviewControl preview = new PreviewControl { Dock = DockStyle.Fill };
            form.Controls.Add(preview);
            preview.ShowReport(this);
            form.Show();
        }

        public void Export(ExportBase export, string fileName)
        {
            export.Export(this, fileName);
        }

        /// <summary>Paper sizes of the pages in millimetres (A4 when there is no page).</summary>
        internal List<SizeF> PageSizes()
        {
            List<SizeF> sizes = Children.OfType<ReportPage>().Select(p => new SizeF(p.PaperWidth, p.PaperHeight)).ToList();
            if (sizes.Count == 0)
                sizes.Add(new SizeF(210, 297));
            return sizes;
        }
    }
}

// Stand-in for FastReport .NET (not served): its data dictionary, formats, PDF export, preview
// and designer controls and settings, as the program calls them (see Report.cs).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using FastReport.Utils;

namespace FastReport.Data
{
    /// <summary>A table that a report runs over, as the report's dictionary names it.</summary>
    public class DataSourceBase
    {
        internal readonly XElement Element;

        internal DataSourceBase(XElement element)
        {
            Element = element;
        }

        public string Name => Element.Attribute("Name")?.Value;

        public string Alias => Element.Attribute("Alias")?.Value ?? Name;

        public bool Enabled
        {
            get { return Element.Attribute("Enabled")?.Value != "false"; }
            set { Element.SetAttributeValue("Enabled", value ? "true" : "false"); }
        }
    }

    /// <summary>The data sources of a report: those its design names and those registered with it.</summary>
    public class Dictionary
    {
        private XElement element = new XElement("Dictionary");

        private IEnumerable<DataSourceBase> Sources()
        {
            foreach (XElement source in element.Descendants().Where(e => e.Name.LocalName.EndsWith("DataSource") && e.Attribute("Name") != null))
                yield return new DataSourceBase(source);
        }

        internal DataSourceBase FindByName(string name) => Sources().FirstOrDefault(s => s.Name == name);

        internal DataSourceBase FindByAlias(string alias) => Sources().FirstOrDefault(s => s.Alias == alias);

        /// <summary>Loads the dictionary from a .frd file, in place of the one the design held.</summary>
        public void Load(string fileName)
        {
            XElement root = XDocument.Load(fileName).Root;
            if (root == null || root.Name.LocalName != "Dictionary")
                throw new FormatException("The file is not a report dictionary.");
            Load(root);
        }

        internal void Load(XElement dictionary)
        {
            element = new XElement(dictionary);
        }

        /// <summary>Adds a data source for the table, unless the design already names one for it.</summary>
        internal void Register(DataTable table, string referenceName)
        {
            if (Sources().Any(s => s.Element.Attribute("ReferenceName")?.Value == referenceName))
                return;
            XElement source = new XElement("TableDataSource",
                new XAttribute("Name", table.TableName),
                new XAttribute("ReferenceName", referenceName),
                new XAttribute("DataType", "System.Int32"),
                new XAttribute("Enabled", "true"));
            foreach (DataColumn column in table.Columns)
                source.Add(new XElement("Column", new XAttribute("Name", column.ColumnName), new XAttribute("DataType", column.DataType.FullName)));
            element.Add(source);
        }

        internal XElement Save() => new XElement(element);
    }
}

namespace FastReport.Format
{
    public abstract class FormatBase
    {
        internal abstract string Kind { get; }
    }

    public class CustomFormat : FormatBase
    {
        public string Format { get; set; } = "";

        internal override string Kind => "Custom";
    }

    public class DateFormat : FormatBase
    {
        public string Format { get; set; } = "d";

        internal override string Kind => "Date";
    }

    public class NumberFormat : FormatBase
    {
        public int DecimalDigits { get; set; } = 2;

        internal override string Kind => "Number";
    }
}

namespace FastReport.Export
{
    public abstract class ExportBase
    {
        internal abstract void Export(Report report, string fileName);
    }
}

namespace FastReport.Export.Pdf
{
    /// <summary>Writes the report as a PDF of blank pages of its paper sizes: the stand-in draws nothing.</summary>
    public class PDFExport : ExportBase
    {
        internal override void Export(Report report, string fileName)
        {
            List<SizeF> pages = report.PageSizes();
            List<string> objects = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", pages.Select((p, i) => (i + 3) + " 0 R")) + "] /Count " + pages.Count + " >>"
            };
            foreach (SizeF page in pages)
                objects.Add(string.Format(CultureInfo.InvariantCulture, "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 {0:0.##} {1:0.##}] /Resources << >> >>",
                    page.Width * 72 / 25.4, page.Height * 72 / 25.4));

            StringBuilder pdf = new StringBuilder("%PDF-1.4\n");
            List<int> offsets = new List<int>();
            for (int i = 0; i < objects.Count; i++)
            {
                offsets.Add(pdf.Length);
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = pdf.Length;
            pdf.Append("xref\n0 ").Append(objects.Count + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets)
                pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Count + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            File.WriteAllBytes(fileName, Encoding.ASCII.GetBytes(pdf.ToString()));
        }
    }
}

namespace FastReport.Preview
{
    /// <summary>Shows the pages of the report it is given, blank, one under another.</summary>
    public class PreviewControl : UserControl
    {
        private Report report;

        public PreviewControl()
        {
            AutoScroll = true;
            DoubleBuffered = true;
        }

        public Point PageOffset { get; set; } = new Point(10, 10);

        /// <summary>
        /// The style is only stored here and never applied, while FastReport's preview restyles its
        /// own controls by it.
        /// </summary>
        public UIStyle UIStyle { get; set; }

        /// <summary>
        /// Nothing in this stub reads the folder, since it offers no save dialog; FastReport's
        /// preview opens its save dialog there.
        /// </summary>
        public string SaveInitialDirectory { get; set; }

        internal void ShowReport(Report shown)
        {
            report = shown;
            Size total = Size.Empty;
            foreach (SizeF page in report.PageSizes())
            {
                total.Width = Math.Max(total.Width, (int)(page.Width * Units.Millimeters) + 2 * PageOffset.X);
                total.Height += (int)(page.Height * Units.Millimeters) + PageOffset.Y;
            }
            AutoScrollMinSize = total;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (report == null)
                return;
            int y = PageOffset.Y + AutoScrollPosition.Y;
            foreach (SizeF page in report.PageSizes())
            {
                Rectangle sheet = new Rectangle(PageOffset.X + AutoScrollPosition.X, y, (int)(page.Width * Units.Millimeters), (int)(page.Height * Units.Millimeters));
                e.Graphics.FillRectangle(Brushes.White, sheet);
                e.Graphics.DrawRectangle(Pens.Gray, sheet);
                y += sheet.Height + PageOffset.Y;
            }
        }
    }
}

namespace FastReport.Design.StandardDesigner
{
    /// <summary>The designer's save command.</summary>
    public class SaveCommand
    {
        /// <summary>The stand-in designer makes no changes, so there is never anything to save.</summary>
        public bool Enabled => false;

        /// <summary>
        /// Invoke does nothing in this stub, whereas FastReport's designer save command saves the
        /// report being edited.
        /// </summary>
        public void Invoke()
        {
        }
    }

    /// <summary>The report designer: a plain stand-in that holds the report it is given and edits nothing.</summary>
    public class DesignerControl : UserControl, ISupportInitialize
    {
        public Report Report { get; set; }

        public SaveCommand cmdSave { get; } = new SaveCommand();

        /// <summary>
        /// This stub never asks to save changes on closing, whatever the value, unlike FastReport's
        /// designer, which asks when this is set.
        /// </summary>
        public bool AskSave { get; set; }

        public string LayoutState { get; set; }

        /// <summary>
        /// The style is only stored here and never applied, while FastReport's designer restyles
        /// its own controls by it.
        /// </summary>
        public UIStyle UIStyle { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}

namespace FastReport.Utils
{
    public static class Units
    {
        /// <summary>Report units (screen pixels at 96 dpi) in one millimetre.</summary>
        public const float Millimeters = 3.78f;
    }

    public enum UIStyle
    {
        VisualStudio2005,
        Office2003,
        Office2007Blue,
        Office2007Silver,
        Office2007Black,
        VistaGlass,
        VisualStudio2010,
        Office2013
    }

    public class ReportSettings
    {
        public bool ShowProgress { get; set; } = true;
    }

    public static class Config
    {
        public static ReportSettings ReportSettings { get; } = new ReportSettings();
    }
}

// Namespaces the program names only in using lines, with nothing called from them.
namespace FastReport.AdvMatrix
{
    internal static class Placeholder
    {
    }
}

namespace FastReport.Barcode
{
    internal static class Placeholder
    {
    }
}

namespace FastReport.Code
{
    internal static class Placeholder
    {
    }
}

namespace FastReport.Export.Html
{
    internal static class Placeholder
    {
    }
}

namespace FastReport.Export.PdfSimple
{
    internal static class Placeholder
    {
    }
}

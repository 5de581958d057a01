// Stand-in for Microsoft.Reporting.WinForms (the report viewer control), which no package serves.
// A plain renderer: it checks that the embedded report exists and that every data set the report
// names has a data source, then writes one blank EMF page of the size that deviceInfo asks for.
// Only the members that the program calls are here.
using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public delegate Stream CreateStreamCallback(string name, string extension, Encoding encoding, string mimeType, bool willSeek);

    public class Warning
    {
    }

    public class ReportDataSource
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ReportViewer : Control
    {
        public LocalReport LocalReport { get; } = new LocalReport();

        public void RefreshReport()
        {
        }

        public void Clear()
        {
        }
    }

    public class LocalReport
    {
        private string embeddedResource;
        private Assembly resourceAssembly;

        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        public string ReportEmbeddedResource
        {
            get { return embeddedResource; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                embeddedResource = value;
                resourceAssembly = Assembly.GetCallingAssembly();
            }
        }

        public void Render(string format, string deviceInfo, CreateStreamCallback createStream, out Warning[] warnings)
        {
            Stream definition = resourceAssembly?.GetManifestResourceStream(embeddedResource ?? "");
            if (definition == null)
                throw new InvalidOperationException("An error occurred during local report processing.",
                    new InvalidOperationException("The report definition for report '" + embeddedResource + "' has not been specified"));
            XDocument report;
            using (definition)
                report = XDocument.Load(definition);
            foreach (XElement dataSet in report.Descendants().Where(e => e.Name.LocalName == "DataSet"))
            {
                string name = (string)dataSet.Attribute("Name");
                if (!DataSources.Any(s => s.Name == name))
                    throw new InvalidOperationException("A data source instance has not been supplied for the data source '" + name + "'.");
            }

            int widthMm = Centimetres(deviceInfo, "PageWidth", 21) * 10 / 100;
            int heightMm = Centimetres(deviceInfo, "PageHeight", 29.7) * 10 / 100;
            Stream page = createStream("Page1", "emf", null, "image/emf", true);
            WriteBlankEmf(page, widthMm, heightMm);
            warnings = new Warning[0];
        }

        // Hundredths of a centimetre of a <Name>12.5cm</Name> element of deviceInfo.
        private static int Centimetres(string deviceInfo, string name, double fallback)
        {
            Match m = Regex.Match(deviceInfo ?? "", "<" + name + ">([0-9.]+)cm</" + name + ">");
            double cm = m.Success ? double.Parse(m.Groups[1].Value, System.Globalization.CultureInfo.InvariantCulture) : fallback;
            return (int)Math.Round(cm * 100);
        }

        // An EMF of a header record and an end-of-file record: a blank page widthMm x heightMm.
        private static void WriteBlankEmf(Stream stream, int widthMm, int heightMm)
        {
            int widthPx = widthMm * 96 * 10 / 254;
            int heightPx = heightMm * 96 * 10 / 254;
            var w = new BinaryWriter(stream);
            w.Write(1); w.Write(88);                                        // EMR_HEADER
            w.Write(0); w.Write(0); w.Write(widthPx - 1); w.Write(heightPx - 1); // bounds, pixels
            w.Write(0); w.Write(0); w.Write(widthMm * 100 - 1); w.Write(heightMm * 100 - 1); // frame, 0.01 mm
            w.Write(0x464D4520); w.Write(0x10000);                           // " EMF", version
            w.Write(88 + 20); w.Write(2);                                    // bytes, records
            w.Write((short)1); w.Write((short)0);                            // handles, reserved
            w.Write(0); w.Write(0); w.Write(0);                              // description, palette
            w.Write(widthPx); w.Write(heightPx); w.Write(widthMm); w.Write(heightMm); // reference device
            w.Write(14); w.Write(20); w.Write(0); w.Write(16); w.Write(20);  // EMR_EOF
            w.Flush();
        }
    }
}

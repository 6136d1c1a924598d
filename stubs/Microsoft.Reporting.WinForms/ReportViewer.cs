// Stand-in for Microsoft.Reporting.WinForms (the Report Viewer control), which no package registry serves here.
// It is not a report renderer. RefreshReport reads the .rdlc file that LocalReport.ReportPath names, says in the
// viewer when the file is missing, when a DataSet that the file declares has no data source, or when a field of it
// is not in the bound table, and shows the rows of each bound table in a grid (one tab per DataSet).
// Only the members that SuppDoc's Form_ReportViewer calls are here.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;

namespace Microsoft.Reporting.WinForms
{
    public class ReportDataSource
    {
        public ReportDataSource(string name, object dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public sealed class ReportDataSourceCollection : Collection<ReportDataSource> { }

    /// <summary>An export format of the viewer; hidden formats are not offered for export.</summary>
    public sealed class RenderingExtension
    {
        private readonly string m_name;
        private bool m_isVisible = true;

        internal RenderingExtension(string name) { m_name = name; }

        public string Name { get { return m_name; } }
        /// <summary>
        /// Nothing in this stub sets m_isVisible, so every format here reports Visible true.
        /// </summary>
        public bool Visible { get { return m_isVisible; } }
    }

    public sealed class LocalReport
    {
        private readonly ReportDataSourceCollection dataSources = new ReportDataSourceCollection();
        private readonly RenderingExtension[] extensions =
        {
            new RenderingExtension("Excel"), new RenderingExtension("EXCELOPENXML"), new RenderingExtension("PDF"),
            new RenderingExtension("WORD"), new RenderingExtension("WORDOPENXML")
        };

        public string ReportPath { get; set; }
        public ReportDataSourceCollection DataSources { get { return dataSources; } }
        public RenderingExtension[] ListRenderingExtensions() { return extensions; }
    }

    public class ReportViewer : UserControl
    {
        private readonly LocalReport localReport = new LocalReport();
        private readonly Label labelMessage = new Label();
        private readonly TabControl tabControlData = new TabControl();

        public ReportViewer()
        {
            labelMessage.Dock = DockStyle.Top;
            labelMessage.AutoSize = true;
            labelMessage.Padding = new Padding(4);
            tabControlData.Dock = DockStyle.Fill;
            Controls.Add(tabControlData);
            Controls.Add(labelMessage);
        }

        public LocalReport LocalReport { get { return localReport; } }

        /// <summary>
        /// This stub runs at once on the calling thread and renders nothing; the library's viewer
        /// processes the report in the background and raises RenderingComplete when done.
        /// </summary>
        public void RefreshReport()
        {
            tabControlData.TabPages.Clear();
            List<string> messages = new List<string>();
            string path = localReport.ReportPath;
            if (string.IsNullOrEmpty(path))
            {
                messages.Add("The report definition for the report has not been specified.");
            }
            else if (!File.Exists(path))
            {
                messages.Add("The report definition for report '" + path + "' could not be found.");
            }
            else
            {
                XDocument doc = null;
                try { doc = XDocument.Load(path); }
                catch (Exception ex) { messages.Add("The definition of the report '" + path + "' is invalid. " + ex.Message); }
                if (doc != null)
                {
                    foreach (XElement dataSet in doc.Descendants().Where(x => x.Name.LocalName == "DataSet"))
                    {
                        ShowDataSet(dataSet, messages);
                    }
                }
            }
            labelMessage.ForeColor = messages.Count > 0 ? Color.Red : SystemColors.ControlText;
            labelMessage.Text = messages.Count > 0 ? string.Join(Environment.NewLine, messages) : Path.GetFileName(path);
        }

        private void ShowDataSet(XElement dataSet, List<string> messages)
        {
            string name = (string)dataSet.Attribute("Name");
            ReportDataSource source = localReport.DataSources.FirstOrDefault(x => x.Name == name);
            if (source == null)
            {
                messages.Add("A data source instance has not been supplied for the data source '" + name + "'.");
                return;
            }
            DataTable table = source.Value as DataTable;
            if (table != null)
            {
                foreach (XElement field in dataSet.Descendants().Where(x => x.Name.LocalName == "DataField"))
                {
                    if (!table.Columns.Contains(field.Value))
                    {
                        messages.Add("The field '" + field.Value + "' of the data set '" + name + "' is not in its data source.");
                    }
                }
            }
            DataGridView grid = new DataGridView();
            grid.Dock = DockStyle.Fill;
            grid.ReadOnly = true;
            grid.AllowUserToAddRows = false;
            grid.DataSource = source.Value;
            TabPage page = new TabPage(name);
            page.Controls.Add(grid);
            tabControlData.TabPages.Add(page);
        }
    }
}

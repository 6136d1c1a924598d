/*
 * Shows a local .rdlc report in a maximized viewer. The constructor only stores the report path
 * and the two parallel lists, and the Load handler binds them and renders. The public export flags
 * must be set after construction and before the form loads, because Load is the only place that
 * reads them.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Windows.Forms;

namespace SuppDoc
{
    /// <summary>
    /// 報表檢視: 報表檔(.rdlc)路徑, 資料集名稱與資料表依順序配對
    /// </summary>
    public partial class Form_ReportViewer : Form
    {
        public bool _DisableExcelExport = false;
        public bool _DisableWordExport = false;

        private string strReportPath;
        private List<string> listDataSetName;
        private List<DataTable> listDataTable;

        public Form_ReportViewer(string reportPath, List<string> dataSetNames, List<DataTable> tables)
        {
            InitializeComponent();
            strReportPath = reportPath;
            listDataSetName = dataSetNames;
            listDataTable = tables;
        }

        private void Form_ReportViewer_Load(object sender, EventArgs e)
        {
            reportViewer1.LocalReport.ReportPath = strReportPath;
            reportViewer1.LocalReport.DataSources.Clear();
            // Names and tables are paired by index, and the shorter list sets the count: 3 names
            // with 2 tables leaves the third name without a source, and an empty list binds
            // nothing.
            for (int i = 0; i < listDataSetName.Count && i < listDataTable.Count; i++)
            {
                reportViewer1.LocalReport.DataSources.Add(new ReportDataSource(listDataSetName[i], listDataTable[i]));
            }
            if (_DisableExcelExport) { DisableExport("EXCEL"); }
            if (_DisableWordExport) { DisableExport("WORD"); }
            reportViewer1.RefreshReport();
        }

        //關閉匯出格式(EXCEL, EXCELOPENXML / WORD, WORDOPENXML)
        private void DisableExport(string strFormat)
        {
            foreach (RenderingExtension extension in reportViewer1.LocalReport.ListRenderingExtensions())
            {
                if (extension.Name.StartsWith(strFormat, StringComparison.OrdinalIgnoreCase))
                {
                    // Visibility is changed by writing the extension's non-public m_isVisible
                    // instance field through reflection; Load does this before RefreshReport.
                    FieldInfo fi = extension.GetType().GetField("m_isVisible", BindingFlags.Instance | BindingFlags.NonPublic);
                    fi.SetValue(extension, false);
                }
            }
        }
    }
}

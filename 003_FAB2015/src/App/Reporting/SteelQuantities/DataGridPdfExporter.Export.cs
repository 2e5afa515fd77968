using System;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace App.Reporting.SteelQuantities
{
    internal partial class DataGridPdfExporter
    {
        /// <summary>
        /// Asks for a PDF file name (the report file filter of the calculation reports) and writes
        /// this report into it; a cancelled dialog writes nothing. Ends with the reports' "report
        /// written" message.
        /// </summary>
        public void ExportPdfReport()
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = AppResources.StringTable.GetString(15318);
            saveFileDialog.ShowDialog();
            if (String.IsNullOrEmpty(saveFileDialog.FileName))
                return;
            Cursor.Current = Cursors.WaitCursor;
            WritePdf(saveFileDialog.FileName);
            Cursor.Current = Cursors.Default;
            MessageBox.Show(AppResources.StringTable.GetString(44288), AppResources.StringTable.GetString(216));
        }

        /// <summary>
        /// Writes the report into <paramref name="fileName"/> (overwritten): A4 pages with the
        /// calculation reports' margins and page header (ITextEvents2), the project table, then the
        /// sections in the order of the rigid-connection report (materials, legend, load analysis,
        /// modes, drift and second-order checks, storey drifts and displacements), then the nodal
        /// tables and the reports of the members listed in the report tree.
        /// </summary>
        public void WritePdf(string fileName)
        {
            using (FileStream file = new FileStream(fileName, FileMode.Create))
            {
                Document document = new Document(PageSize.A4, 20, 20, 100, 100);
                PdfWriter writer = PdfWriter.GetInstance(document, file);
                writer.PageEvent = new FAB2015.ITextEvents2();
                document.Open();

                AddProjectSpecsSection(ReportTexts.ReportTexts.ALLREPORT_Text104, document);
                document.NewPage();

                AddQuantityTable(document);
                ExportGridToPdf(document);
                AddLoadSummarySection(document);
                AddEigenResultsSection(document);
                AddColumnDriftReport(document);
                AddDriftRatioXReport(document);
                AddNodalDisplacementReport(document);
                AddDriftRatioYReport(document);

                AddNodalDisplacementsReport(document);
                AddFloorDiaphragmReport(document);
                AddNodalLoadsReport(document);
                AddNodeCoordinatesReport(document);
                AddNumberedElementReports(document);
                AddChannelReports(document);
                AddScissorReports(document);

                document.Close();
                file.Close();
            }
        }
    }
}

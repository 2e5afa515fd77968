using System.Windows.Forms;
using iTextSharp.text;

namespace App.Reporting.SteelQuantities
{
    /// <summary>
    /// The names under which this report's sections call their helpers: the text and grid helpers
    /// are those of the general report writer (ReportGeneration.ReportBuilder), the table writer and
    /// the number formats are this report's own.
    /// </summary>
    internal partial class DataGridPdfExporter
    {
        /// <summary>The general report writer whose paragraph and grid helpers this report shares.</summary>
        private readonly ReportGeneration.ReportBuilder writer = new ReportGeneration.ReportBuilder();

        /// <summary>Writes a title (the writer's AddTextParagraph).</summary>
        public void AddTitleLine(Document document, string title) { writer.AddTextParagraph(document, title); }
        /// <summary>Writes a text line (the writer's AddTextParagraph).</summary>
        public void AddContentLine(Document document, string line) { writer.AddTextParagraph(document, line); }
        /// <summary>Writes a table title (the writer's AddTextParagraph).</summary>
        public void addHeaderForTitle(Document document, string tableTitle) { writer.AddTextParagraph(document, tableTitle); }
        /// <summary>Writes a section title (the writer's AddTextParagraph).</summary>
        public void AddSectionTitle(Document document, string sectionTitle) { writer.AddTextParagraph(document, sectionTitle); }
        /// <summary>Writes a heading (the writer's AddTextParagraph).</summary>
        public void AddHeading(Document document, string heading) { writer.AddTextParagraph(document, heading); }
        /// <summary>Writes a page caption (the writer's AddTextParagraph).</summary>
        public void PageCaptionAdd(Document document, string caption) { writer.AddTextParagraph(document, caption); }

        /// <summary>A grid of <paramref name="columns"/> unnamed columns (the writer's CreateEmptyGrid).</summary>
        public DataGridView CreateGrid(int columns) { return writer.CreateEmptyGrid(columns); }
        /// <summary>A grid of <paramref name="columns"/> unnamed columns (the writer's CreateEmptyGrid).</summary>
        public DataGridView Tbl18_YanPerdeTanimlamaGirdView(int columns) { return writer.CreateEmptyGrid(columns); }
        /// <summary>A grid of <paramref name="columns"/> unnamed columns (the writer's CreateEmptyGrid).</summary>
        public DataGridView GridViewForTesting(int columns) { return writer.CreateEmptyGrid(columns); }
        /// <summary>A grid of <paramref name="columns"/> unnamed columns (the writer's CreateEmptyGrid).</summary>
        public DataGridView CreateBlankGrid(int columns) { return writer.CreateEmptyGrid(columns); }
        /// <summary>A grid with these column headers (the writer's CreateGridWithHeaders).</summary>
        public DataGridView getDataGridView(string[] headers) { return writer.CreateGridWithHeaders(headers); }

        /// <summary>Writes the filled grid as a table (AddGridToPdf).</summary>
        public void AddTablo(DataGridView grid, Document document) { AddGridToPdf(grid, document); }

        /// <summary>A force or moment in kN or kNm (N or Nm / 1000, two places: FormatKilo).</summary>
        public string FormatForce(double value) { return FormatKilo(value); }
        /// <summary>A rotation in mrad (rad × 1000, two places: ToMillimetreString).</summary>
        public string FormatRotation(double radians) { return ToMillimetreString(radians); }
        /// <summary>A rotation in mrad (rad × 1000, two places: ToMillimetreString).</summary>
        public string ToRotationString(double radians) { return ToMillimetreString(radians); }
    }
}

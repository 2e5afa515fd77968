using System.Windows.Forms;
using iTextSharp.text;

namespace App.Reporting
{
    /// <summary>
    /// The names under which this report's sections call their helpers: the text and grid helpers
    /// are those of the general report writer (ReportGeneration.ReportBuilder), the table writer and
    /// the number formats are this report's own.
    /// </summary>
    internal partial class ColumnDriftReport
    {
        /// <summary>The general report writer whose paragraph and grid helpers this report shares.</summary>
        private readonly ReportGeneration.ReportBuilder writer = new ReportGeneration.ReportBuilder();

        /// <summary>Writes a title (the writer's AddTextParagraph).</summary>
        public void AddTitle(Document document, string title) { writer.AddTextParagraph(document, title); }
        /// <summary>Writes a section title (the writer's AddTextParagraph).</summary>
        public void AddSectionTitle(Document document, string sectionTitle) { writer.AddTextParagraph(document, sectionTitle); }
        /// <summary>Writes a text line (the writer's AddTextParagraph).</summary>
        public void WriteLine(Document document, string line) { writer.AddTextParagraph(document, line); }
        /// <summary>Writes a text line (the writer's AddTextParagraph).</summary>
        public void autoNewLine(Document document, string line) { writer.AddTextParagraph(document, line); }
        /// <summary>Writes a table title (the writer's AddTextParagraph).</summary>
        public void AddTableTitle(Document document, string tableTitle) { writer.AddTextParagraph(document, tableTitle); }

        /// <summary>A grid of <paramref name="columns"/> unnamed columns (the writer's CreateEmptyGrid).</summary>
        public DataGridView CreateGrid(int columns) { return writer.CreateEmptyGrid(columns); }
        /// <summary>A grid of <paramref name="columns"/> unnamed columns (the writer's CreateEmptyGrid).</summary>
        public DataGridView CreateReportGrid(int columns) { return writer.CreateEmptyGrid(columns); }
        /// <summary>A grid of <paramref name="columns"/> unnamed columns (the writer's CreateEmptyGrid).</summary>
        public DataGridView CreateBlankGrid(int columns) { return writer.CreateEmptyGrid(columns); }
        /// <summary>A grid with these column headers (the writer's CreateGridWithHeaders).</summary>
        public DataGridView CreateGrid(string[] headers) { return writer.CreateGridWithHeaders(headers); }
        /// <summary>A grid with these column headers (the writer's CreateGridWithHeaders).</summary>
        public DataGridView createGridView(string[] headers) { return writer.CreateGridWithHeaders(headers); }
        /// <summary>A grid with these column headers (the writer's CreateGridWithHeaders).</summary>
        public DataGridView CreateGridWithColumns(string[] headers) { return writer.CreateGridWithHeaders(headers); }

        /// <summary>Writes the filled grid as a table (AddGridToDocument).</summary>
        public void createTable(DataGridView grid, Document document) { AddGridToDocument(grid, document); }
        /// <summary>Writes the filled grid as a table (AddGridToDocument).</summary>
        public void WriteGrid(DataGridView grid, Document document) { AddGridToDocument(grid, document); }
        /// <summary>Writes the filled grid as a table (AddGridToDocument).</summary>
        public void AddGridAsTable(DataGridView grid, Document document) { AddGridToDocument(grid, document); }

        /// <summary>A force or moment in kN or kNm (N or Nm / 1000, two places: FormatKiloValue).</summary>
        public string FormatForceValue(double value) { return FormatKiloValue(value); }
        /// <summary>A rotation in mrad (rad × 1000, two places: ToMillimeterString).</summary>
        public string FormatRotation(double radians) { return ToMillimeterString(radians); }
        /// <summary>A rotation in mrad (rad × 1000, two places: ToMillimeterString).</summary>
        public string ToMilliradianString(double radians) { return ToMillimeterString(radians); }
    }
}

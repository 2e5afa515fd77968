using System.Windows.Forms;
using iTextSharp.text;

/// <summary>
/// The names under which this report's sections call their helpers: the text and grid helpers are
/// those of the general report writer (ReportGeneration.ReportBuilder), the table writer and the
/// number formats are this report's own.
/// </summary>
internal partial class PdfReportBuilder
{
    /// <summary>The general report writer whose paragraph and grid helpers this report shares.</summary>
    private readonly ReportGeneration.ReportBuilder writer = new ReportGeneration.ReportBuilder();

    /// <summary>Writes a section title (the writer's AddTextParagraph).</summary>
    public void AddTitleLine(Document document, string title) { writer.AddTextParagraph(document, title); }
    /// <summary>Writes a text paragraph (the writer's AddTextParagraph).</summary>
    public void AddParagraph(Document document, string paragraphText) { writer.AddTextParagraph(document, paragraphText); }
    /// <summary>Writes a section title (the writer's AddTextParagraph).</summary>
    public void AddSectionTitle(Document document, string title) { writer.AddTextParagraph(document, title); }
    /// <summary>Writes a table title (the writer's AddTextParagraph).</summary>
    public void PdfBasliklar(Document document, string title) { writer.AddTextParagraph(document, title); }

    /// <summary>A grid of <paramref name="columns"/> unnamed columns (the writer's CreateEmptyGrid).</summary>
    public DataGridView CreateGrid(int columns) { return writer.CreateEmptyGrid(columns); }
    /// <summary>A grid of <paramref name="columns"/> unnamed columns (the writer's CreateEmptyGrid).</summary>
    public DataGridView CreateBlankGrid(int columns) { return writer.CreateEmptyGrid(columns); }
    /// <summary>A grid of <paramref name="columns"/> unnamed columns (the writer's CreateEmptyGrid).</summary>
    public DataGridView dtgGenelBilgilerOlustur(int columns) { return writer.CreateEmptyGrid(columns); }
    /// <summary>A grid of <paramref name="columns"/> unnamed columns (the writer's CreateEmptyGrid).</summary>
    public DataGridView CreateGridView(int columns) { return writer.CreateEmptyGrid(columns); }
    /// <summary>A grid with these column headers (the writer's CreateGridWithHeaders).</summary>
    public DataGridView setDataTable(string[] headers) { return writer.CreateGridWithHeaders(headers); }

    /// <summary>Writes the filled grid as a table (AddGridToDocument).</summary>
    public void DataGridViewToPDF(DataGridView grid, Document document) { AddGridToDocument(grid, document); }

    /// <summary>A force or moment in kN or kNm (N or Nm / 1000, two places: FormatKiloValue).</summary>
    public string FormatForce(double value) { return FormatKiloValue(value); }
    /// <summary>A rotation in mrad (rad × 1000, two places: FormatMillimeters).</summary>
    public string FormatRotation(double radians) { return FormatMillimeters(radians); }
    /// <summary>A rotation in mrad (rad × 1000, two places: FormatMillimeters).</summary>
    public string FormatNodeRotation(double radians) { return FormatMillimeters(radians); }
}

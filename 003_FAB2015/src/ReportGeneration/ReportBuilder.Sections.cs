namespace ReportGeneration
{
    using System.Windows.Forms;
    using iTextSharp.text;

    /// <summary>
    /// The names under which the report's sections call the writer's own helpers and section
    /// writers: each forwards to the helper or section of this report (or of its twin report class)
    /// that does that work.
    /// </summary>
    internal partial class ReportBuilder
    {
        // ---- a text paragraph (AddTextParagraph: 8 pt, then a spacer) ----

        /// <summary>Writes a text paragraph (AddTextParagraph).</summary>
        public void WriteParagraph(Document document, string text) { AddTextParagraph(document, text); }
        /// <summary>Writes a text paragraph (AddTextParagraph).</summary>
        public void createPDFNarrow(Document document, string text) { AddTextParagraph(document, text); }
        /// <summary>Writes a heading line (AddTextParagraph).</summary>
        public void AddHeading(Document document, string text) { AddTextParagraph(document, text); }
        /// <summary>Writes a text line (AddTextParagraph).</summary>
        public void InsertText(Document document, string text) { AddTextParagraph(document, text); }
        /// <summary>Writes a section title (AddTextParagraph).</summary>
        public void AddSectionTitle(Document document, string text) { AddTextParagraph(document, text); }
        /// <summary>Writes a chapter title (AddTextParagraph).</summary>
        public void addChapterAtLeast(Document document, string text) { AddTextParagraph(document, text); }
        /// <summary>Writes a table title (AddTextParagraph).</summary>
        public void makeTitle(Document document, string text) { AddTextParagraph(document, text); }
        /// <summary>Writes a text paragraph (AddTextParagraph).</summary>
        public void addParagraph(Document document, string text) { AddTextParagraph(document, text); }
        /// <summary>Writes a text paragraph (AddTextParagraph), text first.</summary>
        public void addParagraph(string text, Document document) { AddTextParagraph(document, text); }

        /// <summary>Writes a paragraph of the given font size, centred or not (AddSizedParagraph).</summary>
        public void WriteSizedParagraph(Document document, string text, bool centered, int fontSize) { AddSizedParagraph(document, text, centered, fontSize); }

        // ---- grids that stage the rows of a table ----

        /// <summary>A grid of <paramref name="columns"/> unnamed columns (CreateEmptyGrid).</summary>
        public DataGridView CreateBlankGrid(int columns) { return CreateEmptyGrid(columns); }
        /// <summary>A grid of <paramref name="columns"/> unnamed columns (CreateEmptyGrid).</summary>
        public DataGridView makeTable(int columns) { return CreateEmptyGrid(columns); }
        /// <summary>A grid of <paramref name="columns"/> unnamed columns for a label/value table (CreateEmptyGrid).</summary>
        public DataGridView getDesignParameters(int columns) { return CreateEmptyGrid(columns); }
        /// <summary>A grid with these column headers (CreateGridWithHeaders).</summary>
        public DataGridView CreateGrid(string[] headers) { return CreateGridWithHeaders(headers); }
        /// <summary>A grid with these column headers (CreateGridWithHeaders).</summary>
        public DataGridView CreateReportGrid(string[] headers) { return CreateGridWithHeaders(headers); }
        /// <summary>A grid with these column headers (CreateGridWithHeaders).</summary>
        public DataGridView CreateDataGridView(string[] headers) { return CreateGridWithHeaders(headers); }
        /// <summary>A grid with these column headers (CreateGridWithHeaders).</summary>
        public DataGridView CreateHeaderGrid(string[] headers) { return CreateGridWithHeaders(headers); }

        // ---- a filled grid written as a PDF table (AppendGridAsTable) ----

        /// <summary>Writes the grid as a table (AppendGridAsTable).</summary>
        public void AddGridTable(DataGridView grid, Document document) { AppendGridAsTable(grid, document); }
        /// <summary>Writes the grid as a table (AppendGridAsTable).</summary>
        public void PutAsFrame(DataGridView grid, Document document) { AppendGridAsTable(grid, document); }
        /// <summary>Writes the grid as a table (AppendGridAsTable).</summary>
        public void AddDataGridViewToDocument(DataGridView grid, Document document) { AppendGridAsTable(grid, document); }
        /// <summary>Writes the grid as a table (AppendGridAsTable).</summary>
        public void WriteGrid(DataGridView grid, Document document) { AppendGridAsTable(grid, document); }
        /// <summary>Writes the grid as a table (AppendGridAsTable).</summary>
        public void AppendGridTable(DataGridView grid, Document document) { AppendGridAsTable(grid, document); }

        // ---- number formats ----

        /// <summary>A force or moment in kN or kNm (N or Nm / 1000, two places: FormatKiloValue).</summary>
        public string FormatForce(double value) { return FormatKiloValue(value); }
        /// <summary>A coordinate in m, two places (FormatTwoPlaces).</summary>
        public string FormatCoordinate(double value) { return FormatTwoPlaces(value); }
        /// <summary>A rotation in mrad (rad × 1000, two places: FormatMillimetres).</summary>
        public string FormatRotation(double radians) { return FormatMillimetres(radians); }

        // ---- sections the two reports call ----

        /// <summary>
        /// The equations part of the general report: its title as a paragraph, centred when asked
        /// (AddAlignedParagraph).
        /// </summary>
        public void addEquations(Document document, string title, bool centered) { AddAlignedParagraph(document, title, centered); }

        /// <summary>
        /// The structural system part of the general report: the two drawings of the system under
        /// their captions (AddImagePages).
        /// </summary>
        public void addSystem(Document document) { AddImagePages(document); }

        /// <summary>
        /// The header block of the rigid-connection report, in place of the general report's cover
        /// page: the project information table (titled as the general report titles its project
        /// table) and the code-limitation text with its warnings.
        /// </summary>
        public void AddReportHeader(Document document)
        {
            AddProjectInfoTable(ReportTexts.ReportTexts.ALLREPORT_Text104, document);
            AddEarthquakeSection(document);
        }

        /// <summary>The local soil parameters table (AddSoilDataTable).</summary>
        public void AddLocalSoilParametersSection(Document document) { AddSoilDataTable(document); }

        /// <summary>
        /// The material table: the concrete class and reinforcement steel class of every element
        /// kind, the design strength factor and the unit weights (the report's Text19 table, as
        /// PdfReportBuilder.AddCostTable writes it; AddElementClassTable here is switched off).
        /// </summary>
        public void AddMaterialTable(Document document) { new global::PdfReportBuilder().AddCostTable(document); }

        /// <summary>The general information table of the report (Text16, PdfReportBuilder.AppendDataGridTable).</summary>
        public void AddSectionTable(Document document) { new global::PdfReportBuilder().AppendDataGridTable(document); }

        /// <summary>
        /// The modal results for every design code: the mode periods and the effective mass totals
        /// against the building mass (PdfReportBuilder.AppendResultsSection); BuildReport adds the
        /// code-specific tables after it.
        /// </summary>
        public void AddModalResults(Document document) { new global::PdfReportBuilder().AppendResultsSection(document); }

        /// <summary>The storey drift and second-order stability tables (WriteStoryDriftSection).</summary>
        public void AddDriftSummary(Document document) { WriteStoryDriftSection(document); }

        /// <summary>The strong column / weak beam check of the columns (WriteColumnChecks).</summary>
        public void AddStabilityChecks(Document document) { WriteColumnChecks(document); }

        /// <summary>The tables of one gutter report item, named by its tree text (AddGutterTables).</summary>
        public void AppendReportItem(string itemName, Document document) { AddGutterTables(itemName, document); }

        // ---- small holders the sections read ----

        /// <summary>Switches that leave the nodal load and node coordinate tables out of a report.</summary>
        internal static class ExportClass
        {
            /// <summary>When true, the nodal load and node coordinate tables are not written (false unless a caller sets it).</summary>
            public static bool NotReport;
            /// <summary>When true, the nodal load table is not written (false unless a caller sets it).</summary>
            public static bool TolerantConnection;
        }

        /// <summary>Hidden texts of the string table under the names the nodal tables use.</summary>
        internal static class Name
        {
            /// <summary>Hidden text 41009: the nodal load table's title.</summary>
            public static string litera41009 { get { return AppResources.StringTable.GetString(41009); } }
            /// <summary>Hidden text 15408: the spacer after a table.</summary>
            public static string litera15408 { get { return AppResources.StringTable.GetString(15408); } }
        }

        /// <summary>Report texts of the general data table, read from the report texts resources by name.</summary>
        internal static class Localization
        {
            /// <summary>The text stored under "sieveSize" (null when the resources hold no such text).</summary>
            public static string sieveSize { get { return App.Localization.ReportTexts.ResourceManager.GetString("sieveSize", App.Localization.ReportTexts.Culture); } }
        }

        /// <summary>Report texts of the report images part, read from the report texts resources by name.</summary>
        internal static class PDFHelper_Class
        {
            /// <summary>Texts of the report images part.</summary>
            internal static class PDFReportImages
            {
                /// <summary>The text stored under "AllReportText19" (null when the resources hold no such text).</summary>
                public static string AllReportText19 { get { return App.Localization.ReportTexts.ResourceManager.GetString("AllReportText19", App.Localization.ReportTexts.Culture); } }
            }
        }
    }
}

/*
 * Builds PDF report sections from the project's analysis results with iTextSharp, either as text
 * lines for one section or as a whole saved file. WriteMomentSummary and the two anchor-check
 * writers each append lines to an already open Document through createPDFNarrow. ExportPdfReport
 * and ExportRigidConnectionReport ask for a file path, open a Document on a FileStream, call
 * section writers in a fixed order chosen by ProjectGlobal.currentDesignCode and
 * ProjectGlobal.myLanguage, then close the document and show a message. State is read from
 * ProjectGlobal, CDevrilmeMoment and StringTable, so the analysis must already have filled them.
 * StringTable.GetBool flags gate each public entry point.
 */
using AppResources;
using FAB2015;
using ProjectAnalysis;
using iTextSharp.text;
using iTextSharp.text.pdf;
using ITextEvents = FAB2015.ITextEvents2;
using DesignCodes = FAB2015.ProjectGlobal.DesignCodes;
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace ReportGeneration
{
    partial class ReportBuilder
    {
        /// <summary>
        /// Writes the moment summary into an open document: the X and Y totals and their ratios
        /// first, then, for frames that are not hinged, the moment bounds checks per direction.
        /// Every moment is shown divided by 1000 and rounded to two decimals.
        /// </summary>
        public void WriteMomentSummary(Document document)
        {
            // When this flag is set, the method returns before writing anything, including the
            // heading line.
            if (StringTable.GetBool(9224))
                return;

            #region K2.Plottin_Commands

            createPDFNarrow(document, ReportTexts.ReportTexts.ALLREPORT_DVR1);

            // Each value line is a string-table prefix, the scaled number and a string-table
            // suffix; for example 123456 / 1000 = 123.456, rounded to 123.46.
            createPDFNarrow(document, StringTable.GetString(163282) + Math.Round(CDevrilmeMoment.getMoX() / 1000, 2).ToString() + StringTable.GetString(20784));
            createPDFNarrow(document, StringTable.GetString(163314) + Math.Round(CDevrilmeMoment.getSumMxKoruyucu() / 1000, 2).ToString() + StringTable.GetString(20784));

            createPDFNarrow(document, StringTable.GetString(163344) + Math.Round(CDevrilmeMoment.getMoY() / 1000, 2).ToString() + StringTable.GetString(20784));
            createPDFNarrow(document, StringTable.GetString(163376) + Math.Round(CDevrilmeMoment.getSumMyKoruyucu() / 1000, 2).ToString() + StringTable.GetString(20784));

            // Ratios use the raw, unscaled values, so scaling cancels; for example 300000 /
            // 1000000 gives 0.3.
            double poX = CDevrilmeMoment.getMoX() / CDevrilmeMoment.getSumMxKoruyucu();
            double poY = CDevrilmeMoment.getMoY() / CDevrilmeMoment.getSumMyKoruyucu();


            // A ratio below 0.5 picks suffix 239202 and one at or above 0.5 picks 239232; the X
            // line uses the same prefix in both cases.
            if (poX < 0.5)
                createPDFNarrow(document, StringTable.GetString(239150) + Math.Round(poX, 2).ToString() + StringTable.GetString(239202));
            else
                createPDFNarrow(document, StringTable.GetString(239150) + Math.Round(poX, 2).ToString() + StringTable.GetString(239232));

            // The Y line uses the same two suffixes as X, but its prefix differs between the two
            // cases (239262 below 0.5, 239316 otherwise).
            if (poY < 0.5)
                createPDFNarrow(document, StringTable.GetString(239262) + Math.Round(poY, 2).ToString() + StringTable.GetString(239202));
            else
                createPDFNarrow(document, StringTable.GetString(239316) + Math.Round(poY, 2).ToString() + StringTable.GetString(239232));

            #endregion

            // If either hinged-connection flag is set, the empty block runs and the bounds checks
            // below are not written at all.
            if (ProjectGlobal.isArakatMafsallıConnection == true || ProjectGlobal.isCompleteMafsalConnection == true)
            { }
            else
            {
                // The checks are written only when at least one of the two wall lists has entries;
                // with both empty, the method ends after the ratios.
                if (ProjectGlobal.listPerdeX.Count != 0 || ProjectGlobal.listPerdeY.Count != 0)
                {
                    // Values are read raw here and divided by 1000 when each line is built.
                    double moX = CDevrilmeMoment.getMoX();

                    double moY = CDevrilmeMoment.getMoY();

                    double mX = CDevrilmeMoment.getMDevX();
                    double mY = CDevrilmeMoment.getMDevY();

                    // A non-empty listPerdeY writes the X-direction block (moX and mX), and a
                    // non-empty listPerdeX writes the Y-direction block, so each list controls the
                    // opposite axis.
                    if (ProjectGlobal.listPerdeY.Count != 0)
                    {
                        createPDFNarrow(document, StringTable.GetString(43924));

                        createPDFNarrow(document, StringTable.GetString(43936) + Math.Round((moX / 1000), 2).ToString() + StringTable.GetString(20784));
                        // Rounding happens before the 0.40 and 0.75 factors and the product is not
                        // rounded again; for example 123.46 gives 0.40 × 123.46 = 49.384 and 0.75
                        // × 123.46 = 92.595.
                        createPDFNarrow(document, StringTable.GetString(43950) + (0.40 * Math.Round((moX / 1000), 2)).ToString() + StringTable.GetString(20784));
                        createPDFNarrow(document, StringTable.GetString(43972) + (0.75 * Math.Round((moX / 1000), 2)).ToString() + StringTable.GetString(20784));

                        createPDFNarrow(document, StringTable.GetString(43996) + Math.Round((mX / 1000), 2).ToString() + StringTable.GetString(20784));

                        // When the combined 0.40·Mo ≤ Mdev ≤ 0.75·Mo test holds, one line is
                        // written; otherwise each bound is reported on its own, two lines in
                        // total.
                        if (CDevrilmeMoment.is04Mo_Mdev_075MoX() == true)
                        {
                            createPDFNarrow(document, StringTable.GetString(44014));
                        }
                        else
                        {
                            // Message 239368 is shared with the Y block, while the failing text
                            // 239410 is specific to X.
                            if (CDevrilmeMoment.is04MoXSmallerThanMdev() == true)
                                createPDFNarrow(document, StringTable.GetString(239368));
                            else
                                createPDFNarrow(document, StringTable.GetString(239410));

                            if (CDevrilmeMoment.is075MoXBiggerThanMdev() == true)
                                createPDFNarrow(document, StringTable.GetString(239450));
                            else
                                createPDFNarrow(document, StringTable.GetString(239494));
                        }
                    }
                    // Runs after the X block when both lists have entries, so both blocks can
                    // appear in the same report.
                    if (ProjectGlobal.listPerdeX.Count != 0)
                    {
                        createPDFNarrow(document, "");

                        createPDFNarrow(document, StringTable.GetString(239534));
                        createPDFNarrow(document, StringTable.GetString(44148) + Math.Round((moY / 1000), 2).ToString() + StringTable.GetString(20784));
                        createPDFNarrow(document, StringTable.GetString(44162) + (0.40 * Math.Round((moY / 1000), 2)).ToString() + StringTable.GetString(20784));
                        createPDFNarrow(document, StringTable.GetString(44184) + (0.75 * Math.Round((moY / 1000), 2)).ToString() + StringTable.GetString(20784));
                        createPDFNarrow(document, StringTable.GetString(44208) + Math.Round((mY / 1000), 2).ToString() + StringTable.GetString(20784));

                        // Same structure as the X block; only 239368 and 239450 are shared with X,
                        // and the failing texts 239546 and 239612 are specific to Y.
                        if (CDevrilmeMoment.is04Mo_Mdev_075MoY() == true)
                        {
                            createPDFNarrow(document, StringTable.GetString(44226));
                        }
                        else
                        {
                            if (CDevrilmeMoment.is04MoYSmallerThanMdev())
                                createPDFNarrow(document, StringTable.GetString(239368));
                            else
                                createPDFNarrow(document, StringTable.GetString(239546));

                            if (CDevrilmeMoment.is075MoYBiggerThanMdev())
                                createPDFNarrow(document, StringTable.GetString(239450));
                            else
                                createPDFNarrow(document, StringTable.GetString(239612));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Writes the Y-direction check text for each story, one createPDFNarrow call per story,
        /// into an open document.
        /// </summary>
        public void WriteYAnchorChecks(Document document)
        {
            // A new CBuckle is created and findColumnsAsperFloor is called on it each time this
            // method runs, before any story check.
            CBuckle cBuckle = new CBuckle();
            cBuckle.findColumnsAsperFloor();

            StringBuilder resultCheckOnly = new StringBuilder();
            // Starts at index 1, so the story at index 0 is never checked; with realFloors holding
            // zero or one entry the loop body never runs and nothing is written.
            for (int index = 1; index < ProjectGlobal.realFloors.Count; index++)
            {
                StringBuilder result = new StringBuilder();
                // The returned bool is not used to choose output; the text in result is written
                // whether the check passes or not.
                bool check = ProjectGlobal.checkYanalOtelenmeY(index, out result);
                createPDFNarrow(document, result.ToString());
            }
        }
        /// <summary>
        /// Mirror of WriteYAnchorChecks for the X direction, using checkYanalOtelenmeX over the
        /// same story range starting at index 1.
        /// </summary>
        public void WriteXAnchorChecks(Document document)
        {
            CBuckle cBuckle = new CBuckle();
            cBuckle.findColumnsAsperFloor();

            StringBuilder resultCheckOnly = new StringBuilder();
            for (int index = 1; index < ProjectGlobal.realFloors.Count; index++)
            {
                StringBuilder result = new StringBuilder();
                bool check = ProjectGlobal.checkYanalOtelenmeX(index, out result);
                createPDFNarrow(document, result.ToString());
            }
        }
        /// <summary>
        /// Exports the general PDF report to a path the user picks, with section content that
        /// depends on the design code and, for TURKISH_SEISMIC_CODES, on the interface language.
        /// </summary>
        public void ExportPdfReport()
        {

            // When this flag is false, the method does nothing: no dialog appears and no file is
            // written.
            if (StringTable.GetBool(9228))
            {
                // The base font is embedded in the PDF and the 12-point font is built from it
                // before the dialog is shown.
                BaseFont bf = BaseFont.CreateFont(StringTable.GetString(15114), StringTable.GetString(15170), BaseFont.EMBEDDED);
                iTextSharp.text.Font font = new iTextSharp.text.Font(bf, 12, iTextSharp.text.Font.NORMAL);
                SaveFileDialog save_file_dialog = new SaveFileDialog();
                save_file_dialog.Filter = StringTable.GetString(15318);
                // The dialog result is not checked; the file name alone decides whether export
                // goes on.
                save_file_dialog.ShowDialog();

                // Cancelling leaves FileName empty, so the method returns before any file is
                // created.
                if (String.IsNullOrEmpty(save_file_dialog.FileName))
                    return;

                // A design code other than TBDY2018 or TURKISH_SEISMIC_CODES passes both tests and
                // writes no file.
                if (ProjectGlobal.currentDesignCode == DesignCodes.TBDY2018)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // FileMode.Create overwrites an existing file at the chosen path.
                    using (FileStream file = new FileStream(save_file_dialog.FileName, FileMode.Create))
                    {
                        // A4 page with 20-point side margins and 100-point top and bottom margins.
                        Document document = new Document(PageSize.A4, 20, 20, 100, 100);
                        PdfWriter writer = PdfWriter.GetInstance(document, file);

                        // The page event handler is attached before document.Open so that it takes
                        // part from the first page on.
                        writer.PageEvent = new ITextEvents();

                        document.Open();


                        // Cover page, project specs, system, equations and static model each start
                        // after a NewPage call, so each group begins on its own page.
                        AddCoverPage(document);

                        document.NewPage();

                        addParagraph(ReportTexts.ReportTexts.ALLREPORT_Text103, document);
                        AddProjectSpecsTable(ReportTexts.ReportTexts.ALLREPORT_Text104, document);

                        document.NewPage();
                        addSystem(document);

                        document.NewPage();
                        addEquations(document, ReportTexts.ReportTexts.ALLREPORT_Text15, true);

                        AddStaticModelReport(document);
                        createPDFNarrow(document, "");


                        // The data grid table is written only in the TBDY2018 branch.
                        AddDataGridTable(document);

                        Paragraph paragraph3 = new Paragraph();
                        paragraph3.Font = font;

                        // document.Close must come before the stream closes, because it writes the
                        // final PDF structure to the file.
                        document.Close();
                        file.Close();
                        Cursor.Current = Cursors.Default;
                        // The wait cursor is reset and the completion message shown only after the
                        // file is written.
                        MessageBox.Show(StringTable.GetString(44288), StringTable.GetString(216));
                    }
                }
                else if (ProjectGlobal.currentDesignCode == DesignCodes.TURKISH_SEISMIC_CODES)
                {
                    Cursor.Current = Cursors.WaitCursor;

                    // Language is matched by substring against string-table values; if myLanguage
                    // contains neither one, no file is written.
                    if (ProjectGlobal.myLanguage.Contains(StringTable.GetString(17018)) == true)
                    {

                        // This language branch stops after the system section and has no
                        // equations, static model or data grid pages.
                        using (FileStream file = new FileStream(save_file_dialog.FileName, FileMode.Create))
                        {
                            Document document = new Document(PageSize.A4, 20, 20, 100, 100);
                            PdfWriter writer = PdfWriter.GetInstance(document, file);

                            writer.PageEvent = new ITextEvents();

                            document.Open();


                            AddCoverPage(document);

                            document.NewPage();

                            addParagraph(ReportTexts.ReportTexts.ALLREPORT_Text103, document);
                            AddProjectSpecsTable(ReportTexts.ReportTexts.ALLREPORT_Text104, document);

                            document.NewPage();
                            addSystem(document);

                            createPDFNarrow(document, "");

                            Paragraph paragraph3 = new Paragraph();
                            paragraph3.Font = font;

                            document.Close();
                            file.Close();
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show(StringTable.GetString(44288), StringTable.GetString(216));
                        }
                    }
                    else if (ProjectGlobal.myLanguage.Contains(StringTable.GetString(235256)) == true)
                    {

                        // This language branch takes its specs headings from the string table
                        // instead of ReportTexts and, unlike the branch above, includes equations
                        // and the static model.
                        using (FileStream file = new FileStream(save_file_dialog.FileName, FileMode.Create))
                        {
                            Document document = new Document(PageSize.A4, 20, 20, 100, 100);
                            PdfWriter writer = PdfWriter.GetInstance(document, file);

                            writer.PageEvent = new ITextEvents();

                            document.Open();

                            AddCoverPage(document);

                            document.NewPage();

                            addParagraph(StringTable.GetString(239654), document);
                            AddProjectSpecsTable(StringTable.GetString(239706), document);

                            document.NewPage();
                            addSystem(document);

                            document.NewPage();
                            addEquations(document, ReportTexts.ReportTexts.ALLREPORT_Text15, true);

                            AddStaticModelReport(document);
                            createPDFNarrow(document, "");

                            Paragraph paragraph3 = new Paragraph();
                            paragraph3.Font = font;

                            document.Close();
                            file.Close();
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show(StringTable.GetString(44288), StringTable.GetString(216));
                        }
                    }

                }

            }
        }
        /// <summary>
        /// Exports the rigid-connection analysis report: seismic, soil, material, section, load,
        /// drift, second-order and stability sections, plus the moment summary at the end.
        /// </summary>
        public void ExportRigidConnectionReport()
        {
            // When this flag is false, the method does nothing.
            if (StringTable.GetBool(9232))
            {
                // If any of the three MAB2 flags is set, only a message is shown and no dialog or
                // file follows.
                if (ProjectGlobal.isArakatRigidConnectionMAB2 == true || ProjectGlobal.isCompleteRigidConnectionMAB2 == true || ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2 == true)
                    MessageBox.Show(StringTable.GetString(239758));
                else
                {
                    BaseFont bf = BaseFont.CreateFont(StringTable.GetString(15114), StringTable.GetString(15170), BaseFont.EMBEDDED);
                    iTextSharp.text.Font font = new iTextSharp.text.Font(bf, 12, iTextSharp.text.Font.NORMAL);
                    SaveFileDialog save_file_dialog = new SaveFileDialog();
                    save_file_dialog.Filter = StringTable.GetString(15318);
                    save_file_dialog.ShowDialog();

                    if (String.IsNullOrEmpty(save_file_dialog.FileName))
                        return;

                    // As in ExportPdfReport, only TBDY2018 and TURKISH_SEISMIC_CODES produce a
                    // file; any other code only reaches the dialog.
                    if (ProjectGlobal.currentDesignCode == DesignCodes.TBDY2018)
                    {
                        Cursor.Current = Cursors.WaitCursor;

                        using (FileStream file = new FileStream(save_file_dialog.FileName, FileMode.Create))
                        {
                            Document document = new Document(PageSize.A4, 20, 20, 100, 100);
                            PdfWriter writer = PdfWriter.GetInstance(document, file);

                            writer.PageEvent = new ITextEvents();

                            document.Open();
                            // The header goes on the first page by itself, and every section below
                            // starts on the second page.
                            AddReportHeader(document);

                            document.NewPage();

                            // Sections are written in call order to one document, so reordering
                            // the calls reorders the report.
                            AddSeismicParametersSection(document);
                            AddSoilParametersSection(document);
                            AddElementClassTable(document);
                            AddNetConcreteTable(document);
                            AddMaterialTable(document);
                            AddSectionTable(document);
                            AddLoadAnalysisSection(document);
                            // Modal results appear only in the TBDY2018 branch.
                            AddModalResults(document);
                            BuildReport(document);
                            AddDriftSummary(document);
                            // The X anchor checks come before the Y ones; each writes one text
                            // block per story from index 1.
                            WriteXAnchorChecks(document);
                            WriteYAnchorChecks(document);
                            AddSecondOrderXTable(document);
                            AddSecondOrderYTable(document);
                            WriteStoryDriftX(document);
                            WriteNodeDisplacements(document);
                            WriteStoryDriftY(document);
                            AddStabilityChecks(document);

                            createPDFNarrow(document, "");

                            // Floor summary and the Kusatilmis result tables are added only when
                            // at least one MAB1 or MAB3 flag is set.
                            if (ProjectGlobal.isArakatRigidConnectionMAB1 == true || ProjectGlobal.isArakatRigidConnectionMAB3 == true ||
                                ProjectGlobal.isCompleteRigidConnectionMAB1 == true || ProjectGlobal.isCompleteRigidConnectionMAB3 == true ||
                                ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3 == true)
                            {
                                AddFloorSummarySection(document);
                                AppendKusatilmisResultTables(document);
                            }


                            // WriteMomentSummary checks its own string-table flag, so this call
                            // can add nothing even though it is reached.
                            WriteMomentSummary(document);
                            createPDFNarrow(document, "");

                            Paragraph paragraph3 = new Paragraph();
                            paragraph3.Font = font;
                            document.Close();
                            file.Close();
                            Cursor.Current = Cursors.Default;
                            MessageBox.Show(StringTable.GetString(44288), StringTable.GetString(216));
                        }
                    }
                    else if (ProjectGlobal.currentDesignCode == DesignCodes.TURKISH_SEISMIC_CODES)
                    {

                        Cursor.Current = Cursors.WaitCursor;

                        // If myLanguage contains neither string-table value, the wait cursor is
                        // set but no file is written.
                        if (ProjectGlobal.myLanguage.Contains(StringTable.GetString(17018)) == true)
                        {

                            using (FileStream file = new FileStream(save_file_dialog.FileName, FileMode.Create))
                            {
                                Document document = new Document(PageSize.A4, 20, 20, 100, 100);
                                PdfWriter writer = PdfWriter.GetInstance(document, file);

                                writer.PageEvent = new ITextEvents();

                                document.Open();
                                AddReportHeader(document);

                                document.NewPage();

                                AddSeismicParametersSection(document);
                                // This branch uses the local soil parameters section in place of
                                // AddSoilParametersSection.
                                AddLocalSoilParametersSection(document);
                                AddElementClassTable(document);
                                AddNetConcreteTable(document);
                                AddMaterialTable(document);
                                AddSectionTable(document);
                                AddLoadAnalysisSection(document);
                                BuildReport(document);
                                // Drift tables replace the drift summary that the other two
                                // branches write.
                                AddDriftTables(document);
                                WriteXAnchorChecks(document);
                                WriteYAnchorChecks(document);
                                AddSecondOrderXTable(document);
                                AddSecondOrderYTable(document);
                                WriteStoryDriftX(document);
                                WriteNodeDisplacements(document);
                                WriteStoryDriftY(document);
                                AddStabilityChecks(document);

                                createPDFNarrow(document, "");

                                if (ProjectGlobal.isArakatRigidConnectionMAB1 == true || ProjectGlobal.isArakatRigidConnectionMAB3 == true ||
                                    ProjectGlobal.isCompleteRigidConnectionMAB1 == true || ProjectGlobal.isCompleteRigidConnectionMAB3 == true ||
                                    ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3 == true)
                                {
                                    AddFloorSummarySection(document);
                                    AppendKusatilmisResultTables(document);
                                }

                                WriteMomentSummary(document);
                                createPDFNarrow(document, "");

                                Paragraph paragraph3 = new Paragraph();
                                paragraph3.Font = font;
                                document.Close();
                                file.Close();
                                Cursor.Current = Cursors.Default;
                                MessageBox.Show(StringTable.GetString(44288), StringTable.GetString(216));
                            }
                        }

                        else if (ProjectGlobal.myLanguage.Contains(StringTable.GetString(235256)) == true)
                        {

                            // Like the TBDY2018 sequence but without modal results or anchor
                            // checks.
                            using (FileStream file = new FileStream(save_file_dialog.FileName, FileMode.Create))
                            {
                                Document document = new Document(PageSize.A4, 20, 20, 100, 100);
                                PdfWriter writer = PdfWriter.GetInstance(document, file);

                                writer.PageEvent = new ITextEvents();

                                document.Open();
                                AddReportHeader(document);

                                document.NewPage();

                                AddSeismicParametersSection(document);
                                AddSoilParametersSection(document);
                                AddElementClassTable(document);
                                AddNetConcreteTable(document);
                                AddMaterialTable(document);
                                AddSectionTable(document);
                                AddLoadAnalysisSection(document);
                                BuildReport(document);
                                AddDriftSummary(document);
                                AddSecondOrderXTable(document);
                                AddSecondOrderYTable(document);
                                WriteStoryDriftX(document);
                                WriteNodeDisplacements(document);
                                WriteStoryDriftY(document);
                                AddStabilityChecks(document);

                                // No createPDFNarrow call comes between the stability checks and
                                // this block, unlike in the other two branches.
                                if (ProjectGlobal.isArakatRigidConnectionMAB1 == true || ProjectGlobal.isArakatRigidConnectionMAB3 == true ||
                                    ProjectGlobal.isCompleteRigidConnectionMAB1 == true || ProjectGlobal.isCompleteRigidConnectionMAB3 == true ||
                                    ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3 == true)
                                {
                                    AddFloorSummarySection(document);
                                    AppendKusatilmisResultTables(document);
                                }


                                WriteMomentSummary(document);
                                createPDFNarrow(document, "");

                                Paragraph paragraph3 = new Paragraph();
                                paragraph3.Font = font;
                                document.Close();
                                file.Close();
                                Cursor.Current = Cursors.Default;
                                MessageBox.Show(StringTable.GetString(44288), StringTable.GetString(216));
                            }
                        }

                    }
                }
            }
        }
    }
}

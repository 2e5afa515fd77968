/*
 * Two actions on the ribbon form are handled here. One opens a section dialog and, once it closes,
 * refreshes the profile combo and saves the geometry to two files under the local application data
 * folder. The other writes a DataGridView to a PDF file chosen by the user. For the PDF, the table
 * is built first, then a path is asked for, and the title and table are written to an A4 document.
 * The static overload lets other forms export their own grids with their own dialog and title.
 */
using ProjectGlobalTTPLAKKonsol = FAB2015.ProjectGlobal;
using System;
using System.IO;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace FAB2015
{
    public partial class TTPLAKKONSOL : Syncfusion.Windows.Forms.Tools.RibbonForm
    {
        #region formcreator

        private void ExportGeometryButtonClick(object sender, EventArgs e)
        {
            // The dialog is modal, so everything after it runs only once it has closed and any
            // changes made in it can be picked up.
            KesitTTPlak KesitKontrolsuz03102023 = new KesitTTPlak();
            KesitKontrolsuz03102023.ShowDialog();
            KesitKontrolsuz03102023.Dispose();
            // The combo is refreshed before serializing, so it reflects whatever the dialog
            // changed.
            refreshElementsProfileCombo();
            String clientAppPath = ProjectGlobal.localApppDataPath;
            String filePath = clientAppPath + AppResources.StringTable.zGovT11BYak(86810);
            String filePath2 = clientAppPath + AppResources.StringTable.zGovT11BYak(86838);
            // Each geometry file gets its own serializer, and both paths are built from the same
            // local app data folder.
            serializeGeometry(filePath);
            serializeGeometry2(filePath2);
        }
        private void HandleFormLoad(object sender, EventArgs e)
        {
            return;
        }
        private void HandleLinkLabelClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {

        }
        private void ExportGridToPdf(object sender, EventArgs e)
        {
            // Passes this form's results grid, save dialog and caption; the caption becomes the
            // PDF title.
            ExportGridToPdf(resultsGrid, saveFileDialog, Text);
        }

        /// <summary>Asks for a file with the dialog and writes the grid there as a PDF table under the title (also the dialogs' grids).</summary>
        public static void ExportGridToPdf(DataGridView resultsGrid, SaveFileDialog saveFileDialog, string Text)
        {
            // When this string-table check returns true, the export stops before anything is built
            // or asked.
            if (AppResources.StringTable.T0JvTHAdiZy(3876)) return;

            #region PdfAktar
            BaseFont bf = BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), BaseFont.EMBEDDED);
            // All headers, cells and the title share this 8-point normal font, which is embedded
            // in the PDF.
            Font arialFont = new Font(bf, 8, iTextSharp.text.Font.NORMAL);

            // Tablo nesnesi oluşturuluyor
            PdfPTable Tablo = new PdfPTable(resultsGrid.ColumnCount);
            Tablo.DefaultCell.Padding = 3;
            Tablo.WidthPercentage = 100;
            Tablo.HorizontalAlignment = Element.ALIGN_LEFT;
            Tablo.DefaultCell.BorderWidth = 1;

            // The table has one column per grid column, so it wraps cells into rows by that count;
            // for example, 3 columns and 2 rows give 3 header cells plus 6 value cells, making 3
            // table rows.
            foreach (DataGridViewColumn item in resultsGrid.Columns)
            {
                Paragraph paragrafThr1 = new Paragraph();
                float paragrafThr1FontSize = 1;
                paragrafThr1.Font = arialFont;
                String text = ProjectGlobal.TurkceKarakter(item.HeaderText);
                paragrafThr1.Add(text);
                PdfPCell cell = new PdfPCell(new Phrase(paragrafThr1));
                Tablo.AddCell(cell);
            }

            foreach (DataGridViewRow itemRow in resultsGrid.Rows) // Hem satırlarda hem kolon sayısını içermektedir
            {
                foreach (DataGridViewCell kume in itemRow.Cells)
                {
                    Paragraph paragrafThr1 = new Paragraph();
                    float paragrafThr1FontSize = 1;
                    paragrafThr1.Font = arialFont;
                
                    // A null value still adds an empty cell, so the following cells stay in their
                    // own columns.
                    if (kume.Value != null)
                    {
                        String text = ProjectGlobal.TurkceKarakter(kume.Value.ToString());
                        paragrafThr1.Add(text);
                    }
                    Tablo.AddCell(paragrafThr1);
                }
            }

            saveFileDialog.Filter = AppResources.StringTable.zGovT11BYak(15318);
            DialogResult dialogResult = saveFileDialog.ShowDialog();

            // Cancelling or giving no name drops the table that was already built, and no file is
            // written.
            if (dialogResult != DialogResult.OK || String.IsNullOrEmpty(saveFileDialog.FileName))
            {
                return;
            }
            string dest = System.IO.Path.GetTempFileName();
            File.Delete(dest);

            // Dosyanın kaydedileceği bir FileStream nesnesi oluşturuluyor
            using (FileStream fs = new FileStream(saveFileDialog.FileName, FileMode.Create))
            {
                // Document sınıfından bir döküman oluşturularak fizik formatı A4 olarak seçiliyor
                // Formattaki sayfamızın sağ,sol alt üst marign değerleri blilirleniyor
                Document document = new Document(PageSize.A4, 20, 20, 100, 100);

                // With FileMode.Create above, an existing file at the chosen path is overwritten.
                PdfWriter writer = PdfWriter.GetInstance(document, fs);

                // The page event is attached before Open, so it is already in place from the first
                // page.
                writer.PageEvent = new ITextEvents2();
                // Dökümanın açılması
                document.Open();

                //Dökümanın başlığı oluşturuluyor
                Paragraph paragraph2 = new Paragraph();
                float paragraphFontSize2 = 1;
                paragraph2.Font = arialFont;
                String titleText = ProjectGlobal.TurkceKarakter(Text);
                paragraph2.Add(titleText);
                // The title is added before the table, so it appears above it on the first page.
                document.Add(paragraph2);

                // Dökümana tablonun eklenmesi
                document.Add(Tablo);

                // Dökümanın boşaltılarak bellekteki yeri serbest bırakılıyor
                document.Close();

                fs.Close();
            }

            #endregion
        }

        #region disposeFromDesigner
        /// <summary>
        /// Disposes the designer's components only on an explicit dispose, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #endregion
    }

}

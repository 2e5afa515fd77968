/*
 * Builds report tables for column checks and writes them into an iTextSharp PDF document. Each
 * public method first checks a flag from AppResources.StringTable.GetFlag. It then reads results
 * already stored in static collections on FAB2015 classes, turns each stored entry into a row of
 * 14 strings in a DataGridView made by createGridView, and passes the filled grid to createTable.
 * autoNewLine writes the headings before each table. None of these methods compute the results, so
 * the shared collections must be filled before the methods are called, or the tables come out with
 * headers only.
 */
namespace App.Reporting
{
    internal partial class ColumnDriftReport
    {
        /// <summary>
        /// Writes four tables of the same layout, one for each direction (plus X, minus X, plus Y,
        /// minus Y), each read from its own collection on FAB2015.CKusatilmisGlobal.
        /// </summary>
        public void WriteSectionResults(iTextSharp.text.Document document)
        {
            // The whole section is written only when flag 464 is set; otherwise nothing at all is
            // added to the document.
            if (!AppResources.StringTable.GetFlag(464))
            {
                return;
            }

            // The font is loaded from this fixed Windows path with the Cp1254 encoding and
            // embedded each time the method runs, so the file has to exist at that path on the
            // machine producing the report.
            iTextSharp.text.pdf.BaseFont unicodeFont = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arial.ttf", "Cp1254", embedded: true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(unicodeFont, 8f, 0);


            // The section heading is written once, and the first direction heading follows it, so
            // the order of these two calls sets the order of the headings in the PDF.
            autoNewLine(document, "1-1 @ X DIRECTION");
            autoNewLine(document, "PLUS X DIRECTION");
            // The header has 14 entries, and every row array built below also has 14, so adding or
            // removing a column means changing the header and all four row builders together.
            string[] hederText = new string[14] { "kolon", "kusatılmış mı ?", "Ve", "Ve/phi", "Vdty", "Vdtu", "Vkol", "b", "h", "As1", "As2", "bw1", "bw2", "Ve<Vstr mı ?" };

            // A new grid is made for each direction, so rows from one collection never end up in
            // another direction's table.
            System.Windows.Forms.DataGridView dg = this.createGridView(hederText);

            // Rows appear in the collection's own enumeration order, and the key becomes the first
            // cell of the row.
            foreach (System.Collections.DictionaryEntry de in FAB2015.CKusatilmisGlobal.hashKusatilmisPlusX)
            {
                string key = de.Key.ToString();
                // Every value in the collection must be a CKusatilmisKusatilmamisResults, or this
                // cast throws and stops the rest of the report.
                ProjectAnalysis.CKusatilmisKusatilmamisResults val = (ProjectAnalysis.CKusatilmisKusatilmamisResults)de.Value;

                // The five force values (Ve, VeLimit, Va, Vu, Vkol) are divided by 1000 before
                // formatting, while b, h, As1, As2, bw1 and bw2 are shown unscaled. The last cell
                // says yes only when Ve is strictly below VeLimit: Ve 250000 and VeLimit 300000
                // give 250.00, 300.00 and yes, while equal values give no.
                string[] cellValue = new string[14]{ key,
                      FAB2015.ProjectGlobal.yesOrNo(val.isKusatilmis),
                      FormatTwoDecimals(val.Ve / 1000.0),
                      FormatTwoDecimals(val.VeLimit / 1000.0),
                      FormatTwoDecimals(val.Va / 1000.0),
                      FormatTwoDecimals(val.Vu / 1000.0),
                      FormatTwoDecimals(val.Vkol / 1000.0),
                      FormatTwoDecimals(val.b),
                      FormatTwoDecimals(val.h),
                      FormatTwoDecimals(val.As1),
                      FormatTwoDecimals(val.As2),
                      FormatTwoDecimals(val.bw1),
                      FormatTwoDecimals(val.bw2),
                      FAB2015.ProjectGlobal.yesOrNo((val.Ve < val.VeLimit)) };

                dg.Rows.Add(cellValue);
            }


            // The table is rendered only after every row for this direction has been added, so the
            // rows must all be built before this call.
            createTable(dg, document);

            autoNewLine(document, "MINUS X DIRECTION");
            // Same row layout as the plus X table, filled from the minus X collection into its own
            // grid.
            System.Windows.Forms.DataGridView dg_ = this.createGridView(hederText);
            foreach (System.Collections.DictionaryEntry de in FAB2015.CKusatilmisGlobal.hashKusatilmisMinusX)
            {
                string key = de.Key.ToString();
                ProjectAnalysis.CKusatilmisKusatilmamisResults val = (ProjectAnalysis.CKusatilmisKusatilmamisResults)de.Value;

                string[] cellValue = new string[14]{ key,
                      FAB2015.ProjectGlobal.yesOrNo(val.isKusatilmis),
                      FormatTwoDecimals(val.Ve / 1000.0),
                      FormatTwoDecimals(val.VeLimit / 1000.0),
                      FormatTwoDecimals(val.Va / 1000.0),
                      FormatTwoDecimals(val.Vu / 1000.0),
                      FormatTwoDecimals(val.Vkol / 1000.0),
                      FormatTwoDecimals(val.b),
                      FormatTwoDecimals(val.h),
                      FormatTwoDecimals(val.As1),
                      FormatTwoDecimals(val.As2),
                      FormatTwoDecimals(val.bw1),
                      FormatTwoDecimals(val.bw2),
                      FAB2015.ProjectGlobal.yesOrNo((val.Ve < val.VeLimit)) };

                dg_.Rows.Add(cellValue);
            }



            createTable(dg_, document);




            autoNewLine(document, "PLUS Y DIRECTION");
            // Same row layout again, filled from the plus Y collection.
            System.Windows.Forms.DataGridView dg1 = this.createGridView(hederText);
            foreach (System.Collections.DictionaryEntry de in FAB2015.CKusatilmisGlobal.hashKusatilmisPlusY)
            {
                string key = de.Key.ToString();
                ProjectAnalysis.CKusatilmisKusatilmamisResults val = (ProjectAnalysis.CKusatilmisKusatilmamisResults)de.Value;

                string[] cellValue = new string[14]{ key,
                      FAB2015.ProjectGlobal.yesOrNo(val.isKusatilmis),
                      FormatTwoDecimals(val.Ve / 1000.0),
                      FormatTwoDecimals(val.VeLimit / 1000.0),
                      FormatTwoDecimals(val.Va / 1000.0),
                      FormatTwoDecimals(val.Vu / 1000.0),
                      FormatTwoDecimals(val.Vkol / 1000.0),
                      FormatTwoDecimals(val.b),
                      FormatTwoDecimals(val.h),
                      FormatTwoDecimals(val.As1),
                      FormatTwoDecimals(val.As2),
                      FormatTwoDecimals(val.bw1),
                      FormatTwoDecimals(val.bw2),
                      FAB2015.ProjectGlobal.yesOrNo((val.Ve < val.VeLimit)) };

                dg1.Rows.Add(cellValue);
            }


            createTable(dg1, document);

            autoNewLine(document, "MINUS Y DIRECTION");
            // Same row layout again, filled from the minus Y collection, and this is the last
            // table in the section.
            System.Windows.Forms.DataGridView dg1_ = this.createGridView(hederText);
            foreach (System.Collections.DictionaryEntry de in FAB2015.CKusatilmisGlobal.hashKusatilmisMinusY)
            {
                string key = de.Key.ToString();
                ProjectAnalysis.CKusatilmisKusatilmamisResults val = (ProjectAnalysis.CKusatilmisKusatilmamisResults)de.Value;

                string[] cellValue = new string[14]{ key,
                      FAB2015.ProjectGlobal.yesOrNo(val.isKusatilmis),
                      FormatTwoDecimals(val.Ve / 1000.0),
                      FormatTwoDecimals(val.VeLimit / 1000.0),
                      FormatTwoDecimals(val.Va / 1000.0),
                      FormatTwoDecimals(val.Vu / 1000.0),
                      FormatTwoDecimals(val.Vkol / 1000.0),
                      FormatTwoDecimals(val.b),
                      FormatTwoDecimals(val.h),
                      FormatTwoDecimals(val.As1),
                      FormatTwoDecimals(val.As2),
                      FormatTwoDecimals(val.bw1),
                      FormatTwoDecimals(val.bw2),
                      FAB2015.ProjectGlobal.yesOrNo((val.Ve < val.VeLimit)) };

                dg1_.Rows.Add(cellValue);
            }


            createTable(dg1_, document);


        }

        /// <summary>
        /// Writes the strong column and weak beam table for the plus X direction from the entries
        /// in CCheckGucluKolonZayifKiris.hashGucluKolonXName.
        /// </summary>
        public void WriteStrongColumnXTable(iTextSharp.text.Document document)
        {

            // The table is written only when flag 468 is set.
            if (!AppResources.StringTable.GetFlag(468))
            {
                return;
            }






            iTextSharp.text.pdf.BaseFont unicodeFont = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arial.ttf", "Cp1254", embedded: true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(unicodeFont, 8f, 0);



            // The section heading comes only from this method; the minus X and plus Y tables below
            // write just their direction headings.
            autoNewLine(document, "STRONG COLUMN - WEAK BEAM CHECK");
            autoNewLine(document, "PLUS X DIRECTION");

            // This 14 column header is shared in the same form by all three strong column tables,
            // and every row array below is also 14 cells long.
            string[] hederText = new string[14] { "kolon", "UST KOLON", "N Max", "UST N Max", "N Min", "UST N Min", "Kolon 0,1Nd>=Ac*Fck/10?",
            "Kolon üst ve alt Mra toplamı", "Kolon üst ve alt Mrü toplamı", "Kolon üst ve alt Mri toplamı","Kolon üst ve alt Mrj toplamı","Kolon üst ve alt Mri+Mri toplamı","1.2(Mrj+Mri) toplamı","1.2(Mrj+Mri) tot>(Mri+Mri) tot mı" };



            System.Windows.Forms.DataGridView dg = this.createGridView(hederText);



            // The first cell of each row comes from value.kolonName, not from the collection key.
            foreach (System.Collections.DictionaryEntry item in FAB2015.CCheckGucluKolonZayifKiris.hashGucluKolonXName)
            {
                bool isSure = false;
                string key = item.Key.ToString();
                // Every value in the collection must be a CGucluKolonStructureX, or this cast
                // throws.
                FAB2015.CGucluKolonStructureX value = (FAB2015.CGucluKolonStructureX)item.Value;

                // A missing upper column name is replaced with an empty string on the stored
                // object itself, so the change stays in the shared collection after this method
                // returns.
                if (value.ustKolonName == null) value.ustKolonName = "";
                // When is01NDACFCK is true, isSure becomes true and the row takes the short form
                // below instead of the moment values.
                if (value.is01NDACFCK)
                {
                    isSure = true;

                }

                if (isSure)
                {
                    string[] cellValuexx;
                    // In this form all six moment columns are printed from 0.0, and the last cell
                    // shows yes because isSure is true here.
                    cellValuexx = new string[14]{value.kolonName,
                                              value.ustKolonName,
                                              FormatTwoDecimals(value.Ndmax/1000.0),
                                              FormatTwoDecimals(value.ustNdmax/1000.0),
                                              FormatTwoDecimals(value.Ndmin/1000.0),
                                              FormatTwoDecimals(value.ustNdmin/1000.0),
                                              FAB2015.ProjectGlobal.yesOrNo(value.is01NDACFCK),
                                              FormatTwoDecimals(0.0),
                                              FormatTwoDecimals(0.0),
                                              FormatTwoDecimals(0.0),
                                              FormatTwoDecimals(0.0),
                                              FormatTwoDecimals(0.0),
                                              FormatTwoDecimals(0.0),
                                              FAB2015.ProjectGlobal.yesOrNo(isSure)
                                        };
                    dg.Rows.Add(cellValuexx);
                }
                else
                {
                    if (value.ustKolonName == null) value.ustKolonName = "";
                    string[] cellValue;
                    // Moments are divided by 1000. For example, MraPlusX 150000 and MrüPlusX
                    // 120000 give a sum of 270.00, and MrjPlusX 100000 with MriPlusX 80000 give
                    // 1.2 × 180000 / 1000 = 216.00. The last cell copies the stored diffPlusX flag
                    // and does not compare these two sums.
                    cellValue = new string[14]{value.kolonName,
                                              value.ustKolonName,
                                              FormatTwoDecimals(value.Ndmax/1000.0),
                                              FormatTwoDecimals(value.ustNdmax/1000.0),
                                              FormatTwoDecimals(value.Ndmin/1000.0),
                                              FormatTwoDecimals(value.ustNdmin/1000.0),
                                              FAB2015.ProjectGlobal.yesOrNo(value.is01NDACFCK),
                                              FormatTwoDecimals(value.MraPlusX/1000.0),
                                              FormatTwoDecimals(value.MrüPlusX/1000.0),
                                              FormatTwoDecimals(value.MriPlusX/1000.0),
                                              FormatTwoDecimals(value.MrjPlusX/1000.0),
                                              FormatTwoDecimals((value.MraPlusX+value.MrüPlusX)/1000.0),
                                              FormatTwoDecimals((1.2*(value.MrjPlusX+value.MriPlusX)/1000.0)),
                                              FAB2015.ProjectGlobal.yesOrNo(value.diffPlusX) };
                    dg.Rows.Add(cellValue);
                }

            }




            // The whole plus X table is added to the document in one call after the loop finishes.
            createTable(dg, document);




        }



        /// <summary>
        /// Writes the minus X strong column table. It reads the same X collection as the plus X
        /// table but takes the MinusX moment fields and the diffMinusX flag.
        /// </summary>
        public void WriteStrongColumnXMinusTable(iTextSharp.text.Document document)
        {
            if (AppResources.StringTable.GetFlag(472)) return;
            iTextSharp.text.pdf.BaseFont unicodeFont = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arial.ttf", "Cp1254", embedded: true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(unicodeFont, 8f, 0);
            // Only the direction heading is written here, so in the PDF this table sits under the
            // section heading printed by the plus X method.
            autoNewLine(document, "MINUS X DIRECTION");
            string[] hederText = new string[14] { "kolon", "UST KOLON", "N Max", "UST N Max", "N Min", "UST N Min", "Kolon 0,1Nd>=Ac*Fck/10?",
            "Kolon üst ve alt Mra toplamı", "Kolon üst ve alt Mrü toplamı", "Kolon üst ve alt Mri toplamı","Kolon üst ve alt Mrj toplamı","Kolon üst ve alt Mri+Mri toplamı","1.2(Mrj+Mri) toplamı","1.2(Mrj+Mri) tot>(Mri+Mri) tot mı" };
            System.Windows.Forms.DataGridView dg = this.createGridView(hederText);
            // The same entries as in the plus X table are listed, in the same enumeration order,
            // so the rows of the two tables match one to one by column.
            foreach (System.Collections.DictionaryEntry item in FAB2015.CCheckGucluKolonZayifKiris.hashGucluKolonXName)
            {
                bool isSure = false;
                string key = item.Key.ToString();
                FAB2015.CGucluKolonStructureX value = (FAB2015.CGucluKolonStructureX)item.Value;

                // The same null-to-empty change is made on the shared object; if the plus X method
                // already ran, the name is already empty.
                if (value.ustKolonName == null) value.ustKolonName = "";
                if (value.is01NDACFCK)
                {
                    isSure = true;

                }

                if (isSure)
                {
                    string[] cellValuexx;
                    // Axial forces are divided by 1000 as in the plus X table, and the six moment
                    // columns are printed as zero.
                    cellValuexx = new string[14]{value.kolonName,
                                              value.ustKolonName,
                                              FormatTwoDecimals(value.Ndmax/1000.0),
                                              FormatTwoDecimals(value.ustNdmax/1000.0),
                                              FormatTwoDecimals(value.Ndmin/1000.0),
                                              FormatTwoDecimals(value.ustNdmin/1000.0),
                                              FAB2015.ProjectGlobal.yesOrNo(value.is01NDACFCK),
                                              FormatTwoDecimals(0.0),
                                              FormatTwoDecimals(0.0),
                                              FormatTwoDecimals(0.0),
                                              FormatTwoDecimals(0.0),
                                              FormatTwoDecimals(0.0),
                                              FormatTwoDecimals(0.0),
                                              FAB2015.ProjectGlobal.yesOrNo(isSure) };
                    dg.Rows.Add(cellValuexx);
                }
                else
                {
                    if (value.ustKolonName == null) value.ustKolonName = "";
                    string[] cellValue;
                    // The sum column adds MraMinusX and MrüMinusX, and the next column is 1.2
                    // times the sum of MrjMinusX and MriMinusX, with both divided by 1000. The
                    // final yes or no comes from the stored diffMinusX flag.
                    cellValue = new string[14]{value.kolonName,
                                              value.ustKolonName,
                                              FormatTwoDecimals(value.Ndmax/1000.0),
                                              FormatTwoDecimals(value.ustNdmax/1000.0),
                                              FormatTwoDecimals(value.Ndmin/1000.0),
                                              FormatTwoDecimals(value.ustNdmin/1000.0),
                                              FAB2015.ProjectGlobal.yesOrNo(value.is01NDACFCK),
                                              FormatTwoDecimals(value.MraMinusX/1000.0),
                                              FormatTwoDecimals(value.MrüMinusX/1000.0),
                                              FormatTwoDecimals(value.MriMinusX/1000.0),
                                              FormatTwoDecimals(value.MrjMinusX/1000.0),
                                              FormatTwoDecimals((value.MraMinusX+value.MrüMinusX)/1000.0),
                                              FormatTwoDecimals((1.2*(value.MrjMinusX+value.MriMinusX)/1000.0)),
                                              FAB2015.ProjectGlobal.yesOrNo(value.diffMinusX) };
                    dg.Rows.Add(cellValue);
                }

            }
            // Only one grid is made here, so this call writes the single minus X table.
            createTable(dg, document);
        }

        /// <summary>
        /// Writes the plus Y strong column table from
        /// CCheckGucluKolonZayifKiris.hashGucluKolonYName, whose values must be
        /// CGucluKolonStructureY.
        /// </summary>
        public void WriteStrongColumnYTable(iTextSharp.text.Document document)
        {
            // The table is written only when flag 476 is set.
            if (!AppResources.StringTable.GetFlag(476))
            {
                return;
            }
            iTextSharp.text.pdf.BaseFont unicodeFont = iTextSharp.text.pdf.BaseFont.CreateFont("c:/windows/fonts/arial.ttf", "Cp1254", embedded: true);
            iTextSharp.text.Font font = new iTextSharp.text.Font(unicodeFont, 8f, 0);


            autoNewLine(document, "PLUS Y DIRECTION");
            string[] hederText = new string[14] { "kolon", "UST KOLON", "N Max", "UST N Max", "N Min", "UST N Min", "Kolon 0,1Nd>=Ac*Fck/10?",
            "Kolon üst ve alt Mra toplamı", "Kolon üst ve alt Mrü toplamı", "Kolon üst ve alt Mri toplamı","Kolon üst ve alt Mrj toplamı","Kolon üst ve alt Mri+Mri toplamı","1.2(Mrj+Mri) toplamı","1.2(Mrj+Mri) tot>(Mri+Mri) tot mı" };
            System.Windows.Forms.DataGridView dg = this.createGridView(hederText);
            // The Y collection is separate from the X collection, so its rows and their order do
            // not have to match the X tables.
            foreach (System.Collections.DictionaryEntry item in FAB2015.CCheckGucluKolonZayifKiris.hashGucluKolonYName)
            {
                bool isSure = false;
                string key = item.Key.ToString();
                FAB2015.CGucluKolonStructureY value = (FAB2015.CGucluKolonStructureY)item.Value;

                // The null-to-empty change on ustKolonName is written back to the object held in
                // the Y collection.
                if (value.ustKolonName == null) value.ustKolonName = "";
                if (value.is01NDACFCK)
                {
                    isSure = true;

                }

                // As in the X tables, a true is01NDACFCK replaces all six moment columns with
                // zeros and gives yes in the last cell.
                if (isSure)
                {
                    string[] cellValuexx;
                    cellValuexx = new string[14]{value.kolonName,
                                              value.ustKolonName,
                                              FormatTwoDecimals(value.Ndmax/1000.0),
                                              FormatTwoDecimals(value.ustNdmax/1000.0),
                                              FormatTwoDecimals(value.Ndmin/1000.0),
                                              FormatTwoDecimals(value.ustNdmin/1000.0),
                                              FAB2015.ProjectGlobal.yesOrNo(value.is01NDACFCK),
                                              FormatTwoDecimals(0.0),
                                              FormatTwoDecimals(0.0),
                                              FormatTwoDecimals(0.0),
                                              FormatTwoDecimals(0.0),
                                              FormatTwoDecimals(0.0),
                                              FormatTwoDecimals(0.0),
                                              FAB2015.ProjectGlobal.yesOrNo(isSure) };
                    dg.Rows.Add(cellValuexx);
                }
                else
                {
                    if (value.ustKolonName == null) value.ustKolonName = "";
                    string[] cellValue;
                    // The last cell copies the precomputed diffPlusY flag. It is not recomputed
                    // from the sums shown in the two cells before it.
                    cellValue = new string[14]{value.kolonName,
                                              value.ustKolonName,
                                              FormatTwoDecimals(value.Ndmax/1000.0),
                                              FormatTwoDecimals(value.ustNdmax/1000.0),
                                              FormatTwoDecimals(value.Ndmin/1000.0),
                                              FormatTwoDecimals(value.ustNdmin/1000.0),
                                              FAB2015.ProjectGlobal.yesOrNo(value.is01NDACFCK),
                                              FormatTwoDecimals(value.MraPlusY/1000.0),
                                              FormatTwoDecimals(value.MrüPlusY/1000.0),
                                              FormatTwoDecimals(value.MriPlusY/1000.0),
                                              FormatTwoDecimals(value.MrjPlusY/1000.0),
                                              FormatTwoDecimals((value.MraPlusY+value.MrüPlusY)/1000.0),
                                              FormatTwoDecimals((1.2*(value.MrjPlusY+value.MriPlusY)/1000.0)),
                                              FAB2015.ProjectGlobal.yesOrNo(value.diffPlusY) };
                    // The row uses the PlusY moment fields, divided by 1000, in the same column
                    // positions as the X tables.
                    dg.Rows.Add(cellValue);
                }

            }

            // This is the last table written by these methods, and it has only a direction heading
            // and no section heading of its own.
            createTable(dg, document);
        }


    }
}

/*
 * Writes the column-check sections of a PDF report into an iTextSharp Document. Each Append method
 * first reads a numeric flag from AppResources.StringTable.GetFlag to decide whether to run. It
 * then adds chapter headings with addChapterAtLeast and builds a DataGridView from a header array
 * with CreateDataGridView. It adds one string row per entry of a static keyed collection held by
 * CKusatilmisGlobal or CCheckGucluKolonZayifKiris, and hands the filled grid to
 * AddDataGridViewToDocument. Those collections must be filled by the analysis before these methods
 * are called, rows follow the collections' enumeration order, and forces and moments are divided
 * by 1000 before formatting.
 */
using System.Collections;
using System.Windows.Forms;
using BriefFiniteElementNet;
using FAB2015;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace ReportGeneration
{
    partial class ReportBuilder
    {

        /// <summary>
        /// Adds four tables, one per load direction (+X, -X, +Y, -Y), all with the same 14 column
        /// headers. Each table draws its rows from its own CKusatilmisGlobal collection, and an
        /// empty collection still yields a heading and a header-only table.
        /// </summary>
        public void AppendKusatilmisResultTables(Document MyDocument)
        {
            // When flag 9120 is set, the method returns before anything is written, so the
            // document gets none of the four sections.
            if (AppResources.StringTable.GetFlag(9120)) return;
            // The font is loaded from a fixed Windows path with CP1252 encoding and embedded. A
            // missing or unreadable file makes the call throw before any heading is added.
            BaseFont bf = BaseFont.CreateFont("c:\\windows\\fonts\\trebuc.ttf", BaseFont.CP1252, BaseFont.EMBEDDED);
            iTextSharp.text.Font fTableText = new iTextSharp.text.Font(bf, 8, iTextSharp.text.Font.NORMAL);

            addChapterAtLeast(MyDocument, "KUSAT ve DIŞ BİNALARA DİK X");
            addChapterAtLeast(MyDocument, "Dış Binalara 1,inci mod X-Yönü'nde dik");
            // The header order must match the order of the cells in each row array below, because
            // the cells are placed by position and not by name.
            string[] headerKusatilmis = { "Kolon", "Is Kusatilmis", "Ve+", "VeLimit", "Va+", "Vü+", "Vkol+", "b(mm)", "h(mm)", "As1", "As2", "bw1", "bw2", "Ve < VeLimit" };
            DataGridView dataGridView1Kusatilmis = CreateDataGridView(headerKusatilmis);
            // Each DictionaryEntry key is the column name, written via ToString, and its value
            // holds that column's results.
            foreach(DictionaryEntry var in FAB2015.CKusatilmisGlobal.hashKusatilmisPlusX)
            {
                string kolonName = var.Key.ToString();
                // The explicit cast throws InvalidCastException if the collection holds a value of
                // any other type, and that stops the whole report section.
                ProjectAnalysis.CKusatilmisKusatilmamisResults myValue = (ProjectAnalysis.CKusatilmisKusatilmamisResults) var.Value;
                // The shear values Ve, VeLimit, Va, Vu and Vkol are divided by 1000 before
                // formatting, while b, h, As1, As2, bw1 and bw2 are passed unscaled. For example,
                // Ve = 250000 is passed as 250. The last cell is computed here, not read from the
                // results: it shows yes only when Ve is strictly less than VeLimit, so equal
                // values show no.
                string[] rowStringKusatilmis =
                {
                    kolonName,ProjectGlobal.yesOrNo(myValue.isKusatilmis),FormatTwoDecimals(myValue.Ve/1000),FormatTwoDecimals(myValue.VeLimit/1000),FormatTwoDecimals(myValue.Va/1000),FormatTwoDecimals(myValue.Vu/1000),
                    FormatTwoDecimals(myValue.Vkol/1000),FormatTwoDecimals(myValue.b),FormatTwoDecimals(myValue.h),FormatTwoDecimals(myValue.As1),FormatTwoDecimals(myValue.As2),FormatTwoDecimals(myValue.bw1),
                    FormatTwoDecimals(myValue.bw2),ProjectGlobal.yesOrNo(myValue.Ve<myValue.VeLimit)
                };
                // The row has exactly 14 cells, one per header entry.
                dataGridView1Kusatilmis.Rows.Add(rowStringKusatilmis);
            }
            // The grid is only turned into document content at this point, so rows added after
            // this call would not appear.
            AddDataGridViewToDocument(dataGridView1Kusatilmis, MyDocument);
            addChapterAtLeast(MyDocument, "DIŞ BİNALARA DİK -X");
            DataGridView dataGridViewkusatilmisMinusX = CreateDataGridView(headerKusatilmis);
            // This loop repeats the +X logic against the -X collection, and the row layout must
            // stay identical to keep the shared header valid.
            foreach (DictionaryEntry var in FAB2015.CKusatilmisGlobal.hashKusatilmisMinusX)
            {
                string kolonName = var.Key.ToString();
                ProjectAnalysis.CKusatilmisKusatilmamisResults myValue = (ProjectAnalysis.CKusatilmisKusatilmamisResults)var.Value;
                string[] rowStringKusatilmis =
                {
                    kolonName,ProjectGlobal.yesOrNo(myValue.isKusatilmis),FormatTwoDecimals(myValue.Ve/1000),FormatTwoDecimals(myValue.VeLimit/1000),FormatTwoDecimals(myValue.Va/1000),FormatTwoDecimals(myValue.Vu/1000),
                    FormatTwoDecimals(myValue.Vkol/1000),FormatTwoDecimals(myValue.b),FormatTwoDecimals(myValue.h),FormatTwoDecimals(myValue.As1),FormatTwoDecimals(myValue.As2),FormatTwoDecimals(myValue.bw1),
                    FormatTwoDecimals(myValue.bw2),ProjectGlobal.yesOrNo(myValue.Ve<myValue.VeLimit)
                };
                dataGridViewkusatilmisMinusX.Rows.Add(rowStringKusatilmis);
            }
            AddDataGridViewToDocument(dataGridViewkusatilmisMinusX, MyDocument);
            addChapterAtLeast(MyDocument, "KUSAT +Y");
            DataGridView dataGridViewKusatilmisPlusY = CreateDataGridView(headerKusatilmis);
            // This is the same row layout again, filled from the +Y collection.
            foreach (DictionaryEntry var in FAB2015.CKusatilmisGlobal.hashKusatilmisPlusY)
            {
                string kolonName = var.Key.ToString();
                ProjectAnalysis.CKusatilmisKusatilmamisResults myValue = (ProjectAnalysis.CKusatilmisKusatilmamisResults)var.Value;
                string[] rowStringKusatilmis =
                {
                    kolonName,ProjectGlobal.yesOrNo(myValue.isKusatilmis),FormatTwoDecimals(myValue.Ve/1000),FormatTwoDecimals(myValue.VeLimit/1000),FormatTwoDecimals(myValue.Va/1000),FormatTwoDecimals(myValue.Vu/1000),
                    FormatTwoDecimals(myValue.Vkol/1000),FormatTwoDecimals(myValue.b),FormatTwoDecimals(myValue.h),FormatTwoDecimals(myValue.As1),FormatTwoDecimals(myValue.As2),FormatTwoDecimals(myValue.bw1),
                    FormatTwoDecimals(myValue.bw2),ProjectGlobal.yesOrNo(myValue.Ve<myValue.VeLimit)
                };
                dataGridViewKusatilmisPlusY.Rows.Add(rowStringKusatilmis);
            }
            AddDataGridViewToDocument(dataGridViewKusatilmisPlusY, MyDocument);
            addChapterAtLeast(MyDocument, "KUSAT -Y");
            DataGridView dataGridViewKusatilmisMinusY = CreateDataGridView(headerKusatilmis);
            // This is the same row layout again, filled from the -Y collection, and it completes
            // the four tables.
            foreach (DictionaryEntry var in FAB2015.CKusatilmisGlobal.hashKusatilmisMinusY)
            {
                string kolonName = var.Key.ToString();
                ProjectAnalysis.CKusatilmisKusatilmamisResults myValue = (ProjectAnalysis.CKusatilmisKusatilmamisResults)var.Value;
                string[] rowStringKusatilmis =
                {
                    kolonName,ProjectGlobal.yesOrNo(myValue.isKusatilmis),FormatTwoDecimals(myValue.Ve/1000),FormatTwoDecimals(myValue.VeLimit/1000),FormatTwoDecimals(myValue.Va/1000),FormatTwoDecimals(myValue.Vu/1000),
                    FormatTwoDecimals(myValue.Vkol/1000),FormatTwoDecimals(myValue.b),FormatTwoDecimals(myValue.h),FormatTwoDecimals(myValue.As1),FormatTwoDecimals(myValue.As2),FormatTwoDecimals(myValue.bw1),
                    FormatTwoDecimals(myValue.bw2),ProjectGlobal.yesOrNo(myValue.Ve<myValue.VeLimit)
                };
                dataGridViewKusatilmisMinusY.Rows.Add(rowStringKusatilmis);
            }
            AddDataGridViewToDocument(dataGridViewKusatilmisMinusY, MyDocument);
        }

        /// <summary>
        /// Adds the strong-column/weak-beam table for the +X direction, with one row per entry in
        /// CCheckGucluKolonZayifKiris.hashGucluKolonXName.
        /// </summary>
        public void AppendColumnXPlusReport(Document MyDocument)
        {
            // When flag 9124 is set, the method returns and adds neither the section heading nor
            // the table.
            if (AppResources.StringTable.GetFlag(9124)) return;
            iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:\\windows\\fonts\\trebuc.ttf",
                iTextSharp.text.pdf.BaseFont.CP1252, iTextSharp.text.pdf.BaseFont.EMBEDDED);
            iTextSharp.text.Font fTableText = new iTextSharp.text.Font(bf, 8, iTextSharp.text.Font.NORMAL);

            addChapterAtLeast(MyDocument, "GÜÇLÜ KOLON ZAYIF KİRİŞ KONTROLÜ");
            addChapterAtLeast(MyDocument, "GÜÇLÜ KOLON ZAYIF KİRİŞ KONTROLÜ DIŞ BİNALARA DİK (X YÖNÜ İÇİN)");
            // The table has 14 headers, and both row layouts below fill exactly 14 cells in the
            // same order.
            string[] header = { "Kolon", "Üst Kolon",
                "NDmax", "ustNDmax", "NDmin", "ustNDmin",
                "01NDACFCK",
                "MraX+", "MrüXx+", "MriX+", "MrjX+", "(MraX+ + MrüX+)", "1,2 x (MrjX+ + MriX+)",
                "Qaltj>Qustk",
            };
            DataGridView dataGridView1Plus = CreateDataGridView(header);
            // Each value must be a CGucluKolonStructureX, or the cast throws.
            foreach (DictionaryEntry var in FAB2015.CCheckGucluKolonZayifKiris.hashGucluKolonXName)
            {
                bool is01CFCKCall = false;
                var myValue = (FAB2015.CGucluKolonStructureX)var.Value;
                // A null upper-column name is replaced with an empty string on the value before
                // the cell is filled, so the row shows a blank cell.
                if (myValue.ustKolonName == null) myValue.ustKolonName = "";
                // A true is01NDACFCK selects the short row layout below.
                if (myValue.is01NDACFCK == true)
                {
                    is01CFCKCall = true;
                }

                if (is01CFCKCall)
                {
                    // In the short layout, the axial-force cells are still shown, but all six
                    // moment cells are written as 0. The last cell repeats is01CFCKCall, which is
                    // always true in this branch, so such rows always end in yes.
                    string[] rowString =
                    {
                        myValue.kolonName,myValue.ustKolonName,
                        FormatTwoDecimals(myValue.Ndmax/1000),
                        FormatTwoDecimals(myValue.ustNdmax/1000),
                        FormatTwoDecimals(myValue.Ndmin/1000),
                        FormatTwoDecimals(myValue.ustNdmin/1000),
                        ProjectGlobal.yesOrNo(myValue.is01NDACFCK),
                        FormatTwoDecimals(0),FormatTwoDecimals(0),FormatTwoDecimals(0),FormatTwoDecimals(0),
                        FormatTwoDecimals(0),FormatTwoDecimals(0) ,ProjectGlobal.yesOrNo(is01CFCKCall)
                    };
                    dataGridView1Plus.Rows.Add(rowString);
                }
                else
                {
                    if (myValue.ustKolonName == null) myValue.ustKolonName = "";
                    // The moments are divided by 1000, and the two comparison cells are derived
                    // here. With MraPlusX = 40000, MrüPlusX = 30000, MrjPlusX = 30000 and MriPlusX
                    // = 20000, the left sum cell gets 70 and the right cell gets 1.2 * 50000 /
                    // 1000 = 60. The final yes/no comes from the stored diffPlusX flag and is not
                    // recomputed from these two sums.
                    string[] rowString =
                    {
                        myValue.kolonName,
                        myValue.ustKolonName,
                        FormatTwoDecimals(myValue.Ndmax/1000),FormatTwoDecimals(myValue.ustNdmax/1000),FormatTwoDecimals(myValue.Ndmin/1000),
                        FormatTwoDecimals(myValue.ustNdmin/1000),
                        ProjectGlobal.yesOrNo(myValue.is01NDACFCK),
                        FormatTwoDecimals(myValue.MraPlusX/1000),
                        FormatTwoDecimals(myValue.MrüPlusX/1000),
                        FormatTwoDecimals(myValue.MriPlusX/1000),
                        FormatTwoDecimals(myValue.MrjPlusX/1000),
                        FormatTwoDecimals((myValue.MraPlusX + myValue.MrüPlusX)/1000),
                        FormatTwoDecimals(1.2 * (myValue.MrjPlusX + myValue.MriPlusX)/1000),
                        ProjectGlobal.yesOrNo(myValue.diffPlusX)
                    };
                    dataGridView1Plus.Rows.Add(rowString);
                }
            }
            // A single table covers all X entries, and it is added once after the loop.
            AddDataGridViewToDocument(dataGridView1Plus, MyDocument);
        }


        /// <summary>
        /// Builds the -X counterpart of the strong-column table from the same hashGucluKolonXName
        /// collection, filling the moment cells from the MinusX fields.
        /// </summary>
        public void AppendColumnXMinusReport(Document MyDocument)
        {
            // Unlike the other Append methods in this file, this one builds its section only when
            // flag 9128 returns true. When the flag is false, nothing is added.
            if (AppResources.StringTable.GetFlag(9128))
            {
                iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:\\windows\\fonts\\trebuc.ttf",
                    iTextSharp.text.pdf.BaseFont.CP1252, iTextSharp.text.pdf.BaseFont.EMBEDDED);
                iTextSharp.text.Font fTableText = new iTextSharp.text.Font(bf, 8, iTextSharp.text.Font.NORMAL);
                

                addChapterAtLeast(MyDocument, "GÜÇLÜ KOLON ZAYIF KİRİŞ KONTROLÜ DIŞ BİNALARA DİK (-X YÖNÜ İÇİN)");
                string[] header = { "Kolon", "Üst Kolon",
                    "NDmax", "ustNDmax", "NDmin", "ustNDmin",
                    "01NDACFCK",
                    "MraX+", "MrüXx+", "MriX+", "MrjX+", "(MraX+ + MrüX+)", "1,2 x (MrjX+ + MriX+)",
                    "Qaltj>Qustk",
                };
                DataGridView dataGridView1Minus = CreateDataGridView(header);
                // This loop iterates the same X collection as the +X report, so both tables have
                // the same rows and differ only in which moment fields fill them.
                foreach (DictionaryEntry var in FAB2015.CCheckGucluKolonZayifKiris.hashGucluKolonXName)
                {
                    bool is01CFCKCall = false;
                    var myValue = (FAB2015.CGucluKolonStructureX)var.Value;
                    if (myValue.ustKolonName == null) myValue.ustKolonName = "";
                    if (myValue.is01NDACFCK == true)
                    {
                        is01CFCKCall = true;
                    }

                    // A true is01NDACFCK gives the same zero-moment row as the +X table, ending in
                    // yes.
                    if (is01CFCKCall)
                    {
                        string[] rowString =
                        {
                        myValue.kolonName,myValue.ustKolonName,
                        FormatTwoDecimals(myValue.Ndmax/1000),
                        FormatTwoDecimals(myValue.ustNdmax/1000),
                        FormatTwoDecimals(myValue.Ndmin/1000),
                        FormatTwoDecimals(myValue.ustNdmin/1000),
                        ProjectGlobal.yesOrNo(myValue.is01NDACFCK),
                        FormatTwoDecimals(0),FormatTwoDecimals(0),FormatTwoDecimals(0),FormatTwoDecimals(0),
                        FormatTwoDecimals(0),FormatTwoDecimals(0) ,ProjectGlobal.yesOrNo(is01CFCKCall)
                    };
                        dataGridView1Minus.Rows.Add(rowString);
                    }
                    else
                    {
                        if (myValue.ustKolonName == null) myValue.ustKolonName = "";
                        // The moment cells use MraMinusX, MrüMinusX, MriMinusX and MrjMinusX
                        // scaled by 1/1000, with the same sum and 1.2 × sum arithmetic as the +X
                        // table. The last cell reflects the stored diffMinusX flag.
                        string[] rowString =
                        {
                        myValue.kolonName,
                        myValue.ustKolonName,
                        FormatTwoDecimals(myValue.Ndmax/1000),
                        FormatTwoDecimals(myValue.ustNdmax/1000),
                        FormatTwoDecimals(myValue.Ndmin/1000),
                        FormatTwoDecimals(myValue.ustNdmin/1000),
                        ProjectGlobal.yesOrNo(myValue.is01NDACFCK),
                        FormatTwoDecimals(myValue.MraMinusX/1000),
                        FormatTwoDecimals(myValue.MrüMinusX/1000),
                        FormatTwoDecimals(myValue.MriMinusX/1000),
                        FormatTwoDecimals(myValue.MrjMinusX/1000),
                        FormatTwoDecimals((myValue.MraMinusX + myValue.MrüMinusX)/1000),
                        FormatTwoDecimals(1.2 * (myValue.MrjMinusX + myValue.MriMinusX)/1000),
                        ProjectGlobal.yesOrNo(myValue.diffMinusX)
                    };
                        dataGridView1Minus.Rows.Add(rowString);
                    }
                }

                AddDataGridViewToDocument(dataGridView1Minus, MyDocument);
            }

        }

        /// <summary>
        /// Adds the Y-direction strong-column table from
        /// CCheckGucluKolonZayifKiris.hashGucluKolonYName, whose values must be
        /// CGucluKolonStructureY.
        /// </summary>
        public void AppendColumnYReport(Document MyDocument)
        {
            // When flag 9132 is set, the method returns before any heading or table is added.
            if (AppResources.StringTable.GetFlag(9132)) return;
            iTextSharp.text.pdf.BaseFont bf = iTextSharp.text.pdf.BaseFont.CreateFont("c:\\windows\\fonts\\trebuc.ttf",
                iTextSharp.text.pdf.BaseFont.CP1252, iTextSharp.text.pdf.BaseFont.EMBEDDED);
            iTextSharp.text.Font fTableText = new iTextSharp.text.Font(bf, 8, iTextSharp.text.Font.NORMAL);

            addChapterAtLeast(MyDocument, "GÜÇLÜ KOLON ZAYIF KİRİŞ KONTROLÜ DIŞ BİNALARA DİK (Y YÖNÜ İÇİN)");
            string[] header = { "Kolon", "Üst Kolon",
                "NDmax", "ustNDmax", "NDmin", "ustNDmin",
                "01NDACFCK",
                "MraY+", "MrüY+", "MriY+", "MrjY+", "(MraY+ + MrüY+)", "1,2 x (MrjY+ + MriY+)",
                "Qaltj>Qustk",
            };

            DataGridView dataGridView1Plus = CreateDataGridView(header);

            // Each entry produces one row, and an empty collection leaves only the header row in
            // the table.
            foreach(DictionaryEntry var in FAB2015.CCheckGucluKolonZayifKiris.hashGucluKolonYName)
            {
                bool is01CFCKCall = false;
                var myValue = (FAB2015.CGucluKolonStructureY)var.Value;
                if (myValue.ustKolonName == null) myValue.ustKolonName = "";
                if (myValue.is01NDACFCK == true)
                {
                    is01CFCKCall = true;
                }

                // As in the X tables, a true is01NDACFCK replaces all moment cells with 0 and
                // forces the final cell to yes.
                if (is01CFCKCall)
                {
                    string[] rowString =
                    {
                        myValue.kolonName,myValue.ustKolonName,
                        FormatTwoDecimals(myValue.Ndmax/1000),
                        FormatTwoDecimals(myValue.ustNdmax/1000),
                        FormatTwoDecimals(myValue.Ndmin/1000),
                        FormatTwoDecimals(myValue.ustNdmin/1000),
                        ProjectGlobal.yesOrNo(myValue.is01NDACFCK),
                        FormatTwoDecimals(0),FormatTwoDecimals(0),FormatTwoDecimals(0),FormatTwoDecimals(0),
                        FormatTwoDecimals(0),FormatTwoDecimals(0) ,ProjectGlobal.yesOrNo(is01CFCKCall)
                    };
                    dataGridView1Plus.Rows.Add(rowString);
                }
                else
                {
                    if (myValue.ustKolonName == null) myValue.ustKolonName = "";
                    // The moment cells and the result column come from the PlusY fields and
                    // diffPlusY. For example, MrjPlusY = 50000 and MriPlusY = 25000 give 1.2 *
                    // 75000 / 1000 = 90.00.
                    string[] rowString =
                    {
                        myValue.kolonName,
                        myValue.ustKolonName,
                        FormatTwoDecimals(myValue.Ndmax/1000),
                        FormatTwoDecimals(myValue.ustNdmax/1000),
                        FormatTwoDecimals(myValue.Ndmin/1000),
                        FormatTwoDecimals(myValue.ustNdmin/1000),
                        ProjectGlobal.yesOrNo(myValue.is01NDACFCK),
                        FormatTwoDecimals(myValue.MraPlusY/1000),
                        FormatTwoDecimals(myValue.MrüPlusY/1000),
                        FormatTwoDecimals(myValue.MriPlusY/1000),
                        FormatTwoDecimals(myValue.MrjPlusY/1000),
                        FormatTwoDecimals((myValue.MraPlusY + myValue.MrüPlusY)/1000),
                        FormatTwoDecimals(1.2 * (myValue.MrjPlusY + myValue.MriPlusY)/1000),
                        ProjectGlobal.yesOrNo(myValue.diffPlusY)
                    };
                    dataGridView1Plus.Rows.Add(rowString);
                }
            }

            AddDataGridViewToDocument(dataGridView1Plus, MyDocument);
        }

        /// <summary>
        /// Builds a Turkish label that describes the column lying between two frame elements, for
        /// example for use in report text.
        /// </summary>
        public string FormatElementPairLabel(FrameElement2Node tmp, FrameElement2Node tmpBot)
        {
            // The label joins each element's Label with the value that ProjectGlobal.getUserLabel
            // returns for it, with the top element first and the bottom element second. Neither
            // argument may be null, since Label is read from both.
            return tmp.Label + ". Eleman" + ProjectGlobal.getUserLabel(tmp.Label) + " ile " + tmpBot.Label + ". Eleman" + ProjectGlobal.getUserLabel(tmpBot.Label) + "arası kolon";
        }
    }
}

/*
 * Loads a saved project file into the form's shared project state and rebuilds its finite-element
 * model from it. It also moves the spacing grids back and forth between the form's three
 * DataGridViews and the project's coordinate lists. deserializeData deserializes one saved object,
 * puts defaults in place of null or zero fields, and copies the values into static holders:
 * ProjectGlobal through this alias, CPerformanceGlobal, CElemanSteelClasses, CRebarDiaList and
 * CCatiDiyafram. It then calls fillSpacingGrids to show the spacings and applySpacingGrids to read
 * them back into grid lists and grid points. After that it re-adds the saved elements, walls,
 * slabs and trusses through the form's add methods into a fresh model, and sets the name counters
 * to one past the largest number found in the loaded labels. The grids must be filled before they
 * are applied, and the model must be replaced before any element is re-added.
 */
using ProjectGlobalTTPLAKKonsol = FAB2015.ProjectGlobal;
using BriefFiniteElementNet;
using BriefFiniteElementNet.Elements;
using FAB2015;
using FAB2015.elements;
using ProjectAnalysis;
using ProjectAnalysis.catidiyafram;
using ProjectAnalysis.elements;
using ProjectAnalysis.main;
using ProjectAnalysis.materials;
using ProjectAnalysis.mesh;
using ProjectAnalysis.performance;
using ProjectAnalysis.performance.nonlineerperformans;
using ProjectAnalysis.rebar;
using MathNet.Numerics.LinearAlgebra.Double;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace FAB2015
{
    /// <summary>
    /// Defines the <see cref="TTPLAKKONSOL" />.
    /// </summary>
    public partial class TTPLAKKONSOL : Syncfusion.Windows.Forms.Tools.RibbonForm
    {
        /// <summary>
        /// Shows a project's spacings in the three spacing grids (a column per spacing after the
        /// base, a truss line marked "İ"); the loader and a new project call it.
        /// </summary>
        public void fillSpacingGrids(List<string> listDX, List<string> listDY, List<string> listDZ)
        {
            //gridview clear!
            dataGridView1.Columns.Clear();
            // All three grids lose their columns first, so nothing from the previously shown
            // project survives and the column indexes below start again from zero.
            dataGridView2.Columns.Clear();
            dataGridView3.Columns.Clear();

            // Column 0 is a label column with an empty name and header. Spacings always start at
            // column 1, which is why applySpacingGrids starts its loops at index 1.
            dataGridView1.Columns.Add("", "");
            dataGridView2.Columns.Add("", "");
            dataGridView3.Columns.Add("", "");


            // Row 0 is the only data row, and each spacing becomes one more column in it, so n
            // spacings give n+1 columns. Example: listDX ["6", "8-İ"] gives columns "", "1" and
            // "2", with 6 and 8-İ in cells 1 and 2.
            dataGridView1.Rows.Add();
            //listDX
            for (int i = 0; i < listDX.Count; i++)
            {
                // The column's name and header are both the 1-based spacing index. Cell i+1 of row
                // 0 exists only once this Add has run, so the two lines must stay in this order.
                dataGridView1.Columns.Add((i + 1).ToString(), (i + 1).ToString());
                dataGridView1.Rows[0].Cells[i + 1].Value = listDX[i];
            }
            //listDY
            dataGridView2.Rows.Add();
            // The Y grid is built the same way: one row, then one column per entry, with the value
            // written into the new cell.
            for (int i = 0; i < listDY.Count; i++)
            {
                dataGridView2.Columns.Add((i + 1).ToString(), (i + 1).ToString());
                dataGridView2.Rows[0].Cells[i + 1].Value = listDY[i];
            }
            //listDZ
            dataGridView3.Rows.Add();
            // The Z grid follows the same pattern. An empty list leaves only the label column, and
            // applySpacingGrids then reads no spacing from that grid.
            for (int i = 0; i < listDZ.Count; i++)
            {
                dataGridView3.Columns.Add((i + 1).ToString(), (i + 1).ToString());
                dataGridView3.Rows[0].Cells[i + 1].Value = listDZ[i];
            }

            // The label cell is written last, after every column exists. All three grids get the
            // same fixed text in cell 0, and applySpacingGrids never reads it because its loops
            // begin at column 1.
            dataGridView1.Rows[0].Cells[0].Value = "ARALIK X";
            dataGridView2.Rows[0].Cells[0].Value = "ARALIK X";
            dataGridView3.Rows[0].Cells[0].Value = "ARALIK X";
        }

        /// <summary>
        /// Reads the spacing grids into the project's grid (listDX, listDXMakas, listDY, listDZ,
        /// each from 0), its grid points and axis counts; the loader, a new project and an edit of
        /// the grids call it. False when a spacing reads as NaN.
        /// </summary>
        public bool applySpacingGrids()
        {
            // setcolnames runs before any list is cleared or any cell is read.
            setcolnames();
            // The lists are cleared in place rather than replaced. Any other code holding these
            // list objects therefore sees the new contents.
            ProjectGlobalTTPLAKKonsol.listDX.Clear(); ProjectGlobalTTPLAKKonsol.listDXMakas.Clear(); ProjectGlobalTTPLAKKonsol.listDY.Clear();
            ProjectGlobalTTPLAKKonsol.listDZ.Clear(); ProjectGlobalTTPLAKKonsol.listGridPointXYZ.Clear();
            ProjectGlobalTTPLAKKonsol.listDXMakas.Add(0);
            ProjectGlobalTTPLAKKonsol.listDX.Add(0);
            // total is the running X coordinate: the sum of every X spacing read so far, so after
            // each cell it equals the position of that cell's grid line.
            double total = 0;
            for (int i = 1; i < dataGridView1.ColumnCount; i++)
            {
                // A null cell is skipped without adding anything. listDX gets no entry for it, and
                // the following spacings move up one index in the list instead of leaving a
                // zero-width gap.
                if (dataGridView1.Rows[0].Cells[i].Value != null)
                {
                    string spans = dataGridView1.Rows[0].Cells[i].Value.ToString();
                    // Only the text before the first '-' is treated as the number; anything after
                    // it is a tag such as the "İ" tested below. Example: "8-İ" gives "8" and "6"
                    // gives "6".
                    string tryanalyze = spans.Split('-')[0];
                    if (Double.IsNaN(Convert.ToDouble(tryanalyze)))
                    {
                        return false;
                    }
                    // The same leading part of the cell is parsed again here for the list and once
                    // more for the running total, so both always use the same number.
                    double span = Convert.ToDouble(dataGridView1.Rows[0].Cells[i].Value.ToString().Split('-')[0]);
                    ProjectGlobalTTPLAKKonsol.listDX.Add(span);
                    total = total + Convert.ToDouble(dataGridView1.Rows[0].Cells[i].Value.ToString().Split('-')[0]);
                    // A cell whose text contains "İ" marks the grid line at its far end: the
                    // running total after adding its spacing goes into listDXMakas. Example: cells
                    // "6", "8-İ" and "6" give listDX [0, 6, 8, 6] and listDXMakas [0, 14].
                    if (dataGridView1.Rows[0].Cells[i].Value.ToString().Contains("İ"))
                    {
                        ProjectGlobalTTPLAKKonsol.listDXMakas.Add(total);
                    }
                }
            }
            ProjectGlobalTTPLAKKonsol.listDY.Add(0);
            for (int i = 1; i < dataGridView2.ColumnCount; i++)
            {
                if (dataGridView2.Rows[0].Cells[i].Value != null)
                {
                    ProjectGlobalTTPLAKKonsol.listDY.Add(Convert.ToDouble(dataGridView2.Rows[0].Cells[i].Value.ToString()));
                }
            }
            // Z spacings follow the same rule as Y: whole cell text, null cells skipped, and a
            // leading 0 so the first level is at Z=0.
            ProjectGlobalTTPLAKKonsol.listDZ.Add(0);
            for (int i = 1; i < dataGridView3.ColumnCount; i++)
            {
                if (dataGridView3.Rows[0].Cells[i].Value != null)
                {
                    ProjectGlobalTTPLAKKonsol.listDZ.Add(Convert.ToDouble(dataGridView3.Rows[0].Cells[i].Value.ToString()));
                }
            }

            // Coordinates are summed up as the loops run rather than looked up. Each loop adds its
            // own spacing before use, and the inner sums are reset after their loop so every row
            // starts again from 0.
            double distanceX = 0; double distanceY = 0; double distanceZ = 0;

            // Points come out Z first, then Y, then X, so the point for indexes (ix, iy, iz) sits
            // at position (iz*countY + iy)*countX + ix. Example: DX [0, 6, 8], DY [0, 5] and DZ
            // [0, 7] give 12 points, with X values 0, 6 and 14 in each row.
            for (int k = 0; k < ProjectGlobalTTPLAKKonsol.listDZ.Count(); k++)
            {
                // Because listDZ[0] is 0, level k lies at the sum of the first k+1 entries. With
                // DZ [0, 7] the levels are at 0 and 7.
                distanceZ = distanceZ + ProjectGlobalTTPLAKKonsol.listDZ[k];

                for (int i = 0; i < ProjectGlobalTTPLAKKonsol.listDY.Count(); i++)
                {
                    distanceY = distanceY + ProjectGlobalTTPLAKKonsol.listDY[i];

                    for (int j = 0; j < ProjectGlobalTTPLAKKonsol.listDX.Count(); j++)
                    {
                        // nodeHasFloor is called before distanceX moves on. It therefore gets the
                        // X of the preceding line while the point is built at the new X; for j = 0
                        // both are the row start, because listDX[0] is 0.
                        bool _existFloor = nodeHasFloor(distanceX, distanceY, distanceZ);
                        distanceX = distanceX + ProjectGlobalTTPLAKKonsol.listDX[j];

                        GridPointXYZ p = new GridPointXYZ(distanceX, distanceY, distanceZ, _existFloor);
                        ProjectGlobalTTPLAKKonsol.listGridPointXYZ.Add(p);
                    }
                    // This reset sits inside the Y loop, so each X row restarts at 0. distanceY is
                    // reset only after its own loop ends, ready for the next level.
                    distanceX = 0;
                }
                distanceY = 0;
            }


            // These counts are the grids' ColumnCount, which includes the label column: three
            // spacings give 4.
            ProjectGlobalTTPLAKKonsol.aralıkNameX = dataGridView1.ColumnCount;
            ProjectGlobalTTPLAKKonsol.aralıkNameY = dataGridView2.ColumnCount;
            ProjectGlobalTTPLAKKonsol.aralıkNameZ = dataGridView3.ColumnCount;
            // Reaching this line means the grid lists and listGridPointXYZ have all been rebuilt
            // from the current grid contents.
            return true;
        }

        /// <summary>
        /// The deserializeData.
        /// </summary>
        /// <param name="fileName">The fileName<see cref="string"/>.</param>
        public void deserializeData(string fileName)
        {
            // When this flag is false the method returns at once, without opening the file or
            // changing any state.
            if (FAB2019_ANALIZ_PROGRAMI.Module_KNLM.KNLM_AKTIF)
            {
                // The lists are cleared before the file is even opened. An exception while opening
                // or deserializing therefore leaves the project in whatever state clearAllLists
                // produced.
                ProjectGlobalTTPLAKKonsol.clearAllLists();
                // The using block closes the stream on every exit: normal completion, the early
                // return after a failed grid read, and any exception thrown inside.
                using (Stream stream = File.OpenRead(fileName))
                {
                    // Assigning Binder makes BinaryFormatter ask FemNetSerializationBinderFAB
                    // which type to create for each serialized type name in the stream.
                    BinaryFormatter binaryFormatter = new BinaryFormatter
                    {
                        Binder = new FemNetSerializationBinderFAB()
                    };

                    // The root object must be a MyDataTTPKONSOL, otherwise the cast throws
                    // InvalidCastException. Every later step reads from this single object.
                    ProjectAnalysis.main.MyDataTTPKONSOL myData = (ProjectAnalysis.main.MyDataTTPKONSOL)binaryFormatter.Deserialize(stream);
                    // Null tables are replaced with empty Hashtables here, right after reading, so
                    // the copies made further down never hand a null to the project.
                    if (myData.hashJointRestraints == null)
                    {
                        myData.hashJointRestraints = new Hashtable();
                    }
                    if (myData.hashElementParabolicProfiles == null) { myData.hashElementParabolicProfiles = new System.Collections.Hashtable(); }


                    // Throughout the load a numeric field holding 0 counts as unset and gets a
                    // default, so a saved 0 can never survive a load. Here the coefficient becomes
                    // 1.
                    CPerformanceGlobal.BilgiDuzeyKatsayısı = myData.BilgiDuzeyKatsayısı;
                    if (CPerformanceGlobal.BilgiDuzeyKatsayısı == 0) CPerformanceGlobal.BilgiDuzeyKatsayısı = 1;


                    CPerformanceGlobal.hedefPerformansDuzeyi = myData.hedefPerformansDuzeyi;
                    // String fields follow the same pattern: null is replaced with a fixed default
                    // text, here "Yüksek Seviye(4b)".
                    if (CPerformanceGlobal.hedefPerformansDuzeyi == null) CPerformanceGlobal.hedefPerformansDuzeyi = "Yüksek Seviye(4b)";


                    // Both hinge lists are assigned first and replaced with empty lists only when
                    // they came back null, so a saved empty list is kept as it is.
                    CPerformanceGlobal.springHingeList = myData.springHingeList;
                    CPerformanceGlobal.manderHingeList = myData.manderHingeList;
                    if (CPerformanceGlobal.springHingeList == null) CPerformanceGlobal.springHingeList = new List<CSpringHingeInfo>();
                    if (CPerformanceGlobal.manderHingeList == null) CPerformanceGlobal.manderHingeList = new List<CManderHingeInfo>();

                    // The grids are filled now from the saved string lists. The numeric grid lists
                    // and points are rebuilt from these cells only later, when applySpacingGrids
                    // runs after the settings below.
                    fillSpacingGrids(myData.listDX, myData.listDY, myData.listDZ);

                    // Each of the thirteen steel-class slots keeps the saved object when there is
                    // one, and otherwise gets its own new CSteelB420C instance.
                    if (myData.colonBoyunaClass != null)
                        CElemanSteelClasses.colonBoyunaClass = myData.colonBoyunaClass;
                    else
                        CElemanSteelClasses.colonBoyunaClass = new CSteelB420C();
                    if (myData.colonEtriyeClass != null)
                        CElemanSteelClasses.colonEtriyeClass = myData.colonEtriyeClass;
                    else
                        CElemanSteelClasses.colonEtriyeClass = new CSteelB420C();
                    if (myData.temelClass != null)
                        CElemanSteelClasses.temelClass = myData.temelClass;
                    else
                        CElemanSteelClasses.temelClass = new CSteelB420C();
                    if (myData.askBoyunaClass != null)
                        CElemanSteelClasses.askBoyunaClass = myData.askBoyunaClass;
                    else
                        CElemanSteelClasses.askBoyunaClass = new CSteelB420C();
                    if (myData.askEtriyeClass != null)
                        CElemanSteelClasses.askEtriyeClass = myData.askEtriyeClass;
                    else
                        CElemanSteelClasses.askEtriyeClass = new CSteelB420C();
                    if (myData.ttpBoyunaClass != null)
                        CElemanSteelClasses.ttpBoyunaClass = myData.ttpBoyunaClass;
                    else
                        CElemanSteelClasses.ttpBoyunaClass = new CSteelB420C();
                    if (myData.ttpEtriyeClass != null)
                        CElemanSteelClasses.ttpEtriyeClass = myData.ttpEtriyeClass;
                    else
                        CElemanSteelClasses.ttpEtriyeClass = new CSteelB420C();
                    if (myData.kirisBoyunaClass != null)
                        CElemanSteelClasses.kirisBoyunaClass = myData.kirisBoyunaClass;
                    else
                        CElemanSteelClasses.kirisBoyunaClass = new CSteelB420C();
                    if (myData.kirisEtriyeClass != null)
                        CElemanSteelClasses.kirisEtriyeClass = myData.kirisEtriyeClass;
                    else
                        CElemanSteelClasses.kirisEtriyeClass = new CSteelB420C();
                    if (myData.olukBoyunaClass != null)
                        CElemanSteelClasses.olukBoyunaClass = myData.olukBoyunaClass;
                    else
                        CElemanSteelClasses.olukBoyunaClass = new CSteelB420C();
                    if (myData.olukEtriyeClass != null)
                        CElemanSteelClasses.olukEtriyeClass = myData.olukEtriyeClass;
                    else
                        CElemanSteelClasses.olukEtriyeClass = new CSteelB420C();
                    if (myData.mksBoyunaClass != null)
                        CElemanSteelClasses.mksBoyunaClass = myData.mksBoyunaClass;
                    else
                        CElemanSteelClasses.mksBoyunaClass = new CSteelB420C();
                    if (myData.mksEtriyeClass != null)
                        CElemanSteelClasses.mksEtriyeClass = myData.mksEtriyeClass;
                    else
                        CElemanSteelClasses.mksEtriyeClass = new CSteelB420C();
                    // The saved thickness is assigned first and overwritten with 15 only when it
                    // is zero.
                    CElemanSteelClasses.plakaKalinligi = myData.plakaKalinligi;
                    if (myData.plakaKalinligi == 0)
                        CElemanSteelClasses.plakaKalinligi = 15;

                    // Rebar diameters follow the zero-means-unset rule. diaMakasEtriyeSoCap,
                    // diaMakasEtriyeSkCap and diaKolonEtriyeCap default to 8, diaFoundationAlt to
                    // 14 and diaFoundationUst to 12.
                    if (myData.diaMakasEtriyeSoCap != 0)
                        CRebarDiaList.diaMakasEtriyeSoCap = myData.diaMakasEtriyeSoCap;
                    else
                        CRebarDiaList.diaMakasEtriyeSoCap = 8;
                    if (myData.diaMakasEtriyeSkCap != 0)
                        CRebarDiaList.diaMakasEtriyeSkCap = myData.diaMakasEtriyeSkCap;
                    else
                        CRebarDiaList.diaMakasEtriyeSkCap = 8;


                    if (myData.diaFoundationAlt != 0)
                        CRebarDiaList.diaFoundationAlt = myData.diaFoundationAlt;
                    else
                        CRebarDiaList.diaFoundationAlt = 14;


                    if (myData.diaFoundationUst != 0)
                        CRebarDiaList.diaFoundationUst = myData.diaFoundationUst;
                    else
                        CRebarDiaList.diaFoundationUst = 12;


                    if (myData.diaKolonEtriyeCap != 0)
                        CRebarDiaList.diaKolonEtriyeCap = myData.diaKolonEtriyeCap;
                    else
                        CRebarDiaList.diaKolonEtriyeCap = 8;

                    // These defaults are written into myData itself before being copied, so the
                    // project never receives a null for isBodrumluBina or isSocketedFoundation.
                    if (myData.isBodrumluBina == null)
                        myData.isBodrumluBina = "Hayır";

                    if (myData.isSocketedFoundation == null)
                        myData.isSocketedFoundation = "Evet";

                    ProjectGlobalTTPLAKKonsol.isSocketedFoundation = myData.isSocketedFoundation;

                    // RUst defaults to 3 when the saved value is zero. The default is applied to
                    // myData before the copy.
                    if (myData.RUst == 0)
                        myData.RUst = 3;



                    ProjectGlobalTTPLAKKonsol.RUst = myData.RUst;


                    // hashJointRestraints is never null by this point, because it was defaulted
                    // right after deserialization.
                    ProjectGlobalTTPLAKKonsol.hashJointRestraints = myData.hashJointRestraints;
                    ProjectGlobalTTPLAKKonsol.ZBodrumKatlarinToplamYuksekligi = myData.ZBodrumKatlarinToplamYuksekligi;

                    ProjectGlobalTTPLAKKonsol.isBodrumluBina = myData.isBodrumluBina;
                    // listFloor and listVincler are taken exactly as saved. The triangle lists, by
                    // contrast, are swapped for empty lists when null, because the slab loops
                    // below iterate them.
                    ProjectGlobalTTPLAKKonsol.listFloor = myData.listFloor;
                    ProjectGlobalTTPLAKKonsol.listTriangleFloor = myData.listTriangleFloor;
                    if (ProjectGlobalTTPLAKKonsol.listTriangleFloor == null)
                        ProjectGlobalTTPLAKKonsol.listTriangleFloor = new List<CTriangleFloor>();
                    ProjectGlobalTTPLAKKonsol.listTriangleCati = myData.listTriangleCati;
                    if (ProjectGlobalTTPLAKKonsol.listTriangleCati == null)
                        ProjectGlobalTTPLAKKonsol.listTriangleCati = new List<CTriangleFloor>();
                    ProjectGlobalTTPLAKKonsol.listVincler = myData.listVincler;
                    ProjectGlobalTTPLAKKonsol.hashKolonb = myData.hashKolonb;

                    // Performance results are assigned here, and again after the model rebuild
                    // from the same field, both times with an empty Hashtable in place of null.
                    CPerformanceGlobal.hashKolonKirisPerformans = myData.hashKolonKirisPerformans;
                    if (CPerformanceGlobal.hashKolonKirisPerformans == null) { CPerformanceGlobal.hashKolonKirisPerformans = new Hashtable(); }


                    ProjectGlobalTTPLAKKonsol.boylamX = myData.boylamX;
                    ProjectGlobalTTPLAKKonsol.enlemY = myData.enlemY;

                    // Saved field names do not always match the project names: kaplama fills
                    // döşemekaplama, zem fills qt, and BuildingImportanceFactor fills I.
                    ProjectGlobalTTPLAKKonsol.döşemekaplama = myData.kaplama;
                    ProjectGlobalTTPLAKKonsol.CKirişSınıfı = myData.CKirişSınıfı;
                    ProjectGlobalTTPLAKKonsol.COGKirişSınıfı = myData.COGKirişSınıfı;
                    ProjectGlobalTTPLAKKonsol.CKolonSınıfı = myData.CKolonSınıfı;
                    ProjectGlobalTTPLAKKonsol.CÖGAşıkSınıfı = myData.CÖGAşıkSınıfı;
                    ProjectGlobalTTPLAKKonsol.CBTAşıkSınıfı = myData.CBTAşıkSınıfı;
                    ProjectGlobalTTPLAKKonsol.CÖGMakasSınıfı = myData.CÖGMakasSınıfı;
                    ProjectGlobalTTPLAKKonsol.CBTMakasSınıfı = myData.CBTMakasSınıfı;
                    ProjectGlobalTTPLAKKonsol.CÖGTTPlakSınıfı = myData.CÖGTTPlakSınıfı;
                    ProjectGlobalTTPLAKKonsol.CBTTTPlakSınıfı = myData.CBTTTPlakSınıfı;
                    ProjectGlobalTTPLAKKonsol.COlukSınıfı = myData.COlukSınıfı;
                    ProjectGlobalTTPLAKKonsol.COGOlukSınıfı = myData.COGOlukSınıfı;
                    ProjectGlobalTTPLAKKonsol.CToppingSınıfı = myData.CToppingSınıfı;
                    ProjectGlobalTTPLAKKonsol.CTemelSınıfı = myData.CTemelSınıfı;

                    ProjectGlobalTTPLAKKonsol.useRoofDiyafram = myData.useRoofDiyafram;
                    ProjectGlobalTTPLAKKonsol.catiKaplamaThickness = myData.catiKaplamaThickness;

                    // The three roof diaphragm values default to 4, 4 and 255 when zero. The
                    // defaults are written into myData before the CCatiDiyafram statics are set
                    // from it.
                    if (myData.trifonSayısıByMetre == 0)
                        myData.trifonSayısıByMetre = 4;
                    if (myData.trifonvidacap == 0)
                        myData.trifonvidacap = 4;
                    if (myData.fy == 0)
                        myData.fy = 255;


                    CCatiDiyafram.trifonSayısıByMetre = myData.trifonSayısıByMetre;
                    CCatiDiyafram.trifonvidacap = myData.trifonvidacap;
                    CCatiDiyafram.fy = myData.fy;

                    // kMaxMafsallı defaults to 2 when zero. fpk, on the next assignment, is taken
                    // as saved even when it is zero.
                    ProjectGlobalTTPLAKKonsol.kMaxMafsallı = myData.kMaxMafsallı;
                    if (ProjectGlobalTTPLAKKonsol.kMaxMafsallı == 0)
                        ProjectGlobalTTPLAKKonsol.kMaxMafsallı = 2;



                    ProjectGlobalTTPLAKKonsol.fpk = myData.fpk;

                    // A null soketTipi becomes "S Tipi".
                    ProjectGlobalTTPLAKKonsol.soketTipi = myData.soketTipi;
                    if (ProjectGlobalTTPLAKKonsol.soketTipi == null)
                        ProjectGlobalTTPLAKKonsol.soketTipi = "S Tipi";

                    ProjectGlobalTTPLAKKonsol.zeminSınıfı = myData.zeminSınıfı;
                    ProjectGlobalTTPLAKKonsol.qt = myData.zem;
                    ProjectGlobalTTPLAKKonsol.yatakKatsayısı = myData.yatakKatsayısı;
                    ProjectGlobalTTPLAKKonsol.karYükü = myData.karYükü;
                    ProjectGlobalTTPLAKKonsol.catıKaplamaYükü = myData.catıKaplamaYükü;
                    ProjectGlobalTTPLAKKonsol.catıTesisatYükü = myData.catıTesisatYükü;
                    ProjectGlobalTTPLAKKonsol.catıEgim = myData.catıEgim;
                    ProjectGlobalTTPLAKKonsol.aşıkAralıgı = myData.aşıkAralıgı;
                    ProjectGlobalTTPLAKKonsol.I = myData.BuildingImportanceFactor;



                    // Foundation and soil settings are copied as saved, with no default for zero
                    // or null.
                    ProjectGlobalTTPLAKKonsol.zemintabliye = myData.zemintabliye;
                    ProjectGlobalTTPLAKKonsol.n = myData.n;
                    ProjectGlobalTTPLAKKonsol.temelboyut = myData.temelboyut;
                    ProjectGlobalTTPLAKKonsol.bağkirişiboyut = myData.bağkirişiboyut;
                    ProjectGlobalTTPLAKKonsol.temelderinligi = myData.temelderinligi;



                    ProjectGlobalTTPLAKKonsol.projeSpecs = myData.projeSpecs;
                    ProjectGlobalTTPLAKKonsol.topping = myData.topping;
                    // Both perde altı foundation lists become empty lists when null.
                    ProjectGlobalTTPLAKKonsol.listDuvarPerdeAltıX = myData.listDuvarPerdeAltıX;
                    if (ProjectGlobalTTPLAKKonsol.listDuvarPerdeAltıX == null)
                        ProjectGlobalTTPLAKKonsol.listDuvarPerdeAltıX =
                            new List<Element_DuvarPerdeAltıTemelX>();
                    ProjectGlobalTTPLAKKonsol.listDuvarPerdeAltıY = myData.listDuvarPerdeAltıY;
                    if (ProjectGlobalTTPLAKKonsol.listDuvarPerdeAltıY == null)
                        ProjectGlobalTTPLAKKonsol.listDuvarPerdeAltıY =
                            new List<Element_DuvarPerdeAltıTemelY>();

                    ProjectGlobalTTPLAKKonsol.duvarBirimKütle = myData.duvarBirimKütle;
                    ProjectGlobalTTPLAKKonsol.duvarEni = myData.duvarEni;
                    ProjectGlobalTTPLAKKonsol.rijitlikKirisiWidth = myData.rijitlikKirisiWidth;
                    ProjectGlobalTTPLAKKonsol.listFener = myData.listFener;
                    ProjectGlobalTTPLAKKonsol.mahyaAsikMesafe = myData.mahyaAsikMesafe;
                    // listFener gets its empty-list default after mahyaAsikMesafe is copied; the
                    // two assignments do not depend on each other.
                    if (ProjectGlobalTTPLAKKonsol.listFener == null)
                    {
                        ProjectGlobalTTPLAKKonsol.listFener = new List<Element_Fener>();
                    }
                    ProjectGlobalTTPLAKKonsol.rijitlikKirisiHeight = myData.rijitlikKirisiHeight;


                    ProjectGlobalTTPLAKKonsol.use09GTemel = myData.use09GTemel;
                    ProjectGlobalTTPLAKKonsol.useNegativeTemelCheck = myData.useNegativeTemelCheck;


                    ProjectGlobalTTPLAKKonsol.otomatikKayıtYapsın = myData.otomatikKayıtYapsın;



                    // The 3D viewport is emptied and node numbering restarts at 1 before any grid
                    // point or element is added, so every re-added element gets fresh node
                    // numbers.
                    MainViewport.Children.Clear();
                    ProjectGlobalTTPLAKKonsol.nodeNumber = 1;


                    // applySpacingGrids reads the grids filled above. If it returns false the load
                    // stops here: the settings above stay applied, but no element, wall, slab or
                    // truss is added and no name counter is stored.
                    if (!applySpacingGrids()) return;

                    // Each local counter tracks the largest number found in one label family. They
                    // start at 1, and colName2 at 50000, so a family with no elements ends at 2
                    // (or 50001) after the +1 applied at the end.
                    int beamNameTTP = 1; int colName = 1; int olukName = 1; int sundurmaName = 1;
                    int beamName = 1; int beamNameI = 1; int beamNameBDK = 1; int beamNameIM = 1;
                    int colName2 = 50000; int beamNamet = 1; int beamNameVinc = 1;
                    int beamNameIndependentKiris = 1;


                    // rigid picks one connection scheme by exact label text. Each branch writes
                    // all nine flags, sets RMafsallı to 3, and sets RRigid to 7 for the three
                    // MAB_1 schemes, 4 for the last scheme and 5 otherwise. A non-null text that
                    // matches no label changes none of these values.
                    if (myData.rigid != null)
                    {
                        if (myData.rigid.Equals("Sadece Dişi Kolonlara Mafsallı"))
                        {
                            // In this scheme only isArakatMafsallıConnection ends true; the other
                            // eight flags are false and RRigid is 5.
                            ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection = true;
                            ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection = false;

                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 = false;

                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 = false;

                            ProjectGlobalTTPLAKKonsol.isBagımsızTemel = false;
                            ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                            ProjectGlobalTTPLAKKonsol.RRigid = 5;
                        }
                        else if (myData.rigid.Equals("Sadece Dişi Kolonlara Rijit(MAB_3)"))
                        {
                            ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection = false;

                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 = true;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 = false;

                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 = false;

                            ProjectGlobalTTPLAKKonsol.isBagımsızTemel = false;
                            ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                            ProjectGlobalTTPLAKKonsol.RRigid = 5;
                        }
                        else if (myData.rigid.Equals("Sadece Dişi Kolonlara Rijit(MAB_1)"))
                        {
                            ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 = false;

                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 = true;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 = false;

                            ProjectGlobalTTPLAKKonsol.isBagımsızTemel = false;
                            ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                            ProjectGlobalTTPLAKKonsol.RRigid = 7;
                        }
                        else if (myData.rigid.Equals("Bütün Kolonlara Rijit(MAB_3)"))
                        {

                            ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 = false;

                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 = true;
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1 = false;

                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 = false;


                            ProjectGlobalTTPLAKKonsol.isBagımsızTemel = false;
                            ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                            ProjectGlobalTTPLAKKonsol.RRigid = 5;
                        }
                        else if (myData.rigid.Equals("Bütün Kolonlara Rijit(MAB_1)"))
                        {

                            ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 = false;

                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 = true;

                            ProjectGlobalTTPLAKKonsol.isBagımsızTemel = false;
                            ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                            ProjectGlobalTTPLAKKonsol.RRigid = 7;

                        }
                        else if (myData.rigid.Equals("Tüm Bağlantı Noktaları Mafsallı"))
                        {

                            ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection = true;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 = false;

                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 = false;

                            ProjectGlobalTTPLAKKonsol.isBagımsızTemel = false;
                            ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                            ProjectGlobalTTPLAKKonsol.RRigid = 5;

                        }
                        else if (myData.rigid.Equals("Bağımsız Temel"))
                        {

                            ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 = false;

                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isBagımsızTemel = true;
                            ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                            ProjectGlobalTTPLAKKonsol.RRigid = 5;

                        }
                        else if (myData.rigid.Equals("Dişi Kolon Çatı Mertek Rijit(MAB_3)"))
                        {
                            ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection = false;

                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isBagımsızTemel = false;

                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 = true;
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                            ProjectGlobalTTPLAKKonsol.RRigid = 5;

                        }
                        else if (myData.rigid.Equals("Dişi Kolon Çatı Mertek Rijit(MAB_1)"))
                        {
                            ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection = false;

                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isBagımsızTemel = false;

                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1 = true;
                            ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                            ProjectGlobalTTPLAKKonsol.RRigid = 7;
                        }
                        else if (myData.rigid.Equals("Kuzey Güney Rijit - Doğu Batı Mafsallı"))
                        {
                            // In this scheme all nine flags are false, so code testing the flags
                            // finds none set, and RRigid = 4 is the only value unique to it.
                            ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection = false;

                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.isBagımsızTemel = false;

                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                            ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1 = false;
                            ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                            ProjectGlobalTTPLAKKonsol.RRigid = 4;
                        }
                    }
                    else
                    {
                        // A file with no rigid value gets the same flags and R values as "Sadece
                        // Dişi Kolonlara Mafsallı".
                        ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection = true;
                        ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 = false;
                        ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 = false;
                        ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 = false;
                        ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 = false;
                        ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection = false;
                        ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
                        ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1 = false;
                        ProjectGlobalTTPLAKKonsol.isBagımsızTemel = false;

                        ProjectGlobalTTPLAKKonsol.RMafsallı = 3;
                        ProjectGlobalTTPLAKKonsol.RRigid = 5;
                    }


                    // The saved model is read only for node coordinates, labels, geometry and end
                    // hinges. The project gets a new empty Model, and the elements are re-added
                    // through addElement6 and the other add methods rather than copied across.
                    BriefFiniteElementNet.Model savedModel = myData.model;

                    ProjectGlobalTTPLAKKonsol.model = new BriefFiniteElementNet.Model();
                    // Only FrameElement2Node elements are handled. The label tests are separate
                    // ifs, not else-ifs, so a label matching two patterns is added twice, and a
                    // label matching none is not added.
                    foreach (BriefFiniteElementNet.Element item in savedModel.Elements)
                    {


                        double fck = 20;
                        // Example of the counter logic used in each family: if labels in a family
                        // carry 3, 9 and 4, its counter ends at 9, and the next-name value stored
                        // later is 10.
                        if (item is FrameElement2Node)
                        {
                            FrameElement2Node _el = (FrameElement2Node)item;
                            // For DUVARPERGİRİŞ labels, the number is the text between the first
                            // 'x' (or 'y' in the next block) and the next one. Convert.ToInt32
                            // throws when that text is not an integer.
                            if (_el.Label.Contains("DUVARPERGİRİŞ") && _el.Label.Contains("Sx"))
                            {
                                int span = Convert.ToInt32(_el.Label.Split('x')[1]);
                                if (span > beamNameIndependentKiris)
                                    beamNameIndependentKiris = span;


                                fck = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
                                // Both end coordinates, the section geometry, the concrete class,
                                // the label and HingedAtEnd are passed through, so the rebuilt
                                // element keeps these properties of the saved one.
                                addElement6(_el.Nodes[0].Location.X, _el.Nodes[0].Location.Y, _el.Nodes[0].Location.Z,
                                    _el.Nodes[1].Location.X, _el.Nodes[1].Location.Y, _el.Nodes[1].Location.Z,
                                    _el.Geometry, fck, _el.Label, _el.HingedAtEnd);
                            }
                            if (_el.Label.Contains("DUVARPERGİRİŞ")
                                && _el.Label.Contains("Sy"))
                            {
                                int span = Convert.ToInt32(_el.Label.Split('y')[1]);
                                if (span > beamNameIndependentKiris)
                                    beamNameIndependentKiris = span;

                                fck = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
                                addElement6(_el.Nodes[0].Location.X, _el.Nodes[0].Location.Y, _el.Nodes[0].Location.Z,
                                    _el.Nodes[1].Location.X, _el.Nodes[1].Location.Y, _el.Nodes[1].Location.Z,
                                    _el.Geometry, fck, _el.Label, _el.HingedAtEnd);
                            }
                            // BİRİMPERDETAŞ labels take their number after the first '-' and share
                            // beamNameIndependentKiris with the DUVARPERGİRİŞ families.
                            if (_el.Label.Contains("BİRİMPERDETAŞ"))
                            {
                                int span = Convert.ToInt32(_el.Label.Split('-')[1]);
                                if (span > beamNameIndependentKiris)
                                    beamNameIndependentKiris = span;
                                fck = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
                                addElement6(_el.Nodes[0].Location.X, _el.Nodes[0].Location.Y, _el.Nodes[0].Location.Z,
                                    _el.Nodes[1].Location.X, _el.Nodes[1].Location.Y, _el.Nodes[1].Location.Z,
                                    _el.Geometry, fck, _el.Label, _el.HingedAtEnd);
                            }
                            // This family and several below split on 'ş' and take the text after
                            // the first 'ş' as the number.
                            if (_el.Label.Contains("BAĞİÜSTDIŞ"))
                            {
                                int span = Convert.ToInt32(_el.Label.Split('ş')[1]);
                                if (span > beamNameBDK)
                                    beamNameBDK = span;

                                fck = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
                                addElement6(_el.Nodes[0].Location.X, _el.Nodes[0].Location.Y, _el.Nodes[0].Location.Z,
                                    _el.Nodes[1].Location.X, _el.Nodes[1].Location.Y, _el.Nodes[1].Location.Z,
                                    _el.Geometry, fck, _el.Label, _el.HingedAtEnd);
                            }
                            // This is a plain substring test, so any label containing "İM",
                            // whatever else it holds, is counted in beamNameIM and added here.
                            if (_el.Label.Contains("İM"))
                            {
                                int span = Convert.ToInt32(_el.Label.Split('ş')[1]);
                                if (span > beamNameIM)
                                    beamNameIM = span;

                                fck = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
                                addElement6(_el.Nodes[0].Location.X, _el.Nodes[0].Location.Y, _el.Nodes[0].Location.Z,
                                    _el.Nodes[1].Location.X, _el.Nodes[1].Location.Y, _el.Nodes[1].Location.Z,
                                    _el.Geometry, fck, _el.Label, _el.HingedAtEnd);
                            }
                            // Both the L and R variants feed the same beamNameI counter.
                            if (_el.Label.Contains("İSUNDML_") || _el.Label.Contains("İSUNDMR_"))
                            {
                                int span = Convert.ToInt32(_el.Label.Split('ş')[1]);
                                if (span > beamNameI)
                                    beamNameI = span;

                                fck = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
                                addElement6(_el.Nodes[0].Location.X, _el.Nodes[0].Location.Y, _el.Nodes[0].Location.Z,
                                    _el.Nodes[1].Location.X, _el.Nodes[1].Location.Y, _el.Nodes[1].Location.Z,
                                    _el.Geometry, fck, _el.Label, _el.HingedAtEnd);
                            }
                            // Vinc labels use CKirişSınıfı. The number comes from the part before
                            // the first '-', split on 'l' for "Vinc-B" labels and on 'g'
                            // otherwise; both feed beamNameVinc.
                            if (_el.Label.Contains("Vinc"))
                            {
                                fck = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
                                if (_el.Label.Contains("Vinc-B"))
                                {
                                    int span = Convert.ToInt32(_el.Label.Split('-')[0].Split('l')[1]);
                                    if (span > beamNameVinc)
                                        beamNameVinc = span;
                                }
                                else
                                {
                                    int span = Convert.ToInt32(_el.Label.Split('-')[0].Split('g')[1]);
                                    if (span > beamNameVinc)
                                        beamNameVinc = span;
                                }
                                addElement6(_el.Nodes[0].Location.X, _el.Nodes[0].Location.Y, _el.Nodes[0].Location.Z,
                                    _el.Nodes[1].Location.X, _el.Nodes[1].Location.Y, _el.Nodes[1].Location.Z,
                                    _el.Geometry, fck, _el.Label, _el.HingedAtEnd);
                            }
                            // Plak-O elements take their number after the first 'k' and use
                            // CBTTTPlakSınıfı instead of the class used for the other beam
                            // families.
                            if (_el.Label.Contains("Plak-O"))
                            {
                                int span = Convert.ToInt32(_el.Label.Split('k')[1]);
                                if (span > beamNameTTP)
                                    beamNameTTP = span;

                                fck = ProjectGlobalTTPLAKKonsol.CBTTTPlakSınıfı;
                                addElement6(_el.Nodes[0].Location.X, _el.Nodes[0].Location.Y, _el.Nodes[0].Location.Z,
                                    _el.Nodes[1].Location.X, _el.Nodes[1].Location.Y, _el.Nodes[1].Location.Z,
                                    _el.Geometry, fck, _el.Label, _el.HingedAtEnd);
                            }
                            // "üç" labels are divided by start height, compared exactly with 0.
                            // Those starting at Z = 0 feed colName, and all others feed colName2,
                            // whose counter starts at 50000.
                            if (_el.Label.Contains("üç") && _el.StartNode.Location.Z == 0)
                            {
                                int span = Convert.ToInt32(_el.Label.Split('n')[1]);
                                if (span > colName)
                                    colName = span;

                                fck = ProjectGlobalTTPLAKKonsol.CKolonSınıfı;
                                addElement6(_el.Nodes[0].Location.X, _el.Nodes[0].Location.Y, _el.Nodes[0].Location.Z,
                                    _el.Nodes[1].Location.X, _el.Nodes[1].Location.Y, _el.Nodes[1].Location.Z,
                                    _el.Geometry, fck, _el.Label, _el.HingedAtEnd);
                            }
                            if (_el.Label.Contains("üç") && _el.StartNode.Location.Z != 0)
                            {
                                int span = Convert.ToInt32(_el.Label.Split('n')[1]);
                                if (span > colName2)
                                    colName2 = span;

                                fck = ProjectGlobalTTPLAKKonsol.CKolonSınıfı;
                                addElement6(_el.Nodes[0].Location.X, _el.Nodes[0].Location.Y, _el.Nodes[0].Location.Z,
                                    _el.Nodes[1].Location.X, _el.Nodes[1].Location.Y, _el.Nodes[1].Location.Z,
                                    _el.Geometry, fck, _el.Label, _el.HingedAtEnd);
                            }
                            // "kiriş" labels (number after the first 'k') and "ahşapset" labels
                            // (number after the first 'a') both feed olukName.
                            if (_el.Label.Contains("kiriş"))
                            {
                                int span = Convert.ToInt32(_el.Label.Split('k')[1]);
                                if (span > olukName)
                                    olukName = span;

                                fck = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
                                addElement6(_el.Nodes[0].Location.X, _el.Nodes[0].Location.Y, _el.Nodes[0].Location.Z,
                                    _el.Nodes[1].Location.X, _el.Nodes[1].Location.Y, _el.Nodes[1].Location.Z,
                                    _el.Geometry, fck, _el.Label, _el.HingedAtEnd);
                            }
                            if (_el.Label.Contains("ahşapset"))
                            {
                                int span = Convert.ToInt32(_el.Label.Split('a')[1]);
                                if (span > olukName)
                                    olukName = span;

                                fck = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
                                addElement6(_el.Nodes[0].Location.X, _el.Nodes[0].Location.Y, _el.Nodes[0].Location.Z,
                                    _el.Nodes[1].Location.X, _el.Nodes[1].Location.Y, _el.Nodes[1].Location.Z,
                                    _el.Geometry, fck, _el.Label, _el.HingedAtEnd);
                            }
                            // ZEMİNSETİ labels feed beamNamet.
                            if (_el.Label.Contains("ZEMİNSETİ"))
                            {
                                int span = Convert.ToInt32(_el.Label.Split('ş')[1]);
                                if (span > beamNamet)
                                    beamNamet = span;

                                fck = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
                                addElement6(_el.Nodes[0].Location.X, _el.Nodes[0].Location.Y, _el.Nodes[0].Location.Z,
                                    _el.Nodes[1].Location.X, _el.Nodes[1].Location.Y, _el.Nodes[1].Location.Z,
                                    _el.Geometry, fck, _el.Label, _el.HingedAtEnd);
                            }
                            // BAĞDERVADIŞ and BAĞDERVİÇ labels share beamName.
                            if (_el.Label.Contains("BAĞDERVADIŞ") || _el.Label.Contains("BAĞDERVİÇ"))
                            {
                                int span = Convert.ToInt32(_el.Label.Split('ş')[1]);
                                if (span > beamName)
                                    beamName = span;

                                fck = ProjectGlobalTTPLAKKonsol.CKirişSınıfı;
                                addElement6(_el.Nodes[0].Location.X, _el.Nodes[0].Location.Y, _el.Nodes[0].Location.Z,
                                    _el.Nodes[1].Location.X, _el.Nodes[1].Location.Y, _el.Nodes[1].Location.Z,
                                    _el.Geometry, fck, _el.Label, _el.HingedAtEnd);
                            }
                        }
                    }

                    // Wall collections are taken as saved and may be null, which the loops below
                    // check. Each inner wall piece is re-added with its four corners, thickness
                    // and fck, and passes itself as the last argument.
                    ProjectGlobalTTPLAKKonsol.listPerdeX = myData.listPerdeX;
                    ProjectGlobalTTPLAKKonsol.listPerdeY = myData.listPerdeY;
                    // Panel lists become empty lists when null and are stored without being
                    // re-added to the model.
                    if (myData.listPanelX == null)
                        myData.listPanelX = new List<Element_PanelX>();
                    if (myData.listPanelY == null)
                        myData.listPanelY = new List<Element_PanelY>();

                    ProjectGlobalTTPLAKKonsol.listPanelX = myData.listPanelX;
                    ProjectGlobalTTPLAKKonsol.listPanelY = myData.listPanelY;

                    if (ProjectGlobalTTPLAKKonsol.listPerdeX != null)
                    {
                        foreach (Element_PerdeXCollection perde in ProjectGlobalTTPLAKKonsol.listPerdeX)
                        {
                            foreach (Element_PerdeX item in perde.list)
                            {
                                addPerdeXFile(item.x0, item.y0, item.z0, item.x1, item.y1, item.z1, item.x2,
                                    item.y2, item.z2, item.x3, item.y3, item.z3, item.thickness, item.fck, item);
                            }
                        }
                    }

                    if (ProjectGlobalTTPLAKKonsol.listPerdeY != null)
                    {
                        foreach (Element_PerdeYCollection perde in ProjectGlobalTTPLAKKonsol.listPerdeY)
                        {
                            foreach (Element_PerdeY item in perde.list)
                            {
                                addPerdeYFile(item.x0, item.y0, item.z0, item.x1, item.y1, item.z1, item.x2,
                                    item.y2, item.z2, item.x3, item.y3, item.z3, item.thickness, item.fck, item);
                            }
                        }
                    }

                    // Foundation lists become empty lists when null before being stored, so the
                    // loops below always have a list to iterate.
                    if (myData.listBkX == null) myData.listBkX = new List<Element_BagKirişi>();
                    if (myData.listBkY == null) myData.listBkY = new List<Element_BagKirişi>();
                    if (myData.listTekilTemel == null) myData.listTekilTemel = new List<CTemelKesit>();
                    if (myData.listMatTemel == null) myData.listMatTemel = new List<Element_MatFoundation>();
                    ProjectGlobalTTPLAKKonsol.listBkX = myData.listBkX;
                    ProjectGlobalTTPLAKKonsol.listBkY = myData.listBkY;

                    if (myData.listSeritTemelX == null) myData.listSeritTemelX = new List<Element_SeritTemelX>();
                    if (myData.listSeritTemelY == null) myData.listSeritTemelY = new List<Element_SeritTemelY>();

                    if (myData.listKirisSeritTemelY == null) myData.listKirisSeritTemelY = new List<Element_KirisSeritTemelY>();
                    ProjectGlobalTTPLAKKonsol.listKirisSeritTemelY = myData.listKirisSeritTemelY;
                    if (myData.listKirisSeritTemelX == null) myData.listKirisSeritTemelX = new List<Element_KirisSeritTemelX>();
                    ProjectGlobalTTPLAKKonsol.listKirisSeritTemelX = myData.listKirisSeritTemelX;

                    ProjectGlobalTTPLAKKonsol.listSeritTemelX = myData.listSeritTemelX;
                    ProjectGlobalTTPLAKKonsol.listSeritTemelY = myData.listSeritTemelY;
                    ProjectGlobalTTPLAKKonsol.listTekilTemel = myData.listTekilTemel;
                    if (myData.listPerdeTemelX == null) myData.listPerdeTemelX = new List<Element_PerdeTemelX>();
                    if (myData.listPerdeTemelY == null) myData.listPerdeTemelY = new List<Element_PerdeTemelY>();
                    ProjectGlobalTTPLAKKonsol.listPerdeTemelX = myData.listPerdeTemelX;
                    ProjectGlobalTTPLAKKonsol.listPerdeTemelY = myData.listPerdeTemelY;

                    // The four strip-foundation lists share one counter: seritTemel is one more
                    // than the largest number after the first '-' across all of them. Example: X
                    // strips up to 3, Y strips up to 5, both Kiris lists empty gives maxima 3, 5,
                    // 0 and 0, so seritTemel is 6; all lists empty gives 1.
                    int tempIndex = 0;
                    List<int> allTemelNames = new List<int>();
                    foreach (var tempTemel in ProjectGlobalTTPLAKKonsol.listSeritTemelX)
                    {
                        Element_SeritTemelX temp = tempTemel;
                        // status is cleared on every loaded strip foundation. Each Label must have
                        // an integer right after its first '-', otherwise Convert.ToInt32 throws.
                        temp.status = "";
                        int currNameIndex = Convert.ToInt32(temp.Label.Split('-')[1]);
                        if (currNameIndex > tempIndex)
                            tempIndex = currNameIndex;
                    }
                    allTemelNames.Add(tempIndex);

                    tempIndex = 0;
                    foreach (var tempTemel in ProjectGlobalTTPLAKKonsol.listSeritTemelY)
                    {
                        Element_SeritTemelY temp = tempTemel;
                        temp.status = "";
                        int currNameIndex = Convert.ToInt32(temp.Label.Split('-')[1]);
                        if (currNameIndex > tempIndex)
                            tempIndex = currNameIndex;
                    }
                    allTemelNames.Add(tempIndex);

                    tempIndex = 0;
                    foreach (var tempTemel in ProjectGlobalTTPLAKKonsol.listKirisSeritTemelX)
                    {
                        Element_KirisSeritTemelX temp = tempTemel;
                        temp.status = "";
                        int currNameIndex = Convert.ToInt32(temp.Label.Split('-')[1]);
                        if (currNameIndex > tempIndex)
                            tempIndex = currNameIndex;
                    }
                    allTemelNames.Add(tempIndex);

                    tempIndex = 0;
                    foreach (var tempTemel in ProjectGlobalTTPLAKKonsol.listKirisSeritTemelY)
                    {
                        Element_KirisSeritTemelY temp = tempTemel;
                        temp.status = "";
                        int currNameIndex = Convert.ToInt32(temp.Label.Split('-')[1]);
                        if (currNameIndex > tempIndex)
                            tempIndex = currNameIndex;
                    }
                    allTemelNames.Add(tempIndex);
                    ProjectGlobalTTPLAKKonsol.seritTemel = allTemelNames.Max() + 1;



                    // Mat foundations get their own counter by the same rule. The pre-increment
                    // stores max + 1: labels up to 2 give 3, and an empty list gives 1.
                    int matTemelIndex = 0;
                    ProjectGlobalTTPLAKKonsol.listMatTemel = myData.listMatTemel;
                    if (ProjectGlobalTTPLAKKonsol.listMatTemel == null)
                        ProjectGlobalTTPLAKKonsol.listMatTemel = new List<Element_MatFoundation>();
                    foreach (var tempMatFoundation in ProjectGlobalTTPLAKKonsol.listMatTemel)
                    {
                        Element_MatFoundation temp = tempMatFoundation;
                        temp.status = "";
                        int currNameIndex = Convert.ToInt32(temp.Label.Split('-')[1]);
                        if (currNameIndex > matTemelIndex)
                            matTemelIndex = currNameIndex;
                    }
                    ProjectGlobalTTPLAKKonsol.matTemel = ++matTemelIndex;



                    // Roof triangles are always added with addSlabTriangleReleased, whatever
                    // connection scheme was selected.
                    foreach (CTriangleFloor item in ProjectGlobalTTPLAKKonsol.listTriangleCati)
                    {
                        addSlabTriangleReleased(item.n1.x, item.n1.y, item.n1.z, item.n2.x, item.n2.y,
                            item.n2.z, item.n3.x, item.n3.y, item.n3.z, item);
                    }
                    // Floor slabs depend on the scheme. If any of the six rigid flags is set,
                    // floors go to addSlabTriangle and addSlabFile. Otherwise, including both
                    // mafsallı schemes, Bağımsız Temel and the scheme with every flag false, they
                    // go to the Released variants.
                    if (ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 || ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3 || ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 ||
                        ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1 || ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3 || ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1)
                    {

                        foreach (CTriangleFloor item in ProjectGlobalTTPLAKKonsol.listTriangleFloor)
                        {
                            addSlabTriangle(item.n1.x, item.n1.y, item.n1.z, item.n2.x, item.n2.y,
                                item.n2.z, item.n3.x, item.n3.y, item.n3.z, item);
                        }

                        foreach (Cls_Floor item in ProjectGlobalTTPLAKKonsol.listFloor)
                        {
                            // Vinc floors are skipped. The kind is chosen in the order isBD,
                            // isTTPlak, isKirissiz, with the first true flag winning; a floor with
                            // none of them is not added.
                            if (!item.isVinc)
                            {
                                double CFloorThickness = 0;
                                string CFloorName = "";
                                if (item.isBD)
                                {
                                    CFloorName = "generalSlab";
                                    // For every floor kind the thickness passed on is topping /
                                    // 100 and the concrete class is CToppingSınıfı; only the name
                                    // string differs.
                                    double thicknessToppingM = ProjectGlobalTTPLAKKonsol.topping / 100;
                                    double OG = (double)item.bdsec.hk / 2000;
                                    CFloorThickness = thicknessToppingM;
                                    // Corners are passed as n1, n4, n3, n2, so after n1 the stored
                                    // corner order is reversed.
                                    addSlabFile(item.n1.x, item.n1.y, item.n1.z, item.n4.x, item.n4.y, item.n4.z
                                        , item.n3.x, item.n3.y, item.n3.z, item.n2.x, item.n2.y, item.n2.z,
                                        CFloorThickness, ProjectGlobalTTPLAKKonsol.CToppingSınıfı, CFloorName, item);
                                }
                                else if (item.isTTPlak)
                                {
                                    CFloorName = "Plak-O";
                                    double thicknessToppingM = ProjectGlobalTTPLAKKonsol.topping / 100;
                                    double TTP = (double)item.ttpSection.hf / 1000;
                                    CFloorThickness = thicknessToppingM;
                                    addSlabFile(item.n1.x, item.n1.y, item.n1.z, item.n4.x, item.n4.y, item.n4.z
                                        , item.n3.x, item.n3.y, item.n3.z, item.n2.x, item.n2.y, item.n2.z,
                                        CFloorThickness, ProjectGlobalTTPLAKKonsol.CToppingSınıfı, CFloorName, item);
                                }
                                else if (item.isKirissiz)
                                {
                                    CFloorName = "Kirissiz";
                                    double thicknessToppingM = ProjectGlobalTTPLAKKonsol.topping / 100;
                                    CFloorThickness = thicknessToppingM;
                                    addSlabFile(item.n1.x, item.n1.y, item.n1.z, item.n4.x, item.n4.y, item.n4.z
                                        , item.n3.x, item.n3.y, item.n3.z, item.n2.x, item.n2.y, item.n2.z,
                                        CFloorThickness, ProjectGlobalTTPLAKKonsol.CToppingSınıfı, CFloorName, item);
                                }
                                else
                                    CFloorName = "";
                            }
                        }
                    }
                    else
                    {
                        // In the non-rigid schemes, floor triangles use the Released method, just
                        // as the roof triangles do.
                        foreach (CTriangleFloor item in ProjectGlobalTTPLAKKonsol.listTriangleFloor)
                        {
                            addSlabTriangleReleased(item.n1.x, item.n1.y, item.n1.z, item.n2.x, item.n2.y,
                                item.n2.z, item.n3.x, item.n3.y, item.n3.z, item);
                        }

                        foreach (Cls_Floor item in ProjectGlobalTTPLAKKonsol.listFloor)
                        {
                            if (!item.isVinc)
                            {
                                double CFloorThickness = 0;
                                string CFloorName = "";
                                if (item.isBD)
                                {
                                    CFloorName = "generalSlab";
                                    double thicknessToppingM = ProjectGlobalTTPLAKKonsol.topping / 100;
                                    double OG = (double)item.bdsec.hk / 2000;
                                    CFloorThickness = thicknessToppingM;
                                    // The quad-floor rules match the rigid path: the same kind
                                    // order, thickness, class and n1, n4, n3, n2 corner order, but
                                    // through addSlabReleasedFile.
                                    addSlabReleasedFile(item.n1.x, item.n1.y, item.n1.z, item.n4.x, item.n4.y, item.n4.z
                                        , item.n3.x, item.n3.y, item.n3.z, item.n2.x, item.n2.y, item.n2.z,
                                        CFloorThickness, ProjectGlobalTTPLAKKonsol.CToppingSınıfı, CFloorName, item);
                                }
                                else if (item.isTTPlak)
                                {
                                    CFloorName = "Plak-O";
                                    double thicknessToppingM = ProjectGlobalTTPLAKKonsol.topping / 100;
                                    double TTP = (double)item.ttpSection.hf / 1000;
                                    CFloorThickness = thicknessToppingM;
                                    addSlabReleasedFile(item.n1.x, item.n1.y, item.n1.z, item.n4.x, item.n4.y, item.n4.z
                                        , item.n3.x, item.n3.y, item.n3.z, item.n2.x, item.n2.y, item.n2.z,
                                        CFloorThickness, ProjectGlobalTTPLAKKonsol.CToppingSınıfı, CFloorName, item);
                                }
                                else if (item.isKirissiz)
                                {
                                    CFloorName = "Kirissiz";
                                    double thicknessToppingM = ProjectGlobalTTPLAKKonsol.topping / 100;
                                    CFloorThickness = thicknessToppingM;
                                    addSlabReleasedFile(item.n1.x, item.n1.y, item.n1.z, item.n4.x, item.n4.y, item.n4.z
                                        , item.n3.x, item.n3.y, item.n3.z, item.n2.x, item.n2.y, item.n2.z,
                                        CFloorThickness, ProjectGlobalTTPLAKKonsol.CToppingSınıfı, CFloorName, item);
                                }
                                else
                                    CFloorName = "";
                            }
                        }
                    }

                    // slabName is advanced once, after all slabs have been added.
                    ProjectGlobalTTPLAKKonsol.slabName++;
                    // Each counter is stored as the largest loaded number + 1, so the next new
                    // element in a family gets the number after the highest one in the file.
                    ProjectGlobalTTPLAKKonsol.beamNameIndependentKiris = beamNameIndependentKiris + 1;
                    ProjectGlobalTTPLAKKonsol.colName = colName + 1;

                    ProjectGlobalTTPLAKKonsol.colName2 = colName2 + 1; ProjectGlobalTTPLAKKonsol.olukName = olukName + 1;
                    // This sundurmaName value is replaced further down, once the I, rectangular
                    // and bridge beams have been re-added.
                    ProjectGlobalTTPLAKKonsol.sundurmaName = sundurmaName + 1;
                    ProjectGlobalTTPLAKKonsol.beamNamet = beamNamet + 1;
                    ProjectGlobalTTPLAKKonsol.beamName = beamName + 1;
                    ProjectGlobalTTPLAKKonsol.beamNameBDK = beamNameBDK + 1;
                    ProjectGlobalTTPLAKKonsol.beamNameIM = beamNameIM + 1; ProjectGlobalTTPLAKKonsol.beamNameI = beamNameI + 1;


                    ProjectGlobalTTPLAKKonsol.beamNameVinc = beamNameVinc + 1;
                    ProjectGlobalTTPLAKKonsol.beamNameTTP = beamNameTTP + 1;


                    // The section table is taken as saved, with no default for null.
                    ProjectGlobalTTPLAKKonsol.hashElementSections = myData.hashElementsSec;
                    // The soket, drawing-name and custom-load tables each become an empty
                    // Hashtable when null before being stored.
                    if (myData.hashSoketResults == null)
                        myData.hashSoketResults = new Hashtable();
                    ProjectGlobalTTPLAKKonsol.hashSoketResults = myData.hashSoketResults;

                    if (myData.hashDrawingElementNameList == null) myData.hashDrawingElementNameList = new Hashtable();
                    ProjectGlobalTTPLAKKonsol.hashDrawingElementNameList = myData.hashDrawingElementNameList;

                    if (myData.hashCustomLoads == null) myData.hashCustomLoads = new Hashtable();
                    ProjectGlobalTTPLAKKonsol.hashCustomLoads = myData.hashCustomLoads;

                    CPerformanceGlobal.hashKolonKirisPerformans = myData.hashKolonKirisPerformans;
                    if (CPerformanceGlobal.hashKolonKirisPerformans == null)
                    {
                        CPerformanceGlobal.hashKolonKirisPerformans = new Hashtable();
                    }

                    // hashKolonb is assigned here a second time from the same saved field.
                    ProjectGlobalTTPLAKKonsol.hashKolonb = myData.hashKolonb;
                    ProjectGlobalTTPLAKKonsol.listMakas = myData.listMakas;
                    // A null isesnekderz becomes "Evet".
                    if (myData.isesnekderz == null)
                        myData.isesnekderz = "Evet";
                    ProjectGlobalTTPLAKKonsol.isesnekderz = myData.isesnekderz;
                    ProjectGlobalTTPLAKKonsol.listSteelTrussMakas = myData.listSteelTrussMakas;
                    // Both truss lists become empty lists when null, so the loops below always
                    // run, possibly zero times.
                    if (ProjectGlobalTTPLAKKonsol.listMakas == null)
                    {
                        ProjectGlobalTTPLAKKonsol.listMakas = new List<CMeshedMakas>();
                    }
                    if (ProjectGlobalTTPLAKKonsol.listSteelTrussMakas == null)
                    {
                        ProjectGlobalTTPLAKKonsol.listSteelTrussMakas = new List<Element_SteelTruss>();
                    }
                    // The three beam lists read by the shared sundurma counter below become empty
                    // lists when null.
                    ProjectGlobalTTPLAKKonsol.listIKiris = myData.listIKiris;
                    if (ProjectGlobalTTPLAKKonsol.listIKiris == null)
                    {
                        ProjectGlobalTTPLAKKonsol.listIKiris = new List<CMeshedIKiris>();
                    }
                    ProjectGlobalTTPLAKKonsol.listDikdortgentKiris = myData.listDikdortgentKiris;
                    if (ProjectGlobalTTPLAKKonsol.listDikdortgentKiris == null)
                    {
                        ProjectGlobalTTPLAKKonsol.listDikdortgentKiris = new List<CMeshedDikdortgenKiris>();
                    }
                    ProjectGlobalTTPLAKKonsol.listKopruKiris = myData.listKopruKiris;
                    if (ProjectGlobalTTPLAKKonsol.listKopruKiris == null)
                    {
                        ProjectGlobalTTPLAKKonsol.listKopruKiris = new List<CMeshedKopruKiris>();
                    }
                    // eName, xName and makName are reset before the trusses are re-added. makName
                    // is then replaced from the truss labels.
                    ProjectGlobalTTPLAKKonsol.eName = 1;
                    ProjectGlobalTTPLAKKonsol.xName = 0;
                    ProjectGlobalTTPLAKKonsol.makName = 1;


                    // Each steel truss is rebuilt from its label, section and start-node location,
                    // and addElementstoModel is called on the new object, not the stored one.
                    // Steel trusses do not change any name counter here.
                    for (int i = 0; i < ProjectGlobalTTPLAKKonsol.listSteelTrussMakas.Count; i++)
                    {
                        Element_SteelTruss m1 = ProjectGlobalTTPLAKKonsol.listSteelTrussMakas[i];
                        Element_SteelTruss makas = new Element_SteelTruss(m1.Label, m1.sec, m1.StartNode.Location.X, m1.StartNode.Location.Y, m1.StartNode.Location.Z);
                        makas.addElementstoModel();
                    }

                    int tempIndex1 = 0;
                    // Concrete trusses are re-added with addMakasFile. Their number is the text
                    // after the first 's', and makName becomes max + 1: a largest label number of
                    // 4 gives 5, and no trusses give 1.
                    for (int i = 0; i < ProjectGlobalTTPLAKKonsol.listMakas.Count; i++)
                    {
                        CMeshedMakas m = ProjectGlobalTTPLAKKonsol.listMakas[i];
                        addMakasFile(m.StartNode.Location.X, m.StartNode.Location.Y, m.StartNode.Location.Z, m.EndNode.Location.X, m.EndNode.Location.Y, m.EndNode.Location.Z, m.Label);
                        int currNameIndex = Convert.ToInt32(m.Label.Split('s')[1].ToString());
                        if (currNameIndex > tempIndex1)
                            tempIndex1 = currNameIndex;
                    }
                    tempIndex1++;
                    ProjectGlobalTTPLAKKonsol.makName = tempIndex1;

                    int tempIndex2 = 0;
                    for (int i = 0; i < ProjectGlobalTTPLAKKonsol.listIKiris.Count; i++)
                    {
                        CMeshedIKiris ik = ProjectGlobalTTPLAKKonsol.listIKiris[i];
                        addElement6IKiris(ik.StartNode.Location.X, ik.StartNode.Location.Y, ik.StartNode.Location.Z,
                            ik.EndNode.Location.X, ik.EndNode.Location.Y, ik.EndNode.Location.Z, ProjectGlobalTTPLAKKonsol.CBTSundurmaSınıfı, ik.Label, true, true);
                        int currNameIndex = Convert.ToInt32(ik.Label.Split('I')[1].ToString());
                        if (currNameIndex > tempIndex2)
                            tempIndex2 = currNameIndex;
                    }

                    for (int i = 0; i < ProjectGlobalTTPLAKKonsol.listDikdortgentKiris.Count; i++)
                    {
                        CMeshedDikdortgenKiris ik = ProjectGlobalTTPLAKKonsol.listDikdortgentKiris[i];
                        addElement6Dikdortgen(ik.StartNode.Location.X, ik.StartNode.Location.Y, ik.StartNode.Location.Z,
                            ik.EndNode.Location.X, ik.EndNode.Location.Y, ik.EndNode.Location.Z,
                            ProjectGlobalTTPLAKKonsol.CBTSundurmaSınıfı, ik.Label, true, true);
                        int currNameIndex = Convert.ToInt32(ik.Label.Split('D')[1].ToString());
                        if (currNameIndex > tempIndex2)
                            tempIndex2 = currNameIndex;
                    }
                    for (int i = 0; i < ProjectGlobalTTPLAKKonsol.listKopruKiris.Count; i++)
                    {
                        CMeshedKopruKiris ik = ProjectGlobalTTPLAKKonsol.listKopruKiris[i];
                        addElement6KopruKiris(ik.StartNode.Location.X, ik.StartNode.Location.Y, ik.StartNode.Location.Z,
                            ik.EndNode.Location.X, ik.EndNode.Location.Y, ik.EndNode.Location.Z, ProjectGlobalTTPLAKKonsol.CBTSundurmaSınıfı, ik.Label, true, true);
                        int currNameIndex = Convert.ToInt32(ik.Label.Split('K')[1].ToString());
                        if (currNameIndex > tempIndex2)
                            tempIndex2 = currNameIndex;
                    }
                    // sundurmaName becomes the largest number across the three lists + 1, or 1
                    // when all three are empty.
                    tempIndex2++;
                    ProjectGlobalTTPLAKKonsol.sundurmaName = tempIndex2;

                    // Purlins for the trusses are added only after every truss has been re-added,
                    // and clearLoads runs after that.
                    addAşıkElementsTrussMakasFile();
                    ProjectGlobalTTPLAKKonsol.clearLoads();







                    // The seismic parameters are assigned last, after clearLoads, and are copied
                    // as saved with no defaults.
                    ProjectGlobalTTPLAKKonsol.Ss_DD2 = myData.Ss_DD2;
                    ProjectGlobalTTPLAKKonsol.S1_DD2 = myData.S1_DD2;
                    ProjectGlobalTTPLAKKonsol.Ss_DD3 = myData.Ss_DD3;
                    ProjectGlobalTTPLAKKonsol.S1_DD3 = myData.S1_DD3;
                    ProjectGlobalTTPLAKKonsol.deltaT = myData.deltaT;
                    ProjectGlobalTTPLAKKonsol.BKS = myData.BKS;
                    ProjectGlobalTTPLAKKonsol.DD = myData.DD;



                }
            }





        }
    }
}

/*
 * Writes several report sections into an iTextSharp PDF Document, each gated by a flag read from
 * AppResources.StringTable, with labels and units drawn from the same table by number. The modal
 * section totals MStari over the X and Y results and compares periods against 1.4 times getTPA().
 * It also writes buyutmeKatsayısıX/Y into ProjectGlobal before printing them, so those values stay
 * in ProjectGlobal after the call. Tables are built by filling a throwaway DataGridView and
 * copying its headers and non-null cells into a PdfPTable in row order. Most figures come from
 * ProjectGlobal state and are divided by 1000 before display.
 */
using ProjectAnalysis.catidiyafram;
using ProjectAnalysis.jaggedmatrix;
using ProjectAnalysis.load;
using FAB2015;
using ProjectAnalysis;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
namespace App.Reporting
{
	internal partial class ColumnDriftReport
	{
		/// <summary>
		/// When flag 528 is set, writes the modal results. These are a paragraph of mass sums and
		/// shear checks, title lines for the period check, and a two-column table of mode number
		/// against eigenDict key.
		/// </summary>
		public void WriteModalResultsSection(Document fileToAppend)
		{
			if (AppResources.StringTable.IsFlagSet(528))
			{
				// Font name and encoding come from the string table; the 8-point font built from
				// them is set on the paragraphs and table cells of this section, not on the title
				// lines.
				BaseFont baseFont = BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), BaseFont.EMBEDDED);
				Font font = new Font(baseFont, 8f, 0);
				this.AddTitle(fileToAppend, ReportTexts.ReportTexts.ALLREPORT_Text25);
				DataGridView dataGridView = new DataGridView();
				dataGridView.Columns.Add(AppResources.StringTable.GetString(41602), AppResources.StringTable.GetString(41602));
				dataGridView.Columns.Add(AppResources.StringTable.GetString(41618), AppResources.StringTable.GetString(41618));
				int modeIndex = 0;
				double massSum = 0.0;
				// One row per eigenDict entry, numbered from 1 in enumeration order, with the key
				// printed by default ToString; massSum is not touched in this loop.
				foreach (KeyValuePair<double, MatrixJagged> keyValuePair in ProjectGlobal.results.eigenDict)
				{
					double key = keyValuePair.Key;
					string[] values = new string[]
					{
						(modeIndex + 1).ToString(),
						key.ToString()
					};
					dataGridView.Rows.Add(values);
					modeIndex++;
				}
				// Both counters restart because modeIndex doubles as the index into MStari: the
				// k-th entry enumerated from resultsX.eigenDict pairs with MStari[k], so MStari
				// needs at least as many entries as the dictionary.
				modeIndex = 0;
				massSum = 0.0;
				foreach (KeyValuePair<double, MatrixJagged> keyValuePair2 in ProjectGlobal.resultsX.eigenDict)
				{
					massSum += ProjectGlobal.resultsX.MStari[modeIndex];
					modeIndex++;
				}
				Paragraph paragraph = new Paragraph();
				paragraph.Font = font;
				// The sum is shown via FormatThousands, so 123456.0 prints as 123.46; the
				// reference value W / gAcc is shown the same way.
				paragraph.Add(AppResources.StringTable.GetString(15408) + ReportTexts.ReportTexts.ALLREPORT_Text187 + AppResources.StringTable.GetString(15202) + this.FormatThousands(massSum, 2) + AppResources.StringTable.GetString(41640));
				paragraph.Add(ReportTexts.ReportTexts.ALLREPORT_Text188 + AppResources.StringTable.GetString(15202) + this.FormatThousands(ProjectGlobal.W / ProjectGlobal.gAcc, 2) + AppResources.StringTable.GetString(41640));
				// The percentage uses the unscaled values: massSum 90000 against W / gAcc of
				// 100000 prints 90.
				paragraph.Add(ReportTexts.ReportTexts.ALLREPORT_Text189 + AppResources.StringTable.GetString(15202) + this.FormatRounded(100.0 * massSum / (ProjectGlobal.W / ProjectGlobal.gAcc), 2) + AppResources.StringTable.GetString(41654));
				modeIndex = 0;
				// Reset again so the Y total does not include the X total.
				massSum = 0.0;
				foreach (KeyValuePair<double, MatrixJagged> keyValuePair3 in ProjectGlobal.resultsY.eigenDict)
				{
					massSum += ProjectGlobal.resultsY.MStari[modeIndex];
					modeIndex++;
				}
				paragraph.Add(AppResources.StringTable.GetString(15408) + ReportTexts.ReportTexts.ALLREPORT_Text190 + AppResources.StringTable.GetString(15202) + this.FormatThousands(massSum, 2) + AppResources.StringTable.GetString(41640));
				paragraph.Add(ReportTexts.ReportTexts.ALLREPORT_Text188 + AppResources.StringTable.GetString(15202) + this.FormatThousands(ProjectGlobal.W / ProjectGlobal.gAcc, 2) + AppResources.StringTable.GetString(41640));
				paragraph.Add(ReportTexts.ReportTexts.ALLREPORT_Text191 + AppResources.StringTable.GetString(15202) + this.FormatRounded(100.0 * massSum / (ProjectGlobal.W / ProjectGlobal.gAcc), 2) + AppResources.StringTable.GetString(41654));
				double xPeriodNoTpa = ProjectGlobal.getXPeriodNoTpa();
				double yPeriodNoTpa = ProjectGlobal.getYPeriodNoTpa();
				double periodXWithTPA = ProjectGlobal.getPeriodXWithTPA();
				double periodYWithTPA = ProjectGlobal.getPeriodYWithTPA();
				double hn = ProjectGlobal.getHN();
				double tpa = ProjectGlobal.getTPA();
				// Example: tpa 0.5 gives a threshold of 0.7. An X period of 0.8 takes the first
				// branch below and prints periodXWithTPA, while 0.6 takes the else branch and
				// prints the period without TPA.
				double periodThreshold = 1.4*tpa;
				this.AddTitle(fileToAppend, AppResources.StringTable.GetString(41664));
				this.AddTitle(fileToAppend, AppResources.StringTable.GetString(41716) + xPeriodNoTpa.ToString());
				this.AddTitle(fileToAppend, AppResources.StringTable.GetString(41774) + yPeriodNoTpa.ToString());
				this.AddTitle(fileToAppend, AppResources.StringTable.GetString(41832) + tpa);
				// Recomputed inline rather than read from periodThreshold; both are the same
				// product.
				this.AddTitle(fileToAppend, AppResources.StringTable.GetString(41850) + (1.4*tpa));
				if (xPeriodNoTpa > periodThreshold)
				{
					this.AddTitle(fileToAppend, AppResources.StringTable.GetString(41876));
					this.AddTitle(fileToAppend, AppResources.StringTable.GetString(42106) + periodXWithTPA.ToString());
				}
				else
				{
					this.AddTitle(fileToAppend, AppResources.StringTable.GetString(42164));
					this.AddTitle(fileToAppend, AppResources.StringTable.GetString(42106) + xPeriodNoTpa.ToString());
				}
				if (yPeriodNoTpa > periodThreshold)
				{
					this.AddTitle(fileToAppend, AppResources.StringTable.GetString(42412));
					this.AddTitle(fileToAppend, AppResources.StringTable.GetString(42642) + periodYWithTPA.ToString());
				}
				else
				{
					this.AddTitle(fileToAppend, AppResources.StringTable.GetString(42700));
					this.AddTitle(fileToAppend, AppResources.StringTable.GetString(42642) + yPeriodNoTpa.ToString());
				}
				double vtx = ProjectGlobal.resultsX.Vtx;
				double vty = ProjectGlobal.resultsY.Vty;
				double vtBx = ProjectGlobal.resultsX.VtBx;
				double vtBy = ProjectGlobal.resultsY.VtBy;
				// 0.9 when either ProjectGlobal check returns true, otherwise 0.8.
				double shearFactor = 0.0;
				if (ProjectGlobal.isnbibiggerThan12() || ProjectGlobal.isnkiBiggerThan2())
				{
					shearFactor = 0.9;
				}
				else
				{
					shearFactor = 0.8;
				}
				double requiredShearX = shearFactor * vtx;
				double requiredShearY = shearFactor * vty;
				// Example: shearFactor 0.9, vtx 1000 and vtBx 800 give a required 900; 800 < 900,
				// so buyutmeKatsayısıX becomes 1.125. When vtBx already meets the requirement, the
				// global keeps whatever value it held, and that value is still printed below.
				if (vtBx < requiredShearX)
				{
					ProjectGlobal.buyutmeKatsayısıX = shearFactor * vtx / vtBx;
				}
				if (vtBy < requiredShearY)
				{
					ProjectGlobal.buyutmeKatsayısıY = shearFactor * vty / vtBy;
				}
				// Every shear value is divided by 1000 and rounded to two places, and both factors
				// are read back from ProjectGlobal after the updates above.
				string b = AppResources.StringTable.GetString(42948) + this.FormatTwoDecimals(vtx / 1000.0) + AppResources.StringTable.GetString(42970) + this.FormatTwoDecimals(vty / 1000.0) + AppResources.StringTable.GetString(42994) + this.FormatTwoDecimals(vtBx / 1000.0) + AppResources.StringTable.GetString(43020) + this.FormatTwoDecimals(vtBy / 1000.0) + AppResources.StringTable.GetString(43046) + shearFactor.ToString() + AppResources.StringTable.GetString(15408) + ReportTexts.ReportTexts.ALLREPORT_Text192 + AppResources.StringTable.GetString(15202) + this.FormatTwoDecimals(ProjectGlobal.buyutmeKatsayısıX).ToString() + AppResources.StringTable.GetString(15408) + ReportTexts.ReportTexts.ALLREPORT_Text192 + AppResources.StringTable.GetString(15202) + this.FormatTwoDecimals(ProjectGlobal.buyutmeKatsayısıY).ToString() + AppResources.StringTable.GetString(15408);
				paragraph.Add(b);
				fileToAppend.Add(paragraph);
				// The column count follows the grid, two here, so each row must contribute exactly
				// two non-null cells for the PDF rows to line up.
				PdfPTable pdfPTable = new PdfPTable(dataGridView.ColumnCount);
				pdfPTable.DefaultCell.Padding = 3f;
				pdfPTable.WidthPercentage = 100f;
				pdfPTable.HorizontalAlignment = 0;
				pdfPTable.DefaultCell.BorderWidth = 1f;
				foreach (object columnObject in dataGridView.Columns)
				{
					DataGridViewColumn dataGridViewColumn = (DataGridViewColumn)columnObject;
					Paragraph paragraph2 = new Paragraph();
					paragraph2.Font = font;
					string content = ProjectGlobal.TurkceKarakter(dataGridViewColumn.HeaderText);
					paragraph2.Add(content);
					PdfPCell cell = new PdfPCell(new Phrase(paragraph2));
					pdfPTable.AddCell(cell);
				}
				// Cells with a null Value are skipped rather than written as empty cells.
				foreach (object rowObject in dataGridView.Rows)
				{
					DataGridViewRow dataGridViewRow = (DataGridViewRow)rowObject;
					foreach (object cellObject in dataGridViewRow.Cells)
					{
						DataGridViewCell dataGridViewCell = (DataGridViewCell)cellObject;
						if (dataGridViewCell.Value != null)
						{
							Paragraph paragraph3 = new Paragraph();
							paragraph3.Font = font;
							string content2 = ProjectGlobal.TurkceKarakter(dataGridViewCell.Value.ToString());
							paragraph3.Add(content2);
							pdfPTable.AddCell(paragraph3);
						}
					}
				}
				fileToAppend.Add(pdfPTable);
				// The trailing paragraph holds one string-table entry and is added without the
				// custom font.
				Paragraph paragraph4 = new Paragraph();
				paragraph4.Add(AppResources.StringTable.GetString(15408));
				fileToAppend.Add(paragraph4);
			}
		}

		/// <summary>
		/// Scales by 1/1000 before rounding: FormatThousands(12345.678, 2) returns 12.35.
		/// </summary>
		public string FormatThousands(double value, int digits)
		{
			return Math.Round(value / 1000.0, digits).ToString();
		}

		/// <summary>
		/// Same rounding as FormatThousands without the scaling; Math.Round throws when digits is
		/// outside 0 to 15.
		/// </summary>
		public string FormatRounded(double value, int digits)
		{
			return Math.Round(value, digits).ToString();
		}

		/// <summary>
		/// Writes a two-column table of project identification fields under the given title. Unlike
		/// the other sections here, it returns early when its flag, 532, is set.
		/// </summary>
		public void WriteProjectSpecsSection(string title, Document fileToAppend)
		{
	        if (AppResources.StringTable.IsFlagSet(532)) return;
	        BaseFont baseFont = BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), BaseFont.EMBEDDED);
			Font font = new Font(baseFont, 8f, 0);
			this.AddTitle(fileToAppend, ProjectGlobal.TurkceKarakter(title));
			// The grid comes from CreateGrid(2), and its column headers become the first row of
			// the PDF table.
			DataGridView dataGridView = this.CreateGrid(2);
			// Values are passed through TurkceKarakter again when copied into the PDF by the loop
			// below, so the project name and title go through it twice.
			dataGridView.Rows.Add(new string[]
			{
				ReportTexts.ReportTexts.ProjeSpecs_groupBox2,
				ProjectGlobal.TurkceKarakter(ProjectGlobal.projeSpecs.proje_mad)
			});
			dataGridView.Rows.Add(new string[]
			{
				ReportTexts.ReportTexts.ProjeSpecs_label9,
				ProjectGlobal.TurkceKarakter(ProjectGlobal.projeSpecs.proje_munvani)
			});
			dataGridView.Rows.Add(new string[]
			{
				ReportTexts.ReportTexts.ProjeSpecs_label11,
				ProjectGlobal.projeSpecs.proje_modano
			});
			dataGridView.Rows.Add(new string[]
			{
				ReportTexts.ReportTexts.ProjeSpecs_label12,
				ProjectGlobal.projeSpecs.proje_mitbno
			});
			// Empty strings are non-null, so these two rows still produce both cells and keep the
			// table aligned.
			dataGridView.Rows.Add(new string[]
			{
				ReportTexts.ReportTexts.ALLREPORT_Text101,
				""
			});
			dataGridView.Rows.Add(new string[]
			{
				ReportTexts.ReportTexts.ALLREPORT_Text102,
				""
			});
			PdfPTable pdfPTable = new PdfPTable(dataGridView.ColumnCount);
			pdfPTable.DefaultCell.Padding = 3f;
			pdfPTable.WidthPercentage = 100f;
			pdfPTable.HorizontalAlignment = 0;
			pdfPTable.DefaultCell.BorderWidth = 1f;
			foreach (object columnObject in dataGridView.Columns)
			{
				DataGridViewColumn dataGridViewColumn = (DataGridViewColumn)columnObject;
				Paragraph paragraph = new Paragraph();
				paragraph.Font = font;
				string content = ProjectGlobal.TurkceKarakter(dataGridViewColumn.HeaderText);
				paragraph.Add(content);
				PdfPCell cell = new PdfPCell(new Phrase(paragraph));
				pdfPTable.AddCell(cell);
			}
			foreach (object rowObject in dataGridView.Rows)
			{
				DataGridViewRow dataGridViewRow = (DataGridViewRow)rowObject;
				foreach (object cellObject in dataGridViewRow.Cells)
				{
					DataGridViewCell dataGridViewCell = (DataGridViewCell)cellObject;
					if (dataGridViewCell.Value != null)
					{
						Paragraph paragraph2 = new Paragraph();
						paragraph2.Font = font;
						string content2 = ProjectGlobal.TurkceKarakter(dataGridViewCell.Value.ToString());
						paragraph2.Add(content2);
						pdfPTable.AddCell(paragraph2);
					}
				}
			}
			fileToAppend.Add(pdfPTable);
			Paragraph paragraph3 = new Paragraph();
			paragraph3.Add(AppResources.StringTable.GetString(15408));
			fileToAppend.Add(paragraph3);
		}

        /// <summary>
        /// When flag 536 is set, adds two images loaded from files beside the running assembly,
        /// each under its own title, with a page break between them.
        /// </summary>
        public void WriteImageSection(Document fileToAppend)
		{
		    if (AppResources.StringTable.IsFlagSet(536))
                {
                    BaseFont baseFont = BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), BaseFont.EMBEDDED);
                    Font font = new Font(baseFont, 8f, 0);
                    string directoryName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    this.AddTitle(fileToAppend, ReportTexts.ReportTexts.ALLREPORT_Text105);
                    // The path is plain string concatenation, so the string-table entry must
                    // supply its own leading separator.
                    iTextSharp.text.Image instance = iTextSharp.text.Image.GetInstance(directoryName + AppResources.StringTable.GetString(43064));
                    // ScaleToFit keeps the aspect ratio within a 500 by 500 point box, and
                    // Alignment 1 is iTextSharp's center alignment.
                    instance.ScaleToFit(500f, 500f);
                    instance.Alignment = 1;
                    fileToAppend.Add(instance);
                    fileToAppend.NewPage();
                    this.AddTitle(fileToAppend, ReportTexts.ReportTexts.ALLREPORT_Text106);
                    instance = iTextSharp.text.Image.GetInstance(directoryName + AppResources.StringTable.GetString(43104));
                    instance.ScaleToFit(500f, 500f);
                    instance.Alignment = 1;
                    fileToAppend.Add(instance);
                }
		}

		/// <summary>
		/// When flag 540 is set, prints the load inputs divided by 1000 and runs
		/// performYukAnalysis. It then prints each entry's node name and report, followed by the
		/// CCatiDiyafram report.
		/// </summary>
		public void WriteLoadAnalysisSection(Document fileToAppend)
		{
	        if (AppResources.StringTable.IsFlagSet(540))
			{
				this.AddTitle(fileToAppend, ProjectGlobal.TurkceKarakter(AppResources.StringTable.GetString(43138)));
				this.AddTitle(fileToAppend, ProjectGlobal.TurkceKarakter(AppResources.StringTable.GetString(43164)));
				this.AddTitle(fileToAppend, ReportTexts.ReportTexts.ASKREPORT_Text7 + AppResources.StringTable.GetString(43226) + (ProjectGlobal.karYükü / 1000.0).ToString());
				this.AddTitle(fileToAppend, ReportTexts.ReportTexts.ASKREPORT_Text8 + AppResources.StringTable.GetString(43226) + (ProjectGlobal.catıKaplamaYükü / 1000.0).ToString());
				this.AddTitle(fileToAppend, ReportTexts.ReportTexts.ASKREPORT_Text9 + AppResources.StringTable.GetString(43226) + (ProjectGlobal.catıTesisatYükü / 1000.0).ToString());
				// The wind value is evaluated at getZMax() and scaled by 1000 like the loads
				// above, while deltaT is printed unscaled.
				this.AddTitle(fileToAppend, ProjectGlobal.TurkceKarakter(AppResources.StringTable.GetString(43248)) + (ProjectGlobal.getWindQPlus(ProjectGlobal.getZMax()) / 1000.0).ToString());
				this.AddTitle(fileToAppend, ProjectGlobal.TurkceKarakter(AppResources.StringTable.GetString(43312)) + ProjectGlobal.deltaT.ToString());
				// Runs after the inputs above are printed and before the loop, so
				// listOfColonsLoadAnalysis and both report strings are read after the analysis.
				ProjectGlobal.performYukAnalysis();
				this.AddTitle(fileToAppend, ProjectGlobal.TurkceKarakter(AppResources.StringTable.GetString(43380)));
				for (int i = 0; i < ProjectGlobal.listOfColonsLoadAnalysis.Count; i++)
				{
					CLoadAnalysisMain cloadAnalysisMain = ProjectGlobal.listOfColonsLoadAnalysis[i];
					this.AddTitle(fileToAppend, ProjectGlobal.TurkceKarakter(AppResources.StringTable.GetString(43454)) + cloadAnalysisMain.nodeName);
					this.AddTitle(fileToAppend, ProjectGlobal.TurkceKarakter(cloadAnalysisMain.report));
				}
				this.AddTitle(fileToAppend, ProjectGlobal.TurkceKarakter(CCatiDiyafram.report));
			}
		}

        /// <summary>
        /// When flag 544 is set, writes the strong-column tables in a fixed order, then one result
        /// line per floor that passes nodeHasAnyFloor.
        /// </summary>
        public void WriteFloorSection(Document fileToAppend)
		{
			if (AppResources.StringTable.IsFlagSet(544))
			{
				this.WriteStrongColumnXTable(fileToAppend);
				this.WriteStrongColumnXMinusTable(fileToAppend);
				this.AddStrongColumnSection(fileToAppend);
				this.WriteStrongColumnYTable(fileToAppend);
				this.AddTitle(fileToAppend, AppResources.StringTable.GetString(43478));
				this.AddTitle(fileToAppend, AppResources.StringTable.GetString(43534));
				this.AddTitle(fileToAppend, AppResources.StringTable.GetString(43724));
				// Skips the first and last realFloors entries: with Count 5 the loop visits 1, 2
				// and 3, and with Count 2 or less it does nothing.
				for (int i = 1; i < ProjectGlobal.realFloors.Count - 1; i++)
				{
					double zTotalLevel = ProjectGlobal.getZTotalLevel(i);
					if (ProjectGlobal.nodeHasAnyFloor(zTotalLevel))
					{
						string floorTitle = ReportTexts.ReportTexts.MF_Text38 + AppResources.StringTable.GetString(15202) + i.ToString();
						this.AddTitle(fileToAppend, floorTitle);
						// A null result, or one without the string-table marker, falls to the
						// MF_Text40 branch; only a result containing the marker gets MF_Text39.
						string strongColumnResult = (string)CCheckGucluKolonZayifKiris.hashGucluKolonKat[i];
						if (strongColumnResult != null && strongColumnResult.Contains(AppResources.StringTable.GetString(43856)))
						{
							this.AddTitle(fileToAppend, ReportTexts.ReportTexts.MF_Text39);
						}
						else
						{
							this.AddTitle(fileToAppend, ReportTexts.ReportTexts.MF_Text40);
						}
					}
				}
			}
		}

		/// <summary>
		/// Two-place rounding with Math.Round's default MidpointRounding.ToEven, rendered by
		/// current-culture ToString.
		/// </summary>
		public string FormatTwoDecimals(double value)
		{
			return Math.Round(value, 2).ToString();
		}

        /// <summary>
        /// When flag 548 is set and at least one wall list is non-empty, prints overturning-moment
        /// figures per direction. The listPerdeY check gates the block built from moX and mDevX,
        /// and listPerdeX gates the block built from moY and mDevY.
        /// </summary>
        public void WriteOverturningMomentSection(Document fileToAppend)
		{
		    if (AppResources.StringTable.IsFlagSet(548))
                {
                    if (ProjectGlobal.listPerdeX.Count != 0 || ProjectGlobal.listPerdeY.Count != 0)
                    {
                        double moX = CDevrilmeMoment.getMoX();
                        double moY = CDevrilmeMoment.getMoY();
                        double mDevX = CDevrilmeMoment.getMDevX();
                        double mDevY = CDevrilmeMoment.getMDevY();
                        this.AddTitle(fileToAppend, AppResources.StringTable.GetString(43868));
                        if (ProjectGlobal.listPerdeY.Count != 0)
                        {
                            this.AddTitle(fileToAppend, AppResources.StringTable.GetString(43924));
                            // The 0.4 and 0.75 lines multiply the already rounded value and are
                            // not rounded again: moX 25000 prints 25, 10 and 18.75.
                            this.AddTitle(fileToAppend, AppResources.StringTable.GetString(43936) + Math.Round(moX / 1000.0, 2).ToString() + AppResources.StringTable.GetString(20784));
                            this.AddTitle(fileToAppend, AppResources.StringTable.GetString(43950) + (0.4 * Math.Round(moX / 1000.0, 2)).ToString() + AppResources.StringTable.GetString(20784));
                            this.AddTitle(fileToAppend, AppResources.StringTable.GetString(43972) + (0.75 * Math.Round(moX / 1000.0, 2)).ToString() + AppResources.StringTable.GetString(20784));
                            this.AddTitle(fileToAppend, AppResources.StringTable.GetString(43996) + Math.Round(mDevX / 1000.0, 2).ToString() + AppResources.StringTable.GetString(20784));
                            // The outcome text depends only on is04Mo_Mdev_075MoX, not on the
                            // rounded numbers shown above.
                            if (CDevrilmeMoment.is04Mo_Mdev_075MoX())
                            {
                                this.AddTitle(fileToAppend, AppResources.StringTable.GetString(44014));
                            }
                            else
                            {
                                this.AddTitle(fileToAppend, AppResources.StringTable.GetString(44074));
                            }
                        }
                        if (ProjectGlobal.listPerdeX.Count != 0)
                        {
                            // This blank title is written whenever listPerdeX is non-empty, even
                            // if the first block was skipped.
                            this.AddTitle(fileToAppend, "");
                            this.AddTitle(fileToAppend, AppResources.StringTable.GetString(44138));
                            this.AddTitle(fileToAppend, AppResources.StringTable.GetString(44148) + Math.Round(moY / 1000.0, 2).ToString() + AppResources.StringTable.GetString(20784));
                            this.AddTitle(fileToAppend, AppResources.StringTable.GetString(44162) + (0.4 * Math.Round(moY / 1000.0, 2)).ToString() + AppResources.StringTable.GetString(20784));
                            this.AddTitle(fileToAppend, AppResources.StringTable.GetString(44184) + (0.75 * Math.Round(moY / 1000.0, 2)).ToString() + AppResources.StringTable.GetString(20784));
                            this.AddTitle(fileToAppend, AppResources.StringTable.GetString(44208) + Math.Round(mDevY / 1000.0, 2).ToString() + AppResources.StringTable.GetString(20784));
                            if (CDevrilmeMoment.is04Mo_Mdev_075MoY())
                            {
                                this.AddTitle(fileToAppend, AppResources.StringTable.GetString(44226));
                            }
                            else
                            {
                                // The failure text is the same string-table entry used for the
                                // other direction.
                                this.AddTitle(fileToAppend, AppResources.StringTable.GetString(44074));
                            }
                        }
                    }
                }
		}
	}
}

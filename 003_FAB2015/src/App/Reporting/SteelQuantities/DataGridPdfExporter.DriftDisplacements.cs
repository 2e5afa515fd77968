/*
 * Writes three result sections, a storey drift table for each of the Y and X directions and a
 * nodal displacement table, into an iTextSharp Document, reading analysis data held in
 * ProjectGlobal. Each method first checks a StringTable flag, then builds a normal 8 pt embedded
 * font and adds a section title through AddSectionTitle. It fills an off-screen DataGridView as a
 * staging table, then copies its headers and then its cell values, in order, into a PdfPTable with
 * the same column count. A closing paragraph follows each table. ProjectGlobal's drift arrays,
 * storey levels, model and load combinations must already be filled, because the methods index
 * into them directly.
 */
using BriefFiniteElementNet;
using FAB2015;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;

namespace App.Reporting.SteelQuantities
{
	internal partial class DataGridPdfExporter
	{
		/// <summary>
		/// Builds the Y-direction drift table, one row per storey level that has a floor, from the
		/// parallel arrays deltaimaxEY1, deltaiminEY1, deltaiortEY1 and deltanbiEY1, which must be
		/// at least as long as deltaimaxEY1 minus one.
		/// </summary>
		public void AddDriftRatioYReport(Document document)
		{
			// When the check for 732 returns true, the method returns before writing anything, not
			// even the section title.
			if (AppResources.StringTable.T0JvTHAdiZy(732L))
			{
				return;
			}
			// The third argument true embeds the font in the PDF; every method here builds the
			// same font, and only the header and data cells use it, not the closing paragraph.
			global::iTextSharp.text.pdf.BaseFont baseFont = global::iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), true);
			global::iTextSharp.text.Font font = new global::iTextSharp.text.Font(baseFont, 8f, 0);
			this.AddSectionTitle(document, ReportTexts.ReportTexts.ALLREPORT_Text29);
			// The grid is never shown; it only stages headers and rows before they are copied into
			// the PDF table.
			DataGridView dataGridView = new DataGridView();
			dataGridView.Columns.Add(ReportTexts.ReportTexts.ALLREPORT_Text179, ReportTexts.ReportTexts.ALLREPORT_Text179);
			dataGridView.Columns.Add(AppResources.StringTable.zGovT11BYak(20164), AppResources.StringTable.zGovT11BYak(20164));
			dataGridView.Columns.Add(AppResources.StringTable.zGovT11BYak(20184), AppResources.StringTable.zGovT11BYak(20184));
			dataGridView.Columns.Add(AppResources.StringTable.zGovT11BYak(20204), AppResources.StringTable.zGovT11BYak(20204));
			dataGridView.Columns.Add(AppResources.StringTable.zGovT11BYak(36198), AppResources.StringTable.zGovT11BYak(36198));
			dataGridView.Columns.Add(ReportTexts.ReportTexts.ALLREPORT_Text180, ReportTexts.ReportTexts.ALLREPORT_Text180);
			// The label is declared outside the loop, so a row whose ratio matches no branch keeps
			// the label of the previous row.
			string value = ReportTexts.ReportTexts.ALLREPORT_Text181;
			int floorIndex = 0;
			// The loop stops one short of the array length, so the last entry of deltaimaxEY1 is
			// never tabulated, and the storey level is looked up at floorIndex + 1 while the drift arrays
			// are read at floorIndex.
			while (floorIndex < ProjectGlobal.deltaimaxEY1.Count<double>() - 1)
			{
				double zTotalLevel = ProjectGlobal.getZTotalLevel(floorIndex + 1);
				// Rows are added only where nodeHasAnyFloor is true, but floorIndex still
				// advances, so the first column can skip numbers.
				bool hasAnyFloor = ProjectGlobal.nodeHasAnyFloor(zTotalLevel);
				FrameElement2Node meshedMakasOrSundurmaByZ = ProjectGlobal.getMeshedMakasOrSundurmaByZ(zTotalLevel);
				if (hasAnyFloor)
				{
					// The ratio of maximum to average drift, e.g. 0.006 / 0.004 = 1.5; an average
					// of zero gives Infinity, which falls in the > 2.0 case, and 0 / 0 gives NaN,
					// which matches no branch.
					double driftRatio = ProjectGlobal.deltaimaxEY1[floorIndex] / ProjectGlobal.deltaiortEY1[floorIndex];
					// Three bands: ratio ≤ 1.2 gives Text181, 1.2 < ratio ≤ 2.0 gives Text183,
					// ratio > 2.0 gives Text182; exactly 1.2 and exactly 2.0 fall in the lower
					// band of each pair.
					if (driftRatio > 1.2 && driftRatio <= 2.0)
					{
						value = ReportTexts.ReportTexts.ALLREPORT_Text183;
					}
					else
					{
						if (driftRatio <= 1.2)
						{
							value = ReportTexts.ReportTexts.ALLREPORT_Text181;
						}
						else
						{
							if (driftRatio > 2.0)
							{
								value = ReportTexts.ReportTexts.ALLREPORT_Text182;
							}
						}
					}
					// Six values, one per column: the zero-based floorIndex, the three drifts
					// rounded to 5 decimals, the deltanbi value rounded to 3 decimals and passed
					// through a string-table format, and the label.
					dataGridView.Rows.Add(new object[]
					{
						floorIndex,
						Math.Round(ProjectGlobal.deltaimaxEY1[floorIndex], 5).ToString(),
						Math.Round(ProjectGlobal.deltaiminEY1[floorIndex], 5).ToString(),
						Math.Round(ProjectGlobal.deltaiortEY1[floorIndex], 5).ToString(),
						string.Format(AppResources.StringTable.zGovT11BYak(20288), Math.Round(ProjectGlobal.deltanbiEY1[floorIndex], 3)),
						value
					});
				}
				floorIndex++;
			}
			// The table has as many columns as the grid, and iTextSharp fills cells left to right,
			// wrapping to a new row after every ColumnCount cells.
			PdfPTable pdfPTable = new PdfPTable(dataGridView.ColumnCount);
			pdfPTable.DefaultCell.Padding = 3f;
			pdfPTable.WidthPercentage = 100f;
			pdfPTable.HorizontalAlignment = 0;
			// DefaultCell settings apply to the data cells added below as Paragraph phrases;
			// header cells built as PdfPCell keep their own defaults.
			pdfPTable.DefaultCell.BorderWidth = 1f;
			// Headers go in first; HeaderRows is not set here, so they are not repeated on later
			// pages.
			foreach (object columnObject in dataGridView.Columns)
			{
				DataGridViewColumn dataGridViewColumn = (DataGridViewColumn)columnObject;
				Paragraph paragraph = new Paragraph();
				paragraph.Font = font;
				string value2 = ProjectGlobal.TurkceKarakter(dataGridViewColumn.HeaderText);
				paragraph.Add(value2);
				PdfPCell pdfPCell = new PdfPCell(new Phrase(paragraph));
				pdfPTable.AddCell(pdfPCell);
			}
			foreach (object rowObject in dataGridView.Rows)
			{
				DataGridViewRow dataGridViewRow = (DataGridViewRow)rowObject;
				IEnumerator enumerator3 = dataGridViewRow.Cells.GetEnumerator();
				{
					while (enumerator3.MoveNext())
					{
						DataGridViewCell dataGridViewCell = (DataGridViewCell)enumerator3.Current;
						// Cells with a null Value are skipped, such as those of the grid's blank
						// new-row placeholder; every cell of a data row must hold a value, or
						// later cells would slide into the wrong columns.
						if (dataGridViewCell.Value != null)
						{
							Paragraph paragraph2 = new Paragraph();
							paragraph2.Font = font;
							string value3 = ProjectGlobal.TurkceKarakter(dataGridViewCell.Value.ToString());
							paragraph2.Add(value3);
							pdfPTable.AddCell(paragraph2);
						}
					}
				}
			}
			document.Add(pdfPTable);
			Paragraph paragraph3 = new Paragraph();
			// After the table the method adds a paragraph whose text comes from the string table,
			// using the document's default font.
			paragraph3.Add(AppResources.StringTable.zGovT11BYak(15408));
			document.Add(paragraph3);
		}

		/// <summary>
		/// Scales by 1000 and rounds to two decimal places, so 0.01234 becomes "12.34"; ToString
		/// uses the current culture's decimal separator.
		/// </summary>
		public string ToMillimetreString(double metres)
		{
			return Math.Round(metres * 1000.0, 2).ToString();
		}

		/// <summary>
		/// Builds a seven-column table of displacements and rotations for model nodes under the
		/// load combination that hashLoadCombos stores under one fixed key.
		/// </summary>
		public void AddNodalDisplacementReport(Document document)
		{
			// When the check for 736 returns true, nothing is written.
			if (AppResources.StringTable.T0JvTHAdiZy(736L))
			{
				return;
			}
			global::iTextSharp.text.pdf.BaseFont baseFont = global::iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), true);
			global::iTextSharp.text.Font font = new global::iTextSharp.text.Font(baseFont, 8f, 0);
			this.AddSectionTitle(document, AppResources.StringTable.zGovT11BYak(36222));
			DataGridView dataGridView = new DataGridView();
			dataGridView.Columns.Add(AppResources.StringTable.zGovT11BYak(36264), AppResources.StringTable.zGovT11BYak(36264));
			dataGridView.Columns.Add(AppResources.StringTable.zGovT11BYak(36276), AppResources.StringTable.zGovT11BYak(36276));
			dataGridView.Columns.Add(AppResources.StringTable.zGovT11BYak(36292), AppResources.StringTable.zGovT11BYak(36292));
			dataGridView.Columns.Add(AppResources.StringTable.zGovT11BYak(36308), AppResources.StringTable.zGovT11BYak(36308));
			dataGridView.Columns.Add(AppResources.StringTable.zGovT11BYak(36324), AppResources.StringTable.zGovT11BYak(36324));
			dataGridView.Columns.Add(AppResources.StringTable.zGovT11BYak(36342), AppResources.StringTable.zGovT11BYak(36342));
			dataGridView.Columns.Add(AppResources.StringTable.zGovT11BYak(36360), AppResources.StringTable.zGovT11BYak(36360));
			foreach (Node node in ProjectGlobal.model.Nodes)
			{
				// Nodes whose label contains a fixed string-table text are left out of the table.
				if (!node.Label.Contains(AppResources.StringTable.zGovT11BYak(36378)))
				{
					// Each component calls GetNodalDisplacement again for the same combination;
					// DX, RX and DY, RY are multiplied by the X and Y factors, while DZ and RZ are
					// used unscaled.
					double dx = node.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.zGovT11BYak(15010)]).DX * ProjectGlobal.buyutmeKatsayısıX;
					double dy = node.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.zGovT11BYak(15010)]).DY * ProjectGlobal.buyutmeKatsayısıY;
					double dz = node.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.zGovT11BYak(15010)]).DZ;
					double rx = node.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.zGovT11BYak(15010)]).RX * ProjectGlobal.buyutmeKatsayısıX;
					double ry = node.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.zGovT11BYak(15010)]).RY * ProjectGlobal.buyutmeKatsayısıY;
					double rz = node.GetNodalDisplacement((LoadCombination)ProjectGlobal.hashLoadCombos[AppResources.StringTable.zGovT11BYak(15010)]).RZ;
					// The first cell joins a string-table prefix to the node label; translations
					// go through ToMillimetreString and rotations through ToRotationString.
					dataGridView.Rows.Add(new object[]
					{
						AppResources.StringTable.zGovT11BYak(36010) + node.Label,
						this.ToMillimetreString(dx),
						this.ToMillimetreString(dy),
						this.ToMillimetreString(dz),
						this.ToRotationString(rx),
						this.ToRotationString(ry),
						this.ToRotationString(rz)
					});
				}
			}
			PdfPTable pdfPTable = new PdfPTable(dataGridView.ColumnCount);
			pdfPTable.DefaultCell.Padding = 3f;
			pdfPTable.WidthPercentage = 100f;
			pdfPTable.HorizontalAlignment = 0;
			pdfPTable.DefaultCell.BorderWidth = 1f;
			// With HeaderRows = 1, iTextSharp repeats the first row, the headers, at the top of
			// each page the table spans.
			pdfPTable.HeaderRows = 1;
			foreach (object columnObject in dataGridView.Columns)
			{
				DataGridViewColumn dataGridViewColumn = (DataGridViewColumn)columnObject;
				Paragraph paragraph = new Paragraph();
				paragraph.Font = font;
				string value = ProjectGlobal.TurkceKarakter(dataGridViewColumn.HeaderText);
				paragraph.Add(value);
				PdfPCell pdfPCell = new PdfPCell(new Phrase(paragraph));
				pdfPTable.AddCell(pdfPCell);
			}
			foreach (object rowObject in dataGridView.Rows)
			{
				DataGridViewRow dataGridViewRow = (DataGridViewRow)rowObject;
				IEnumerator enumerator3 = dataGridViewRow.Cells.GetEnumerator();
				{
					while (enumerator3.MoveNext())
					{
						DataGridViewCell dataGridViewCell = (DataGridViewCell)enumerator3.Current;
						if (dataGridViewCell.Value != null)
						{
							Paragraph paragraph2 = new Paragraph();
							paragraph2.Font = font;
							string value2 = ProjectGlobal.TurkceKarakter(dataGridViewCell.Value.ToString());
							paragraph2.Add(value2);
							pdfPTable.AddCell(paragraph2);
						}
					}
				}
			}
			document.Add(pdfPTable);
			Paragraph paragraph3 = new Paragraph();
			paragraph3.Add(AppResources.StringTable.zGovT11BYak(15408));
			document.Add(paragraph3);
		}

		/// <summary>
		/// Builds the X-direction drift table from the EX1 arrays, with the same columns, bands and
		/// row rules as the Y report.
		/// </summary>
		public void AddDriftRatioXReport(Document document)
		{
			// Here the body runs only when the check for 740 returns true, the reverse of the Y
			// and nodal methods, which return on true.
			if (AppResources.StringTable.T0JvTHAdiZy(740L))
			{
				global::iTextSharp.text.pdf.BaseFont baseFont = global::iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.zGovT11BYak(15114), AppResources.StringTable.zGovT11BYak(15170), true);
				global::iTextSharp.text.Font font = new global::iTextSharp.text.Font(baseFont, 8f, 0);
				this.AddSectionTitle(document, ReportTexts.ReportTexts.ALLREPORT_Text27);
				DataGridView dataGridView = new DataGridView();
				dataGridView.Columns.Add(ReportTexts.ReportTexts.ALLREPORT_Text179, ReportTexts.ReportTexts.ALLREPORT_Text179);
				dataGridView.Columns.Add(AppResources.StringTable.zGovT11BYak(20164), AppResources.StringTable.zGovT11BYak(20164));
				dataGridView.Columns.Add(AppResources.StringTable.zGovT11BYak(20184), AppResources.StringTable.zGovT11BYak(20184));
				dataGridView.Columns.Add(AppResources.StringTable.zGovT11BYak(20204), AppResources.StringTable.zGovT11BYak(20204));
				dataGridView.Columns.Add(AppResources.StringTable.zGovT11BYak(36198), AppResources.StringTable.zGovT11BYak(36198));
				dataGridView.Columns.Add(ReportTexts.ReportTexts.ALLREPORT_Text180, ReportTexts.ReportTexts.ALLREPORT_Text180);
				string value = ReportTexts.ReportTexts.ALLREPORT_Text181;
				int floorIndex = 0;
				// This loop uses the same Count - 1 bound and floorIndex + 1 level lookup as the Y
				// report, but reads the EX1 arrays.
				while (floorIndex < ProjectGlobal.deltaimaxEX1.Count<double>() - 1)
				{
					double zTotalLevel = ProjectGlobal.getZTotalLevel(floorIndex + 1);
					bool hasAnyFloor = ProjectGlobal.nodeHasAnyFloor(zTotalLevel);
					FrameElement2Node meshedMakasOrSundurmaByZ = ProjectGlobal.getMeshedMakasOrSundurmaByZ(zTotalLevel);
					if (hasAnyFloor)
					{
						// Same ratio and bands as the Y report: e.g. 0.003 / 0.001 = 3.0 exceeds
						// 2.0 and gets Text182.
						double driftRatio = ProjectGlobal.deltaimaxEX1[floorIndex] / ProjectGlobal.deltaiortEX1[floorIndex];
						if (driftRatio > 1.2 && driftRatio <= 2.0)
						{
							value = ReportTexts.ReportTexts.ALLREPORT_Text183;
						}
						else
						{
							if (driftRatio <= 1.2)
							{
								value = ReportTexts.ReportTexts.ALLREPORT_Text181;
							}
							else
							{
								if (driftRatio > 2.0)
								{
									value = ReportTexts.ReportTexts.ALLREPORT_Text182;
								}
							}
						}
						dataGridView.Rows.Add(new object[]
						{
							floorIndex,
							Math.Round(ProjectGlobal.deltaimaxEX1[floorIndex], 5).ToString(),
							Math.Round(ProjectGlobal.deltaiminEX1[floorIndex], 5).ToString(),
							Math.Round(ProjectGlobal.deltaiortEX1[floorIndex], 5).ToString(),
							string.Format(AppResources.StringTable.zGovT11BYak(20288), Math.Round(ProjectGlobal.deltanbiEX1[floorIndex], 3)),
							value
						});
					}
					floorIndex++;
				}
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
					string value2 = ProjectGlobal.TurkceKarakter(dataGridViewColumn.HeaderText);
					paragraph.Add(value2);
					PdfPCell pdfPCell = new PdfPCell(new Phrase(paragraph));
					pdfPTable.AddCell(pdfPCell);
				}
				foreach (object rowObject in dataGridView.Rows)
				{
					DataGridViewRow dataGridViewRow = (DataGridViewRow)rowObject;
					IEnumerator enumerator3 = dataGridViewRow.Cells.GetEnumerator();
					{
						while (enumerator3.MoveNext())
						{
							DataGridViewCell dataGridViewCell = (DataGridViewCell)enumerator3.Current;
							// As in the Y report, only non-null values are copied, so each data
							// row must hold a value in all six columns to keep the PDF columns
							// aligned.
							if (dataGridViewCell.Value != null)
							{
								Paragraph paragraph2 = new Paragraph();
								paragraph2.Font = font;
								string value3 = ProjectGlobal.TurkceKarakter(dataGridViewCell.Value.ToString());
								paragraph2.Add(value3);
								pdfPTable.AddCell(paragraph2);
							}
						}
					}
				}
				document.Add(pdfPTable);
				Paragraph paragraph3 = new Paragraph();
				paragraph3.Add(AppResources.StringTable.zGovT11BYak(15408));
				// The closing string-table paragraph is added only when the table itself was
				// written.
				document.Add(paragraph3);
			}
		}
	}
}

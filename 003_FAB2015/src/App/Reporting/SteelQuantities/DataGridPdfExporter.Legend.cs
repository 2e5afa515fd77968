/*
 * Writes a two-column legend table into an iTextSharp document, and only when StringTable flag 728
 * is set. ExportGridToPdf first adds a heading through AddHeading. It then fills a DataGridView
 * from CreateGrid(2) with pairs of a StringTable label and a ReportTexts description, and copies
 * that grid into a PdfPTable: the column headers first, then every non-null cell, row by row. Each
 * piece of grid text passes through ProjectGlobal.TurkceKarakter and is set in one 8-point font
 * built from StringTable strings. The document therefore receives, in order, the heading, the
 * table and one closing paragraph.
 */
using System.Windows.Forms;
using AppResources;
using FAB2015;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace App.Reporting.SteelQuantities
{
	internal partial class DataGridPdfExporter
	{
		public void ExportGridToPdf(Document document)
		{
			// When the flag is false the method returns without adding anything, so the document
			// gets neither the heading nor the table.
			if (StringTable.GetFlag(728))
			{
				// The third argument is iTextSharp's embedded flag, so the font is embedded in the
				// PDF. The font name and encoding both come from StringTable.
				BaseFont baseFont = BaseFont.CreateFont(StringTable.GetString(15114), StringTable.GetString(15170), true);
				// Size 8 with style 0, which is iTextSharp's normal style. The header cells and
				// body cells share this one font instance.
				iTextSharp.text.Font font = new iTextSharp.text.Font(baseFont, 8f, 0);
				// The heading is added to the document before the table, so it is drawn above the
				// table.
				this.AddHeading(document, ReportTexts.ReportTexts.ALLREPORT_Text16);
				// The PDF table takes its column count from this grid's ColumnCount, so this grid
				// sets the width of every row written below.
				DataGridView perdonDGV = this.CreateGrid(2);
				// Each row holds a StringTable label in the first cell and a ReportTexts
				// description in the second. Rows are appended in call order, and that order is
				// the order of the PDF. Several labels are fetched more than once (for example
				// 35806, 35782, 14718 and 35800), so the same label can appear on two rows with
				// different descriptions.
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35508),
					ReportTexts.ReportTexts.ALLREPORT_Text69
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35520),
					ReportTexts.ReportTexts.ALLREPORT_Text70
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35532),
					ReportTexts.ReportTexts.ALLREPORT_Text71
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35544),
					ReportTexts.ReportTexts.ALLREPORT_Text72
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35556),
					ReportTexts.ReportTexts.ALLREPORT_Text73
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35564),
					ReportTexts.ReportTexts.ALLREPORT_Text74
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35572),
					ReportTexts.ReportTexts.ALLREPORT_Text75
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35588),
					ReportTexts.ReportTexts.ALLREPORT_Text76
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35606),
					ReportTexts.ReportTexts.ALLREPORT_Text77
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35622),
					ReportTexts.ReportTexts.ALLREPORT_Text78
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35632),
					ReportTexts.ReportTexts.ALLREPORT_Text79
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35642),
					ReportTexts.ReportTexts.ALLREPORT_Text80
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35650),
					ReportTexts.ReportTexts.ALLREPORT_Text81
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(17018),
					ReportTexts.ReportTexts.ALLREPORT_Text82
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35658),
					ReportTexts.ReportTexts.ALLREPORT_Text83
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35666),
					ReportTexts.ReportTexts.ALLREPORT_Text84
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35676),
					ReportTexts.ReportTexts.ALLREPORT_Text85
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35684),
					ReportTexts.ReportTexts.ALLREPORT_Text86
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35694),
					ReportTexts.ReportTexts.ALLREPORT_Text87
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35702),
					ReportTexts.ReportTexts.ALLREPORT_Text88
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35712),
					ReportTexts.ReportTexts.ALLREPORT_Text89
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35720),
					ReportTexts.ReportTexts.ALLREPORT_Text90
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35730),
					ReportTexts.ReportTexts.ALLREPORT_Text91
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35740),
					ReportTexts.ReportTexts.ALLREPORT_Text92
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35750),
					ReportTexts.ReportTexts.ALLREPORT_Text93
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35758),
					ReportTexts.ReportTexts.ALLREPORT_Text94
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35766),
					ReportTexts.ReportTexts.ALLREPORT_Text95
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35774),
					ReportTexts.ReportTexts.ALLREPORT_Text96
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35782),
					ReportTexts.ReportTexts.ALLREPORT_Text97
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(14718),
					ReportTexts.ReportTexts.ALLREPORT_Text98
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(13414),
					ReportTexts.ReportTexts.ALLREPORT_Text99
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35790),
					ReportTexts.ReportTexts.ALLREPORT_Text100
				});
				// The descriptions run from ALLREPORT_Text69 to Text100 and then go on from
				// Text127 to Text178. The texts in between are not used here.
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(14998),
					ReportTexts.ReportTexts.ALLREPORT_Text127
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(13420),
					ReportTexts.ReportTexts.ALLREPORT_Text128
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(15004),
					ReportTexts.ReportTexts.ALLREPORT_Text129
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35800),
					ReportTexts.ReportTexts.ALLREPORT_Text130
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35806),
					ReportTexts.ReportTexts.ALLREPORT_Text131
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35812),
					ReportTexts.ReportTexts.ALLREPORT_Text132
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35818),
					ReportTexts.ReportTexts.ALLREPORT_Text133
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(15242),
					ReportTexts.ReportTexts.ALLREPORT_Text134
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(18600),
					ReportTexts.ReportTexts.ALLREPORT_Text135
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35832),
					ReportTexts.ReportTexts.ALLREPORT_Text136
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35838),
					ReportTexts.ReportTexts.ALLREPORT_Text137
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35846),
					ReportTexts.ReportTexts.ALLREPORT_Text138
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35852),
					ReportTexts.ReportTexts.ALLREPORT_Text139
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35862),
					ReportTexts.ReportTexts.ALLREPORT_Text140
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35872),
					ReportTexts.ReportTexts.ALLREPORT_Text141
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35884),
					ReportTexts.ReportTexts.ALLREPORT_Text142
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35894),
					ReportTexts.ReportTexts.ALLREPORT_Text143
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35904),
					ReportTexts.ReportTexts.ALLREPORT_Text144
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35914),
					ReportTexts.ReportTexts.ALLREPORT_Text145
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35924),
					ReportTexts.ReportTexts.ALLREPORT_Text146
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35806),
					ReportTexts.ReportTexts.ALLREPORT_Text147
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35930),
					ReportTexts.ReportTexts.ALLREPORT_Text148
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35782),
					ReportTexts.ReportTexts.ALLREPORT_Text149
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35938),
					ReportTexts.ReportTexts.ALLREPORT_Text150
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35946),
					ReportTexts.ReportTexts.ALLREPORT_Text151
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(14718),
					ReportTexts.ReportTexts.ALLREPORT_Text152
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35954),
					ReportTexts.ReportTexts.ALLREPORT_Text153
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35964),
					ReportTexts.ReportTexts.ALLREPORT_Text154
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35970),
					ReportTexts.ReportTexts.ALLREPORT_Text155
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35980),
					ReportTexts.ReportTexts.ALLREPORT_Text156
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35988),
					ReportTexts.ReportTexts.ALLREPORT_Text157
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35996),
					ReportTexts.ReportTexts.ALLREPORT_Text158
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(36002),
					ReportTexts.ReportTexts.ALLREPORT_Text159
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(36010),
					ReportTexts.ReportTexts.ALLREPORT_Text160
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(36016),
					ReportTexts.ReportTexts.ALLREPORT_Text161
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(36024),
					ReportTexts.ReportTexts.ALLREPORT_Text162
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(18618),
					ReportTexts.ReportTexts.ALLREPORT_Text163
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(36032),
					ReportTexts.ReportTexts.ALLREPORT_Text164
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(36038),
					ReportTexts.ReportTexts.ALLREPORT_Text165
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(36046),
					ReportTexts.ReportTexts.ALLREPORT_Text166
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(36054),
					ReportTexts.ReportTexts.ALLREPORT_Text167
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(36068),
					ReportTexts.ReportTexts.ALLREPORT_Text168
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(36082),
					ReportTexts.ReportTexts.ALLREPORT_Text169
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(36096),
					ReportTexts.ReportTexts.ALLREPORT_Text170
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(36110),
					ReportTexts.ReportTexts.ALLREPORT_Text171
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(36126),
					ReportTexts.ReportTexts.ALLREPORT_Text172
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(36142),
					ReportTexts.ReportTexts.ALLREPORT_Text173
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(36158),
					ReportTexts.ReportTexts.ALLREPORT_Text174
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(35800),
					ReportTexts.ReportTexts.ALLREPORT_Text175
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(36174),
					ReportTexts.ReportTexts.ALLREPORT_Text176
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(36184),
					ReportTexts.ReportTexts.ALLREPORT_Text177
				});
				perdonDGV.Rows.Add(new object[]
				{
					StringTable.GetString(36192),
					ReportTexts.ReportTexts.ALLREPORT_Text178
				});
				// PdfPTable places cells left to right and starts a new row after ColumnCount
				// cells. Headers and body cells therefore line up only as long as each grid row
				// adds exactly that many cells.
				PdfPTable pdfPTable = new PdfPTable(perdonDGV.ColumnCount);
				// These DefaultCell settings (padding 3, border width 1) apply to cells added as a
				// Phrase, as the body cells are. A PdfPCell passed to AddCell keeps its own
				// settings.
				pdfPTable.DefaultCell.Padding = 3f;
				// The table spans the full usable page width, and a HorizontalAlignment of 0
				// aligns it to the left.
				pdfPTable.WidthPercentage = 100f;
				pdfPTable.HorizontalAlignment = 0;
				pdfPTable.DefaultCell.BorderWidth = 1f;
				// One header cell is added per grid column, so the first table row holds the
				// column headers.
				foreach (object columnObject in perdonDGV.Columns)
				{
					DataGridViewColumn dataGridViewColumn = (DataGridViewColumn)columnObject;
					iTextSharp.text.Paragraph paragraph = new iTextSharp.text.Paragraph();
					// The font is set before Add because Phrase.Add(string) creates its chunk with
					// the phrase's current font. Adding the text first would leave it in the
					// default font.
					paragraph.Font = font;
					// Header text goes through TurkceKarakter before it reaches the PDF, so its
					// characters can be drawn with the base font created above. Body cells go
					// through the same conversion below.
					string str = ProjectGlobal.TurkceKarakter(dataGridViewColumn.HeaderText);
					paragraph.Add(str);
					// The header is wrapped in its own PdfPCell, so it does not take the
					// DefaultCell padding and border set above.
					PdfPCell cell = new PdfPCell(new Phrase(paragraph));
					pdfPTable.AddCell(cell);
				}
				// Grid rows are walked in order, and each cell's value becomes one table cell.
				foreach (object rowObject in perdonDGV.Rows)
				{
					DataGridViewRow dataGridViewRow = (DataGridViewRow)rowObject;
					foreach (object cellObject in dataGridViewRow.Cells)
					{
						DataGridViewCell dataGridViewCell = (DataGridViewCell)cellObject;
						// A cell whose Value is null is skipped and gets no empty cell in its
						// place. Every later cell then moves one position earlier in the
						// PdfPTable, shifting the rest of the layout.
						if (dataGridViewCell.Value != null)
						{
							iTextSharp.text.Paragraph paragraph2 = new iTextSharp.text.Paragraph();
							paragraph2.Font = font;
							// The value is turned into text with ToString and then passed through
							// the same TurkceKarakter conversion as the headers.
							string str2 = ProjectGlobal.TurkceKarakter(dataGridViewCell.Value.ToString());
							paragraph2.Add(str2);
							// The paragraph is passed as a Phrase, so the cell takes the
							// DefaultCell padding and border.
							pdfPTable.AddCell(paragraph2);
						}
					}
				}
				// The table is written only after every cell has been added. The document must
				// already be open, as it was for the heading.
				document.Add(pdfPTable);
				iTextSharp.text.Paragraph paragraph3 = new iTextSharp.text.Paragraph();
				// This closing paragraph has no font set and is not passed through TurkceKarakter,
				// so it is drawn with the Paragraph default font rather than the base font used
				// for the table.
				paragraph3.Add(StringTable.GetString(15408));
				document.Add(paragraph3);
			}
		}
	}
}

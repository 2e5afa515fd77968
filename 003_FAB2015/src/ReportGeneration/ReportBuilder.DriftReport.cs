/*
 * Builds the inter-storey drift and stability section of the PDF report, gated by a string-table
 * flag and active only when ProjectGlobal.currentDesignCode is 2. CBuckle groups column elements
 * per storey, and for each group the method reads nodal displacements under combEX1 and combEY1.
 * These are scaled by the behaviour and importance factors, a reduction factor and
 * buyutmeKatsayısıX/Y to get drift ratios, which are checked against interstorydriftcoeefficient.
 * Stability values come from ProjectGlobal and are checked against 0.2. Rows go into four
 * in-memory DataGridViews, which are written to the document only after every storey has been
 * processed.
 */
using FAB2015;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ReportGeneration
{
	internal partial class ReportBuilder
	{
		public void WriteDriftReport(iTextSharp.text.Document doc)
		{
			// When this flag is not set nothing is added to the document, not even the section
			// heading.
			if (AppResources.StringTable.IsFlagSet(9140))
			{
				iTextSharp.text.pdf.BaseFont baseFont;
				baseFont = iTextSharp.text.pdf.BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), embedded: true);
				iTextSharp.text.Font font;
				font = new iTextSharp.text.Font(baseFont, 8f, 0);
				AddHeading(doc, ReportTexts.ReportTexts.ALLREPORT_Text26);
				// For any other design code only the heading above is written and no tables
				// follow.
				if (ProjectGlobal.currentDesignCode == 2)
				{
					// The row arrays added below must match these column counts: 11 for each drift
					// grid and 5 for each stability grid, in the same column order.
					string[] driftXColumns = new string[11] { AppResources.StringTable.GetString(15702), AppResources.StringTable.GetString(39254), AppResources.StringTable.GetString(236858), AppResources.StringTable.GetString(39324), AppResources.StringTable.GetString(39338), AppResources.StringTable.GetString(39352), AppResources.StringTable.GetString(237646), AppResources.StringTable.GetString(236910), AppResources.StringTable.GetString(39512), AppResources.StringTable.GetString(237664), AppResources.StringTable.GetString(39628) };
					System.Windows.Forms.DataGridView driftXGrid;
					driftXGrid = CreateGrid(driftXColumns);
					string[] driftYColumns = new string[11] { AppResources.StringTable.GetString(236834), AppResources.StringTable.GetString(39254), AppResources.StringTable.GetString(237044), AppResources.StringTable.GetString(39708), AppResources.StringTable.GetString(39722), AppResources.StringTable.GetString(39736), AppResources.StringTable.GetString(237646), AppResources.StringTable.GetString(237070), AppResources.StringTable.GetString(39896), AppResources.StringTable.GetString(237664), AppResources.StringTable.GetString(39628) };
					System.Windows.Forms.DataGridView driftYGrid;
					driftYGrid = CreateGrid(driftYColumns);
					string[] stabilityXColumns = new string[5] { AppResources.StringTable.GetString(15702), AppResources.StringTable.GetString(8694), AppResources.StringTable.GetString(237708), AppResources.StringTable.GetString(237746), AppResources.StringTable.GetString(237780) };
					System.Windows.Forms.DataGridView stabilityXGrid;
					stabilityXGrid = CreateGrid(stabilityXColumns);
					string[] stabilityYColumns = new string[5] { AppResources.StringTable.GetString(236834), AppResources.StringTable.GetString(237152), AppResources.StringTable.GetString(237294), AppResources.StringTable.GetString(237200), AppResources.StringTable.GetString(237856) };
					System.Windows.Forms.DataGridView stabilityYGrid;
					stabilityYGrid = CreateGrid(stabilityYColumns);
					CBuckle buckle;
					buckle = new CBuckle();
					// Called before the loop so that buckle.realFloorColumnsList can be read
					// below.
					buckle.findColumnsAsperFloor();
					double reductionFactor;
					reductionFactor = 0.0;
					// Exact double comparisons. Importance class 0.8 or 1.0 gives 0.5, and 1.2 or
					// 1.4 gives 0.4. Any other value leaves the factor at 0.0, which makes every
					// drift ratio 0 and so a pass.
					if (ProjectGlobal.EuroDesignCode.importanceClass == 0.8 || ProjectGlobal.EuroDesignCode.importanceClass == 1.0)
					{
						reductionFactor = 0.5;
					}
					if (ProjectGlobal.EuroDesignCode.importanceClass == 1.2 || ProjectGlobal.EuroDesignCode.importanceClass == 1.4)
					{
						reductionFactor = 0.4;
					}
					double behaviourFactor;
					behaviourFactor = ProjectGlobal.EuroDesignCode.behaviourfactorq;
					double importanceFactor;
					importanceFactor = ProjectGlobal.EuroDesignCode.importanceClass;
					double interstorydriftcoeefficient;
					interstorydriftcoeefficient = ProjectGlobal.EuroDesignCode.interstorydriftcoeefficient;
					double q;
					q = behaviourFactor;
					double gamma;
					gamma = importanceFactor;
					List<string> list;
					list = new List<string>();
					// Each entry is a stack of column elements for one storey. Index 0 is treated
					// as the bottom element and the last index as the top.
					for (int i = 0; i < buckle.realFloorColumnsList.Count; i++)
					{
						List<BriefFiniteElementNet.FrameElement2Node> columns;
						columns = buckle.realFloorColumnsList[i];
						BriefFiniteElementNet.FrameElement2Node topElement;
						topElement = columns[columns.Count - 1];
						BriefFiniteElementNet.FrameElement2Node bottomElement;
						bottomElement = columns[0];
						double storeyHeight;
						// Storey height runs from the bottom element's start node to the top
						// element's end node. For example, Z 0.0 to 3.0 gives 3.0.
						storeyHeight = topElement.EndNode.Location.Z - bottomElement.StartNode.Location.Z;
						double topLevel;
						topLevel = topElement.EndNode.Location.Z;
						int floorIndex;
						floorIndex = ProjectGlobal.findZIndex(topLevel);
						// Storeys whose top level has no Z index (a negative result) add no row to
						// any of the four grids.
						if (floorIndex < 0)
						{
							continue;
						}
						string cellText;
						cellText = AppResources.StringTable.GetString(532);
						foreach (BriefFiniteElementNet.FrameElement2Node item in columns)
						{
							cellText = cellText + AppResources.StringTable.GetString(17024) + item.Label.Split(new char[1] { 'n' })[1];
						}
						double reductionX;
						reductionX = reductionFactor;
						double relativeDispX;
						// Relative displacement is the top displacement minus the bottom one, both
						// taken under combEX1 and in the DX direction.
						relativeDispX = topElement.EndNode.GetNodalDisplacement(ProjectGlobal.combEX1).DX - bottomElement.StartNode.GetNodalDisplacement(ProjectGlobal.combEX1).DX;
						double designDispX;
						// For example, with q = 3, gamma = 1.0, buyutmeKatsayısıX = 1.0 and a
						// relative displacement of 0.01, the design displacement is 0.03.
						designDispX = q / gamma * ProjectGlobal.buyutmeKatsayısıX * relativeDispX;
						double driftX;
						// Continuing the example, 0.5 × 0.03 / 3.0 = 0.005. The value is rounded
						// to 4 decimals before the comparison, so 0.00504 becomes 0.005 and is
						// checked in that form.
						driftX = Math.Round(reductionX * designDispX / storeyHeight, 4);
						bool driftXPasses;
						driftXPasses = false;
						if (driftX <= interstorydriftcoeefficient)
						{
							driftXPasses = true;
						}
						// The last column holds the rounded drift, the limit and the yes/no
						// verdict. This replaces whatever cellText held before.
						cellText = Math.Round(driftX, 4).ToString() + AppResources.StringTable.GetString(40446) + interstorydriftcoeefficient.ToString() + AppResources.StringTable.GetString(40458) + ProjectGlobal.yesOrNo(driftXPasses);
						driftXGrid.Rows.Add(new string[11]
						{
							FormatElementPairLabel(bottomElement, topElement),
							storeyHeight.ToString(),
							reductionX.ToString(),
							bottomElement.StartNode.GetNodalDisplacement(ProjectGlobal.combEX1).DX.ToString(),
							topElement.EndNode.GetNodalDisplacement(ProjectGlobal.combEX1).DX.ToString(),
							relativeDispX.ToString(),
							ProjectGlobal.buyutmeKatsayısıX.ToString(),
							designDispX.ToString(),
							driftX.ToString(),
							interstorydriftcoeefficient.ToString(),
							cellText
						});
						double reductionY;
						reductionY = reductionFactor;
						double relativeDispY;
						// Same calculation as X, but using combEY1, the DY component and
						// buyutmeKatsayısıY. The shared reduction factor is copied into
						// reductionY.
						relativeDispY = topElement.EndNode.GetNodalDisplacement(ProjectGlobal.combEY1).DY - bottomElement.StartNode.GetNodalDisplacement(ProjectGlobal.combEY1).DY;
						double designDispY;
						designDispY = q / gamma * ProjectGlobal.buyutmeKatsayısıY * relativeDispY;
						double driftY;
						driftY = Math.Round(reductionY * designDispY / storeyHeight, 4);
						bool driftYPasses;
						driftYPasses = false;
						if (driftY <= interstorydriftcoeefficient)
						{
							driftYPasses = true;
						}
						cellText = Math.Round(driftY, 4).ToString() + AppResources.StringTable.GetString(40446) + interstorydriftcoeefficient.ToString() + AppResources.StringTable.GetString(40474) + ProjectGlobal.yesOrNo(driftYPasses);
						driftYGrid.Rows.Add(new string[11]
						{
							FormatElementPairLabel(bottomElement, topElement),
							storeyHeight.ToString(),
							reductionY.ToString(),
							bottomElement.StartNode.GetNodalDisplacement(ProjectGlobal.combEY1).DY.ToString(),
							topElement.EndNode.GetNodalDisplacement(ProjectGlobal.combEY1).DY.ToString(),
							relativeDispY.ToString(),
							ProjectGlobal.buyutmeKatsayısıY.ToString(),
							designDispY.ToString(),
							driftY.ToString(),
							interstorydriftcoeefficient.ToString(),
							cellText
						});
						bool thetaXPasses = false;
						// Theta is rounded to 4 decimals and then compared with 0.2, inclusive.
						// For example, 0.20004 rounds to 0.2 and passes.
						double thetaX = Math.Round(ProjectGlobal.isTetaiXLessThan01EUROCODE(floorIndex, storeyHeight), 4);
						double thetaLimit = 0.2;
						if (thetaX <= thetaLimit)
						{
							thetaXPasses = true;
						}
						else
						{
							thetaXPasses = false;
						}
						cellText = AppResources.StringTable.GetString(164676) + Math.Round(thetaX, 4).ToString();
						// The pass column compares the rounded theta with the literal 0.2
						// directly.
						stabilityXGrid.Rows.Add(new string[5]
						{
							FormatElementPairLabel(bottomElement, topElement),
							floorIndex.ToString(),
							cellText,
							AppResources.StringTable.GetString(8600),
							ProjectGlobal.yesOrNo(thetaX <= 0.2)
						});
						bool thetaYPasses = false;
						// Same floorIndex and storeyHeight as the X check, but evaluated by the
						// Y-direction routine.
						double thetaY = Math.Round(ProjectGlobal.isTetaiYLessThan01EUROCODE(floorIndex, storeyHeight), 4);
						if (thetaY <= thetaLimit)
						{
							thetaYPasses = true;
						}
						else
						{
							thetaYPasses = false;
						}
						cellText = AppResources.StringTable.GetString(164714) + Math.Round(thetaY, 4).ToString();
						stabilityYGrid.Rows.Add(new string[5]
						{
							FormatElementPairLabel(bottomElement, topElement),
							floorIndex.ToString(),
							cellText,
							AppResources.StringTable.GetString(8600),
							ProjectGlobal.yesOrNo(thetaY <= 0.2)
						});
					}
					// The grids are written only after the loop finishes, each under its own
					// heading, in the order X drift, Y drift, X stability, Y stability.
					AddHeading(doc, AppResources.StringTable.GetString(236758) + ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC46) + AppResources.StringTable.GetString(90442));
					WriteGrid(driftXGrid, doc);
					AddHeading(doc, AppResources.StringTable.GetString(236774) + ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC46) + AppResources.StringTable.GetString(90442));
					WriteGrid(driftYGrid, doc);
					AddHeading(doc, AppResources.StringTable.GetString(237930) + ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC49) + AppResources.StringTable.GetString(90442));
					WriteGrid(stabilityXGrid, doc);
					AddHeading(doc, AppResources.StringTable.GetString(237942) + ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC49) + AppResources.StringTable.GetString(19420));
					WriteGrid(stabilityYGrid, doc);
				}
			}
		}
	}
}

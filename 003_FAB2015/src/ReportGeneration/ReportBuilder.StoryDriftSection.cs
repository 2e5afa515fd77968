/*
 * Builds the story drift section of a PDF report by reading floor-by-floor column chains from
 * CBuckle and node displacements from the solved model. It writes a heading, then branches on
 * ProjectGlobal.currentDesignCode: code 0 and code 2 each compute per-floor drift ratios in X and
 * Y plus a second stability ratio, and fill four DataGridViews that are then rendered with
 * PutAsFrame. Any other design code gets only the heading. The code 0 branch also writes
 * beta2MertebeX and beta2MertebeY back into ProjectGlobal, so later readers of those fields depend
 * on this method having run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using FAB2015;
using BriefFiniteElementNet;
using FAB2015.tbdy2016;
using DataTable = System.Data.DataTable;
using iTextSharp.text;
using iTextSharp.text.pdf;


namespace ReportGeneration
{
	partial class ReportBuilder
    {
		/// <summary>
		/// Appends the drift section to Doc. Captions and headers come from
		/// AppResources.StringTable by numeric key, and every grid row must keep the same column
		/// count and order as its header array.
		/// </summary>
		public void WriteStoryDriftSection(Document Doc)
		{
			// When this boolean table entry is true, the method writes nothing at all, not even
			// the heading.
			if (AppResources.StringTable.GetBoolean(9136))
				return;

			BaseFont bf = BaseFont.CreateFont(AppResources.StringTable.GetString(15114), AppResources.StringTable.GetString(15170), BaseFont.EMBEDDED);
			Font font = new Font(bf, 8, Font.NORMAL);

			// The heading is written for every design code, including codes that match neither
			// branch below.
			InsertText(Doc, ReportTexts.ReportTexts.ALLREPORT_Text26);

			if (ProjectGlobal.currentDesignCode == 0)
			{
                CBuckle cbuckle = new CBuckle();
                // findColumnsAsperFloor is called before realFloorColumnsList is read in the loop.
                cbuckle.findColumnsAsperFloor();
                List<string> listV = new List<string>();

                bool areColumnsBuckled = cbuckle.areColumnsBuckled(out listV);

                string deprem_olup_olamadığı = ProjectGlobal.isesnekderz;
                // The drift limit starts at 0.008 and rises to 0.016 only when isesnekderz starts
                // with "E". Any other value, including "H", keeps 0.008.
                double thetaMaksimum = 0.008;
                if (deprem_olup_olamadığı.StartsWith("E")) // isesnekderz holds yes (E, EVET) or no (H)
                {
                    thetaMaksimum = 0.016;
                }
                // Only floor ratios that exceed the stability limit are added here. Their maximum
                // later drives beta2MertebeX and beta2MertebeY.
                List<double> maxDetaX = new List<double>();
                List<double> maxDetaY = new List<double>();

                double R = ProjectGlobal.getR();
                double D = CTDBYUtils.getD();
                double Ch = CTDBYUtils.getCh();

                // This factor is printed as a constant 1. The drift rows scale with
                // ProjectGlobal.buyutmeKatsayısıX and buyutmeKatsayısıY instead.
                double deplasmanBuyutmeKatsayısı = 1;


                double I = ProjectGlobal.I;

                // I, R, D, Ch and the factor are printed as plain text lines before any table, in
                // this order.
                InsertText(Doc, AppResources.StringTable.GetString(39202) + I.ToString());
                InsertText(Doc, AppResources.StringTable.GetString(39212) + R.ToString());
                InsertText(Doc, AppResources.StringTable.GetString(39222) + D.ToString());
                InsertText(Doc, AppResources.StringTable.GetString(39232) + Ch.ToString());
                InsertText(Doc, AppResources.StringTable.GetString(39244) + deplasmanBuyutmeKatsayısı.ToString());

                // Both drift headers have 11 entries, matching the 11 cells built in rowX and
                // rowY. The theta headers below have 5, matching rowThetaX and rowThetaY.
                string[] headersX = { AppResources.StringTable.GetString(15702), AppResources.StringTable.GetString(39254), AppResources.StringTable.GetString(39268), AppResources.StringTable.GetString(39324), AppResources.StringTable.GetString(39338), AppResources.StringTable.GetString(39352), AppResources.StringTable.GetString(39378), AppResources.StringTable.GetString(39418), AppResources.StringTable.GetString(39512), AppResources.StringTable.GetString(39590), AppResources.StringTable.GetString(39628)};
                DataGridView dataGridView1 = CreateReportGrid(headersX);
                string[] headersY = { AppResources.StringTable.GetString(15702), AppResources.StringTable.GetString(39254), AppResources.StringTable.GetString(39652), AppResources.StringTable.GetString(39708), AppResources.StringTable.GetString(39722), AppResources.StringTable.GetString(39736), AppResources.StringTable.GetString(39762), AppResources.StringTable.GetString(39802), AppResources.StringTable.GetString(39896), AppResources.StringTable.GetString(39974), AppResources.StringTable.GetString(39628)};
                DataGridView dataGridView2 = CreateReportGrid(headersY);

                string[] headersThetaX = { AppResources.StringTable.GetString(532), AppResources.StringTable.GetString(8694), AppResources.StringTable.GetString(40014), AppResources.StringTable.GetString(40060), AppResources.StringTable.GetString(40140) };
                DataGridView dataGridView3 = CreateReportGrid(headersThetaX);

                string[] headersThetaY = { AppResources.StringTable.GetString(532), AppResources.StringTable.GetString(8694), AppResources.StringTable.GetString(40282), AppResources.StringTable.GetString(40060), AppResources.StringTable.GetString(40328) };
                DataGridView dataGridView4 = CreateReportGrid(headersThetaY);
                
                
                int counter = 0;
                while (counter < cbuckle.realFloorColumnsList.Count)
                {
                    // Each entry is the chain of column elements for one floor. It must be
                    // non-empty, because the first and last elements are indexed directly.
                    List<FrameElement2Node> capitals2Node = cbuckle.realFloorColumnsList[counter];

                    FrameElement2Node capitals2NodeLast = capitals2Node[capitals2Node.Count - 1];
                    FrameElement2Node capitals2NodeFirst = capitals2Node[0];

                    // Storey height runs from the first element's start node to the last element's
                    // end node. It is positive only when the chain is ordered bottom to top. A
                    // zero height makes the later divisions give Infinity or NaN, and both fail
                    // the <= checks.
                    double zLength = (capitals2NodeLast.EndNode.Location.Z - capitals2NodeFirst.StartNode.Location.Z);

                    double highestPoint = capitals2NodeLast.EndNode.Location.Z;

                    // The top elevation is mapped to an index. That index is passed to
                    // isTetaiXLessThan012 and isTetaiYLessThan012 and printed in the theta tables,
                    // so a floor whose top is not found is left out of all four tables.
                    int zAxisIndex = ProjectGlobal.findZIndex(highestPoint);

                    if (zAxisIndex < 0)
                    {
                        // findZIndex returns -1. continue to next index
                        counter++;
                        continue;
                    }

                    string cpLabelNames = AppResources.StringTable.GetString(532);

                    foreach (FrameElement2Node cp2Node in capitals2Node)
                    {
                        // Each label is split at 'n' and the second piece is appended, so every
                        // label must contain an 'n'.
                        cpLabelNames += AppResources.StringTable.GetString(17024) + cp2Node.Label.Split('n')[1];
                    }
            
                    double deltaX1 = CTDBYUtils.getDeltaKatsayısıX();
                    // Relative X displacement of the floor top over its bottom under combEX1. The
                    // sign is kept here, and only the final ratio takes Math.Abs.
                    double temp = (capitals2NodeLast.EndNode.GetNodalDisplacement(ProjectGlobal.combEX1).DX - capitals2NodeFirst.StartNode.GetNodalDisplacement(ProjectGlobal.combEX1).DX);
                    // Scales the relative displacement by R/I and the global X factor. For
                    // example, R=8, I=1, factor 1 and temp=0.002 give 0.016.
                    double deltaEsnek1 = (R / I) * ProjectGlobal.buyutmeKatsayısıX * temp;
                    // Continuing the example with deltaX1=1.5 and zLength=3: 1.5*0.016/3 = 0.008.
                    // That ratio passes against a 0.008 limit, because the test below is <=.
                    double thetaNormal1X = Math.Round(Math.Abs(deltaX1 * deltaEsnek1 / zLength), 4);

                    bool thetaNormal1IsLessThanNumber = false;
                    if (thetaNormal1X <= thetaMaksimum)
                        thetaNormal1IsLessThanNumber = true;

                    // The status text joins the rounded ratio, the limit and the yes/no result,
                    // and it fills the last grid column.
                    cpLabelNames = Math.Round(thetaNormal1X, 4).ToString() + AppResources.StringTable.GetString(40446) + thetaMaksimum.ToString() + AppResources.StringTable.GetString(40458) + ProjectGlobal.yesOrNo(thetaNormal1IsLessThanNumber);

                    // Displacements are queried again so the table shows both raw end values next
                    // to their difference.
                    string[] rowX = { FormatElementPairLabel(capitals2NodeFirst, capitals2NodeLast), zLength.ToString(), deltaX1.ToString(), capitals2NodeFirst.StartNode.GetNodalDisplacement(ProjectGlobal.combEX1).DX.ToString(), capitals2NodeLast.EndNode.GetNodalDisplacement(ProjectGlobal.combEX1).DX.ToString(), temp.ToString(), ProjectGlobal.buyutmeKatsayısıX.ToString(), deltaEsnek1.ToString(), thetaNormal1X.ToString(), thetaMaksimum.ToString(), cpLabelNames };

                    dataGridView1.Rows.Add(rowX);
                    
                    // Same computation as X, but using DY under combEY1 and the Y factors.
                    double deltaY1 = CTDBYUtils.getDeltaKatsayısıY();
                    double temp1 = (capitals2NodeLast.EndNode.GetNodalDisplacement(ProjectGlobal.combEY1).DY - capitals2NodeFirst.StartNode.GetNodalDisplacement(ProjectGlobal.combEY1).DY);
                    double deltaEsnek2 = (R / I) * ProjectGlobal.buyutmeKatsayısıY * temp1;
                    double thetaNormal1Y = Math.Round(Math.Abs(deltaY1 * deltaEsnek2 / zLength), 4);

                    bool thetaNormal1IsLessThanNumberY = false;
                    if (thetaNormal1Y <= thetaMaksimum)
                        thetaNormal1IsLessThanNumberY = true;
                    
                    cpLabelNames = Math.Round(thetaNormal1Y, 4).ToString() + AppResources.StringTable.GetString(40446) + thetaMaksimum.ToString() + AppResources.StringTable.GetString(40474) + ProjectGlobal.yesOrNo(thetaNormal1IsLessThanNumberY);

                    string[] rowY = { FormatElementPairLabel(capitals2NodeFirst, capitals2NodeLast), zLength.ToString(), deltaY1.ToString(), capitals2NodeFirst.StartNode.GetNodalDisplacement(ProjectGlobal.combEY1).DY.ToString(), capitals2NodeLast.EndNode.GetNodalDisplacement(ProjectGlobal.combEY1).DY.ToString(), temp1.ToString(), ProjectGlobal.buyutmeKatsayısıY.ToString(), deltaEsnek2.ToString(), thetaNormal1Y.ToString(), thetaMaksimum.ToString(), cpLabelNames };
                    dataGridView2.Rows.Add(rowY);
                    // The stability limit is 0.12*D/(Ch*R). With D=1.5, Ch=1 and R=8 it is 0.0225.
                    // The comparisons below use the same expression.
                    double maxValueElastic = 0.12 * D / (Ch * R);
                    cpLabelNames = AppResources.StringTable.GetString(40490) + Math.Round(maxValueElastic, 7).ToString();
                    bool isElasticLessThanMax = false;
                    // The ratio returned for this floor index and height is rounded to 4 places
                    // before comparison and display.
                    double temp2 = Math.Round(ProjectGlobal.isTetaiXLessThan012(zAxisIndex, zLength), 4);
                    
                    if (temp2 <=  0.12 * D / (Ch * R))
                        isElasticLessThanMax = true;
                    else {
                        isElasticLessThanMax = false;
                        // Only failing floors are recorded, so maxDetaX stays empty when every
                        // floor is within the limit.
                        maxDetaX.Add(temp2);
                    }
                    
                    cpLabelNames = AppResources.StringTable.GetString(40536) + Math.Round(temp2, 4).ToString() + ProjectGlobal.yesOrNo(isElasticLessThanMax);

                    // Theta rows carry the floor index rather than the height, followed by the
                    // ratio, the limit and the status text.
                    string[] rowThetaX = { FormatElementPairLabel(capitals2NodeFirst, capitals2NodeLast), zAxisIndex.ToString(), temp2.ToString(), maxValueElastic.ToString(), cpLabelNames };
                    dataGridView3.Rows.Add(rowThetaX);

                    bool isElasticLessThanMaxY = false;
                    // Y counterpart of the X stability check. It uses the same limit and collects
                    // failing values in maxDetaY.
                    double temp3 = Math.Round(ProjectGlobal.isTetaiYLessThan012(zAxisIndex, zLength), 4);

                    if (temp3 <= 0.12 * D / (Ch * R))
                        isElasticLessThanMaxY = true;
                    else
                    {
                        isElasticLessThanMaxY = false;
                        maxDetaY.Add(temp3);
                    }
                    
                    cpLabelNames = AppResources.StringTable.GetString(40616) + Math.Round(temp3, 4).ToString() + ProjectGlobal.yesOrNo(isElasticLessThanMaxY);

                    string[] rowThetaY = { FormatElementPairLabel(capitals2NodeFirst, capitals2NodeLast), zAxisIndex.ToString(), temp3.ToString(), maxValueElastic.ToString(), cpLabelNames };
                    dataGridView4.Rows.Add(rowThetaY);

                    counter++;
                }

                // Tables are emitted only after the loop, in a fixed order: X drift, Y drift, X
                // theta, Y theta. Each one follows its caption.
                InsertText(Doc, AppResources.StringTable.GetString(236758) + ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC46));
                PutAsFrame(dataGridView1, Doc);

                InsertText(Doc, AppResources.StringTable.GetString(236774) + ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC46));
                PutAsFrame(dataGridView2, Doc);
                InsertText(Doc, AppResources.StringTable.GetString(236790) + ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC49));
                PutAsFrame(dataGridView3, Doc);
                InsertText(Doc, AppResources.StringTable.GetString(236812) + ProjectGlobal.TurkceKarakter(ReportTexts.ReportTexts.YC49));
                PutAsFrame(dataGridView4, Doc);

                // The X factor is recomputed only when some floor failed. Otherwise
                // ProjectGlobal.beta2MertebeX keeps whatever value it already had, and no line is
                // printed.
                if (maxDetaX.Count > 0)
                {
                    double items = maxDetaX.Max();
                    // The factor is 0.88 + Ch*R/D * worst ratio. For example, Ch=1, R=8, D=1.5 and
                    // a worst ratio of 0.03 give 0.88 + 0.16 = 1.04. Results under 1 are raised to
                    // 1.
                    ProjectGlobal.beta2MertebeX = 0.88 + Ch * R / D * items;
                    if (ProjectGlobal.beta2MertebeX < 1)
                        ProjectGlobal.beta2MertebeX = 1;

                    InsertText(Doc, AppResources.StringTable.GetString(40940) + ProjectGlobal.beta2MertebeX.ToString());
                }

                if (maxDetaY.Count > 0)
                {
                    double items = maxDetaY.Max();
                    // Same rule for Y, using the largest failing Y ratio.
                    ProjectGlobal.beta2MertebeY = 0.88 + Ch * R / D * items;
                    if (ProjectGlobal.beta2MertebeY < 1)
                        ProjectGlobal.beta2MertebeY = 1;

                    InsertText(Doc, AppResources.StringTable.GetString(41054) + ProjectGlobal.beta2MertebeY.ToString());
                }
                // This return keeps the code 0 branch from falling through to the end of the
                // method.
                return;

            } else if (ProjectGlobal.currentDesignCode == 2)
            {
                // Eurocode headers share several keys with the code 0 tables but keep the same 11
                // and 5 column layouts.
                string[] headersEuroX = { AppResources.StringTable.GetString(236834), AppResources.StringTable.GetString(39254), AppResources.StringTable.GetString(236858), AppResources.StringTable.GetString(39324), AppResources.StringTable.GetString(39338), AppResources.StringTable.GetString(39352), AppResources.StringTable.GetString(236884), AppResources.StringTable.GetString(236910), AppResources.StringTable.GetString(39512), AppResources.StringTable.GetString(236990), AppResources.StringTable.GetString(237028) };
                DataGridView dgvReportForColumnForEurocodeTop = CreateReportGrid(headersEuroX);

                string[] headersEuroY = { AppResources.StringTable.GetString(236834), AppResources.StringTable.GetString(39254), AppResources.StringTable.GetString(237044), AppResources.StringTable.GetString(39708), AppResources.StringTable.GetString(39722), AppResources.StringTable.GetString(39736), AppResources.StringTable.GetString(236884), AppResources.StringTable.GetString(237070), AppResources.StringTable.GetString(39896), AppResources.StringTable.GetString(236990), AppResources.StringTable.GetString(237028) };
                DataGridView dgvReportForColumnForEurocodeTopY = CreateReportGrid(headersEuroY);

                string[] headersEuroThetaX = { AppResources.StringTable.GetString(236834), AppResources.StringTable.GetString(237152), AppResources.StringTable.GetString(237166), AppResources.StringTable.GetString(237200), AppResources.StringTable.GetString(237230) };
                DataGridView dgvReportForColumnForEurocodeThetas = CreateReportGrid(headersEuroThetaX);

                string[] headersEuroThetaY = { AppResources.StringTable.GetString(236834), AppResources.StringTable.GetString(237152), AppResources.StringTable.GetString(237294), AppResources.StringTable.GetString(237200), AppResources.StringTable.GetString(237328) };
                DataGridView dgvReportForColumnForEurocodeThetasY = CreateReportGrid(headersEuroThetaY);
                
                CBuckle cbuckle = new CBuckle();
                // The same per-floor column grouping is used as in the code 0 branch.
                cbuckle.findColumnsAsperFloor();
                
                double qK;
                // The factor is picked by exact floating equality on importanceClass. Values 0.8
                // or 1.0 give 0.5, values 1.2 or 1.4 give 0.4, and any other value gives 0.0,
                // which makes every drift ratio in the two drift tables come out 0.
                if (ProjectGlobal.EuroDesignCode.importanceClass == 0.8 || ProjectGlobal.EuroDesignCode.importanceClass == 1.0)
                    qK = 0.5;
                else
                if (ProjectGlobal.EuroDesignCode.importanceClass == 1.2 || ProjectGlobal.EuroDesignCode.importanceClass == 1.4)
                    qK = 0.4;
                else
                    qK = 0.0;

                double q_factor_all = ProjectGlobal.EuroDesignCode.behaviourfactorq;
                double importanceFactor_all = ProjectGlobal.EuroDesignCode.importanceClass;
                // The drift limit comes from the Eurocode settings instead of the fixed 0.008 or
                // 0.016.
                double interstorydriftcoeefficient = ProjectGlobal.EuroDesignCode.interstorydriftcoeefficient;

                // over_strength_factor_x holds the behaviour factor q, so the scaling below is q
                // divided by the importance factor.
                double over_strength_factor_x = q_factor_all;
                double over_strength_factor_y = importanceFactor_all;
                List<string> listV = new List<string>();
                


                int counter = 0;
                // The loop walks floors the same way as the code 0 branch, with the same skip for
                // floors whose top index is not found.
                while (counter < cbuckle.realFloorColumnsList.Count)
                {
                    List<FrameElement2Node> capitals2Node = cbuckle.realFloorColumnsList[counter];

                    FrameElement2Node capitals2NodeLast = capitals2Node[capitals2Node.Count - 1];
                    FrameElement2Node capitals2NodeFirst = capitals2Node[0];

                    double zLength = (capitals2NodeLast.EndNode.Location.Z - capitals2NodeFirst.StartNode.Location.Z);

                    double highestPoint = capitals2NodeLast.EndNode.Location.Z;

                    int zAxisIndex = ProjectGlobal.findZIndex(highestPoint);

                    if (zAxisIndex < 0)
                    {
                        // findZIndex returns -1. continue to next index
                        counter++;
                        continue;
                    }

                    string cpLabelNames = AppResources.StringTable.GetString(532);

                    foreach (FrameElement2Node cp2Node in capitals2Node)
                    {
                        cpLabelNames += AppResources.StringTable.GetString(17024) + cp2Node.Label.Split('n')[1];
                    }

                    double deltaX1 = qK;
                    double temp = (capitals2NodeLast.EndNode.GetNodalDisplacement(ProjectGlobal.combEX1).DX - capitals2NodeFirst.StartNode.GetNodalDisplacement(ProjectGlobal.combEX1).DX);
                    // Example: q=3.9, importance 1.0, factor 1 and temp=0.01 give 0.039.
                    double deltaEsnek1 = (over_strength_factor_x / importanceFactor_all) * ProjectGlobal.buyutmeKatsayısıX * temp;
                    // Continuing the example: with qK=0.5 and zLength=3, 0.5*0.039/3 = 0.0065
                    // after rounding. That value is compared against interstorydriftcoeefficient.
                    double thetaNormal1X = Math.Round(Math.Abs(deltaX1 * deltaEsnek1 / zLength), 4);

                    bool thetaNormal1IsLessThanNumber = false;
                    if (thetaNormal1X <= interstorydriftcoeefficient)
                        thetaNormal1IsLessThanNumber = true;

                    cpLabelNames = Math.Round(thetaNormal1X, 4).ToString() + AppResources.StringTable.GetString(40446) + interstorydriftcoeefficient.ToString() + AppResources.StringTable.GetString(40458) + ProjectGlobal.yesOrNo(thetaNormal1IsLessThanNumber);

                    string[] rowEuroX = { FormatElementPairLabel(capitals2NodeFirst, capitals2NodeLast), zLength.ToString(), deltaX1.ToString(), capitals2NodeFirst.StartNode.GetNodalDisplacement(ProjectGlobal.combEX1).DX.ToString(), capitals2NodeLast.EndNode.GetNodalDisplacement(ProjectGlobal.combEX1).DX.ToString(), temp.ToString(), ProjectGlobal.buyutmeKatsayısıX.ToString(), deltaEsnek1.ToString(), thetaNormal1X.ToString(), interstorydriftcoeefficient.ToString(), cpLabelNames };

                    dgvReportForColumnForEurocodeTop.Rows.Add(rowEuroX);

                    double deltaY1 = qK;
                    double temp1 = (capitals2NodeLast.EndNode.GetNodalDisplacement(ProjectGlobal.combEY1).DY - capitals2NodeFirst.StartNode.GetNodalDisplacement(ProjectGlobal.combEY1).DY);
                    // The Y drift also uses over_strength_factor_x, which is the same q as in X.
                    double deltaEsnek2 = (over_strength_factor_x / importanceFactor_all) * ProjectGlobal.buyutmeKatsayısıY * temp1;
                    double thetaNormal1Y = Math.Round(Math.Abs(deltaY1 * deltaEsnek2 / zLength), 4);

                    bool thetaNormal1IsLessThanNumberY = false;
                    if (thetaNormal1Y <= interstorydriftcoeefficient)
                        thetaNormal1IsLessThanNumberY = true;

                    cpLabelNames = Math.Round(thetaNormal1Y, 4).ToString() + AppResources.StringTable.GetString(40446) + interstorydriftcoeefficient.ToString() + AppResources.StringTable.GetString(40474) + ProjectGlobal.yesOrNo(thetaNormal1IsLessThanNumberY);

                    string[] rowEuroY = { FormatElementPairLabel(capitals2NodeFirst, capitals2NodeLast), zLength.ToString(), deltaY1.ToString(), capitals2NodeFirst.StartNode.GetNodalDisplacement(ProjectGlobal.combEY1).DY.ToString(), capitals2NodeLast.EndNode.GetNodalDisplacement(ProjectGlobal.combEY1).DY.ToString(), temp1.ToString(), ProjectGlobal.buyutmeKatsayısıY.ToString(), deltaEsnek2.ToString(), thetaNormal1Y.ToString(), interstorydriftcoeefficient.ToString(), cpLabelNames };

                    dgvReportForColumnForEurocodeTopY.Rows.Add(rowEuroY);


                    bool isElasticLessThanMax = false;
                    // The Eurocode stability ratio is rounded to 4 places and checked against a
                    // fixed 0.2.
                    double temp2 = Math.Round(ProjectGlobal.isTetaiXLessThan01EUROCODE(zAxisIndex, zLength), 4);
                    double maxValueElastic = 0.2;
                    if (temp2 <= 0.2)
                        isElasticLessThanMax = true;
                    else{
                        isElasticLessThanMax = false;
                    }
                    
                    cpLabelNames = AppResources.StringTable.GetString(164676) + Math.Round(temp2, 4).ToString();

                    // In this row the third cell holds the label and ratio text, the fourth a
                    // fixed table string, and the fifth a yes/no recomputed from temp2 <= 0.2.
                    string[] rowEuroThetaX = { FormatElementPairLabel(capitals2NodeFirst, capitals2NodeLast), zAxisIndex.ToString(), cpLabelNames, AppResources.StringTable.GetString(8600), ProjectGlobal.yesOrNo(temp2 <= 0.2) };
                    dgvReportForColumnForEurocodeThetas.Rows.Add(rowEuroThetaX);

                    bool isElasticLessThanMaxY = false;
                    // Y counterpart, checked against maxValueElastic, which is set to 0.2 above.
                    double temp3 = Math.Round(ProjectGlobal.isTetaiYLessThan01EUROCODE(zAxisIndex, zLength), 4);
                    
                    if (temp3 <= maxValueElastic)
                        isElasticLessThanMaxY = true;
                    else
                    {
                        isElasticLessThanMaxY = false;
                      
                    }

                    cpLabelNames = AppResources.StringTable.GetString(164714) + Math.Round(temp3, 4).ToString();
                    
                    // The yes/no is again recomputed inline against 0.2.
                    string[] rowEuroThetaY = { FormatElementPairLabel(capitals2NodeFirst, capitals2NodeLast), zAxisIndex.ToString(), cpLabelNames, AppResources.StringTable.GetString(8600), ProjectGlobal.yesOrNo(temp3 <= 0.2) };
                    dgvReportForColumnForEurocodeThetasY.Rows.Add(rowEuroThetaY);

                    counter++;
                }

                // The four Eurocode tables are emitted in the same X drift, Y drift, X theta, Y
                // theta order, each with its own caption.
                InsertText(Doc, AppResources.StringTable.GetString(237394));
                PutAsFrame(dgvReportForColumnForEurocodeTop, Doc);

                InsertText(Doc, AppResources.StringTable.GetString(237456));
                PutAsFrame(dgvReportForColumnForEurocodeTopY, Doc);

                InsertText(Doc, AppResources.StringTable.GetString(237518));
                PutAsFrame(dgvReportForColumnForEurocodeThetas, Doc);

                InsertText(Doc, AppResources.StringTable.GetString(237582));
                PutAsFrame(dgvReportForColumnForEurocodeThetasY, Doc);

                // The Eurocode branch leaves the beta2 fields in ProjectGlobal unchanged.
                return;
            }
        }
    }
}

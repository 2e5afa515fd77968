using ProjectGlobalTTPLAKKonsol = FAB2015.ProjectGlobal;
using BriefFiniteElementNet;
using Syncfusion.Windows.Forms.Tools;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using static AppResources.StringTable;
using static App.Localization.ReportTexts;

namespace FAB2015
{
	public partial class TTPLAKKONSOL : RibbonForm
	{
		/// <summary>
		/// Runs the full hinged/rigid analysis and design and the storey drift and second-order
		/// checks. Returns 0 on success and -1 when the model has no elements, a secondary-element
		/// run returns -1, truss or purlin design fails, or any column line fails a drift check.
		/// </summary>
		public int runAnalysisNDesignMafsallıGoreliOteleme()
		{
			bool flag2 = false;
			if (ProjectGlobalTTPLAKKonsol.model.Elements.Count == 0)
			{
				flag2 = true;
			}
			if (!flag2)
			{
				Cursor.Current = Cursors.WaitCursor;
				updateProgress(MF_Text5);
				ProjectGlobalTTPLAKKonsol.showKolonDonati = false;
				ProjectGlobalTTPLAKKonsol.showSolidShapePerformans = false;
				ProjectGlobalTTPLAKKonsol.showDeformedShape = false;
				ProjectGlobalTTPLAKKonsol.showSolidShape = true;
				ProjectGlobalTTPLAKKonsol.showInternalForcesShape = false;
				ProjectGlobalTTPLAKKonsol.showSkeletonShape = false;
				ProjectGlobalTTPLAKKonsol.showModShape = false;
				ProjectGlobalTTPLAKKonsol.showSolidShapeLine = false;
				ProjectGlobalTTPLAKKonsol.showDeformedShapeNL = false;
				clearMetrajHash();
				removeAndAddAşıkElementsMakasSundurma();
				ProjectGlobalTTPLAKKonsol.model.Nodes.Clear();
				ProjectGlobalTTPLAKKonsol.model.Nodes.Add(ProjectGlobalTTPLAKKonsol.listNode.ToArray());
				int num = runTaliElemanlar();
				updateProgress(MF_Text10);
				bool flag3 = num == -1;
				if (flag3)
				{
					int result = -1;
					return result;
				}
				// Any result from runTaliElemanlar other than -1 or 0 skips the whole analysis and
				// still reaches the success return of 0.
				bool flag4 = num == 0;
				if (flag4)
				{
					// The two one-direction runs must come first: they store Vtx/VtBx and
					// Vty/VtBy, which the base-shear scaling further down reads.
					runAnalysisNDesignMafsallı_XDirection();
					runAnalysisNDesignMafsallı_YDirection();
					updateProgress(MF_Text8);
					clearCombos();
					ProjectGlobalTTPLAKKonsol.clearLoads();
					ProjectGlobalTTPLAKKonsol.initAnalysisMafsallıRigid();
					checkBeamColumnRigidity();
					ProjectGlobalTTPLAKKonsol.findActualFloorLevels();
					ProjectGlobalTTPLAKKonsol.findRigidityCenter();
					updateProgress(MF_Text9);
					analizDizaynSundurmaKirişler();
					int num2 = analizDizaynMakaslar(true);
					bool flag5 = num2 == -1;
					if (flag5)
					{
						Cursor.Current = Cursors.Default;
						updateProgress(MF_Text6);
						base.Invoke(new MethodInvoker(onMakasDesignFailed));
						refreshLoadCombosMafsallı();
						UpdateUi();
						int result = -1;
						return result;
					}
					int num3 = analizDizaynAşıklar();
					bool flag6 = num3 == -1;
					if (flag6)
					{
						alertUser(MF_Text7);
						Cursor.Current = Cursors.Default;
						updateProgress(MF_Text6);
						base.Invoke(new MethodInvoker(onAsikDesignFailed));
						refreshLoadCombosMafsallı();
						UpdateUi();
						int result = -1;
						return result;
					}
					analizDizaynOluklar();
					analizDizaynTTPlaklarMafsallı();
					ProjectGlobalTTPLAKKonsol.findW_mi();
					updateProgress(MF_Text11);
					ProjectGlobalTTPLAKKonsol.findMassCenter();
					updateProgress(MF_Text12);
					ProjectGlobalTTPLAKKonsol.hashNdSecondOrder.Clear();
					// The combined run uses twice W/gAcc, while the one-direction run uses W/gAcc
					// alone.
					double g = 2.0 * ProjectGlobalTTPLAKKonsol.W / ProjectGlobalTTPLAKKonsol.gAcc;
					bool flag7 = (ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 || ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3) || ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3;
					if (flag7)
					{
						ProjectGlobalTTPLAKKonsol.RRigid = 5.0;
					}
					else
					{
						bool flag8 = ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection || ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection;
						if (flag8)
						{
							ProjectGlobalTTPLAKKonsol.RMafsallı = 3.0;
						}
						else
						{
							bool flag9 = (ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 || ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1) || ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1;
							if (flag9)
							{
								ProjectGlobalTTPLAKKonsol.RRigid = 7.0;
							}
						}
					}
					// When isUse45R holds, RMafsallı is cut to 80 %; for example 3.0 becomes 2.4.
					// This runs after the R assignments above, so it scales whatever value they
					// left.
					bool flag11 = ProjectAnalysis.CDevrilmeMoment.isUse45R();
					if (flag11)
					{
						ProjectGlobalTTPLAKKonsol.RMafsallı = 0.8 * ProjectGlobalTTPLAKKonsol.RMafsallı;
						addtoProgress(GetString(94884));
					}
					else
					{
						addtoProgress(GetString(94946));
					}
					// The load cases below need the Rayleigh-Ritz step to run first.
					ProjectGlobalTTPLAKKonsol.danaRayleighRitz.performLDR_G_SingleR(g);
					updateProgress(MF_Text13);
					ProjectGlobalTTPLAKKonsol.LoadCaseGQ();
					ProjectGlobalTTPLAKKonsol.LoadCaseS();
					ProjectGlobalTTPLAKKonsol.LoadCaseEZ();
					ProjectGlobalTTPLAKKonsol.LoadCaseMEZ();
					ProjectGlobalTTPLAKKonsol.LoadCaseEX1_E1();
					ProjectGlobalTTPLAKKonsol.LoadCaseEX1_E1_Mz();
					ProjectGlobalTTPLAKKonsol.LoadCaseMEX1_E1();
					ProjectGlobalTTPLAKKonsol.LoadCaseMEX1_E1_Mz();
					ProjectGlobalTTPLAKKonsol.LoadCaseMEX2_E1();
					ProjectGlobalTTPLAKKonsol.LoadCaseMEX2_E1_Mz();
					ProjectGlobalTTPLAKKonsol.LoadCaseEX2_E1();
					ProjectGlobalTTPLAKKonsol.LoadCaseEX2_E1_Mz();
					ProjectGlobalTTPLAKKonsol.LoadCaseMEY1_E1();
					ProjectGlobalTTPLAKKonsol.LoadCaseMEY1_E1_Mz();
					ProjectGlobalTTPLAKKonsol.LoadCaseMEY2_E1();
					ProjectGlobalTTPLAKKonsol.LoadCaseMEY2_E1_Mz();
					ProjectGlobalTTPLAKKonsol.LoadCaseEY1_E1();
					ProjectGlobalTTPLAKKonsol.LoadCaseEY1_E1_Mz();
					ProjectGlobalTTPLAKKonsol.LoadCaseEY2_E1();
					ProjectGlobalTTPLAKKonsol.LoadCaseEY2_E1_Mz();
					ProjectGlobalTTPLAKKonsol.LoadCaseVinc();
					ProjectGlobalTTPLAKKonsol.LoadCaseWX();
					ProjectGlobalTTPLAKKonsol.LoadCaseWY();
					ProjectGlobalTTPLAKKonsol.LoadCaseMWX();
					ProjectGlobalTTPLAKKonsol.LoadCaseMWY();
					ProjectGlobalTTPLAKKonsol.LoadCaseCustomNodalAndSurfaceLoads();
					ProjectGlobalTTPLAKKonsol.LoadCaseT();
					updateProgress(MF_Text14);
					ProjectGlobalTTPLAKKonsol.solveModelMafsallıRigid();
					updateProgress(MF_Text15);
					ProjectGlobalTTPLAKKonsol.checkA1DüzensizligiEX1();
					ProjectGlobalTTPLAKKonsol.checkA1DüzensizligiEX2();
					ProjectGlobalTTPLAKKonsol.checkA1DüzensizligiWX();
					ProjectGlobalTTPLAKKonsol.checkA1DüzensizligiEY1();
					ProjectGlobalTTPLAKKonsol.checkA1DüzensizligiEY2();
					ProjectGlobalTTPLAKKonsol.checkA1DüzensizligiWY();
					bool flag12 = true;
					ProjectGlobalTTPLAKKonsol.checkYanXY();
					updateProgress(MF_Text16);
					double num4 = 1.0;
					// num4 is the least share of Vtx that VtBx must reach: 0.9 when either count
					// check holds, otherwise 0.8.
					bool flag13 = ProjectGlobalTTPLAKKonsol.isnbibiggerThan12() || ProjectGlobalTTPLAKKonsol.isnkiBiggerThan2();
					if (flag13)
					{
						num4 = 0.9;
					}
					else
					{
						num4 = 0.8;
					}
					double num5 = ProjectGlobalTTPLAKKonsol.resultsX.Vtx;
					double num6 = ProjectGlobalTTPLAKKonsol.resultsY.Vty;
					double vtBx = ProjectGlobalTTPLAKKonsol.resultsX.VtBx;
					double vtBy = ProjectGlobalTTPLAKKonsol.resultsY.VtBy;
					double num7 = num4 * num5;
					double num8 = num4 * num6;
					// VtBx is scaled up only when it falls below that share. For example, with
					// num4 0.8, Vtx 1000 and VtBx 600, the factor is 800 / 600 ≈ 1.333. When VtBx
					// is not below the share, the factor keeps its earlier value.
					bool flag14 = vtBx < num7;
					if (flag14)
					{
						ProjectGlobalTTPLAKKonsol.buyutmeKatsayısıX = num4 * num5 / vtBx;
					}
					bool flag15 = vtBy < num8;
					if (flag15)
					{
						ProjectGlobalTTPLAKKonsol.buyutmeKatsayısıY = num4 * num6 / vtBy;
					}
					string isesnekderz = ProjectGlobalTTPLAKKonsol.isesnekderz;
					// This is the drift ratio limit that all four checks below use. It doubles to
					// 0.016 when isesnekderz contains string 264.
					double num9 = 0.008;
					bool flag16 = isesnekderz.Contains(GetString(264));
					if (flag16)
					{
						num9 = 0.016;
					}
					List<double> list = new List<double>();
					List<double> list2 = new List<double>();
					double r = ProjectGlobalTTPLAKKonsol.getR();
					double d = FAB2015.tbdy2016.CTDBYUtils.getD();
					double ch = FAB2015.tbdy2016.CTDBYUtils.getCh();
					CBuckle cbuckle = new CBuckle();
					cbuckle.findColumnsAsperFloor();
					List<string> list3 = new List<string>();
					// Each entry is one column line, with its pieces ordered bottom to top. The
					// first piece's start node and the last piece's end node bound the full
					// height.
					for (int i = 0; i < cbuckle.realFloorColumnsList.Count; i++)
					{
						List<FrameElement2Node> list4 = cbuckle.realFloorColumnsList[i];
						FrameElement2Node frameElement2Node = list4[list4.Count - 1];
						FrameElement2Node frameElement2Node2 = list4[0];
						// num10 is the line height, and every drift ratio divides by it. A zero
						// height would give Infinity or NaN instead of a number.
						double num10 = frameElement2Node.EndNode.Location.Z - frameElement2Node2.StartNode.Location.Z;
						double z = frameElement2Node.EndNode.Location.Z;
						double num11 = ProjectGlobalTTPLAKKonsol.I;
						int num12 = ProjectGlobalTTPLAKKonsol.findZIndex(z);
						// A line whose top level has no floor index is skipped entirely. It adds
						// no result and does not affect flag12.
						bool flag17 = num12 < 0;
						if (!flag17)
						{
							string str = GetString(532);
							for (int j = 0; j < list4.Count; j++)
							{
								FrameElement2Node frameElement2Node3 = list4[j];
								// Each label must contain an 'n'; otherwise indexing [1] throws.
								// The report shows the text after the first 'n'.
								str = str + GetString(17024) + frameElement2Node3.Label.Split(new char[]
								{
									'n'
								})[1];
							}
							addtoProgress(str);
							double deltaKatsayısıX = FAB2015.tbdy2016.CTDBYUtils.getDeltaKatsayısıX();
							double num13 = frameElement2Node.EndNode.GetNodalDisplacement(ProjectGlobalTTPLAKKonsol.combEX1).DX - frameElement2Node2.StartNode.GetNodalDisplacement(ProjectGlobalTTPLAKKonsol.combEX1).DX;
							// Seismic drift is the elastic displacement difference multiplied by
							// r/I and the base-shear factor. For example, with r 8, I 1, factor 1
							// and Δ 0.01, the result is 0.08. With a coefficient of 1 over a 10 m
							// height the ratio is 0.008, which passes because the comparison uses
							// <=.
							double num14 = r / num11 * ProjectGlobalTTPLAKKonsol.buyutmeKatsayısıX * num13;
							double num15 = Math.Round(Math.Abs(deltaKatsayısıX * num14 / num10), 4);
							bool flag18 = false;
							bool flag19 = num15 <= num9;
							if (flag19)
							{
								flag18 = true;
							}
							str = Math.Round(num15, 4).ToString() + GetString(40446) + num9.ToString() + GetString(40458) + ProjectGlobalTTPLAKKonsol.yesOrNo(flag18);
							addtoProgress(str);
							double deltaKatsayısıY = FAB2015.tbdy2016.CTDBYUtils.getDeltaKatsayısıY();
							double num16 = frameElement2Node.EndNode.GetNodalDisplacement(ProjectGlobalTTPLAKKonsol.combEY1).DY - frameElement2Node2.StartNode.GetNodalDisplacement(ProjectGlobalTTPLAKKonsol.combEY1).DY;
							double num17 = r / num11 * ProjectGlobalTTPLAKKonsol.buyutmeKatsayısıY * num16;
							double num18 = Math.Round(Math.Abs(deltaKatsayısıY * num17 / num10), 4);
							bool flag20 = false;
							bool flag21 = num18 <= num9;
							if (flag21)
							{
								flag20 = true;
							}
							str = Math.Round(num18, 4).ToString() + GetString(40446) + num9.ToString() + GetString(40474) + ProjectGlobalTTPLAKKonsol.yesOrNo(flag20);
							addtoProgress(str);
							addtoProgress("");
							double deltaKatsayısıX2 = FAB2015.tbdy2016.CTDBYUtils.getDeltaKatsayısıX();
							// Wind drift uses the raw displacement difference, with no r/I or
							// base-shear scaling.
							double num19 = frameElement2Node.EndNode.GetNodalDisplacement(ProjectGlobalTTPLAKKonsol.combWX).DX - frameElement2Node2.StartNode.GetNodalDisplacement(ProjectGlobalTTPLAKKonsol.combWX).DX;
							double num20 = num19;
							double num21 = Math.Round(Math.Abs(deltaKatsayısıX2 * num20 / num10), 4);
							bool flag22 = false;
							bool flag23 = num21 <= num9;
							if (flag23)
							{
								flag22 = true;
							}
							str = Math.Round(num21, 4).ToString() + GetString(92868) + num9.ToString() + GetString(92878) + ProjectGlobalTTPLAKKonsol.yesOrNo(flag22);
							addtoProgress(str);
							double deltaKatsayısıY2 = FAB2015.tbdy2016.CTDBYUtils.getDeltaKatsayısıY();
							double num22 = frameElement2Node.EndNode.GetNodalDisplacement(ProjectGlobalTTPLAKKonsol.combWY).DY - frameElement2Node2.StartNode.GetNodalDisplacement(ProjectGlobalTTPLAKKonsol.combWY).DY;
							double num23 = num22;
							double num24 = Math.Round(Math.Abs(deltaKatsayısıY2 * num23 / num10), 4);
							bool flag24 = false;
							bool flag25 = num24 <= num9;
							if (flag25)
							{
								flag24 = true;
							}
							str = Math.Round(num24, 4).ToString() + GetString(40446) + num9.ToString() + GetString(92892) + ProjectGlobalTTPLAKKonsol.yesOrNo(flag24);
							addtoProgress(str);
							addtoProgress("");
							bool flag26 = false;
							double num25 = Math.Round(ProjectGlobalTTPLAKKonsol.isTetaiXLessThan012(num12, num10), 4);
							// This is the second-order stability limit. For example, with d 2.5,
							// ch 1 and r 8, it is 0.12 × 2.5 / 8 = 0.0375.
							double num26 = 0.12 * d / (ch * r);
							str = GetString(40490) + Math.Round(num26, 7).ToString();
							addtoProgress(str);
							// Only values over the limit are collected. A value at or under the
							// limit adds nothing, and the theta results do not affect flag30.
							bool flag27 = num25 <= num26;
							if (flag27)
							{
								flag26 = true;
							}
							else
							{
								flag26 = false;
								list.Add(num25);
							}
							str = GetString(92906) + Math.Round(num25, 4).ToString();
							addtoProgress(str);
							bool flag28 = false;
							double num27 = Math.Round(ProjectGlobalTTPLAKKonsol.isTetaiYLessThan012(num12, num10), 4);
							bool flag29 = num27 <= num26;
							if (flag29)
							{
								flag28 = true;
							}
							else
							{
								flag28 = false;
								list2.Add(num27);
							}
							str = GetString(92934) + Math.Round(num27, 4).ToString();
							addtoProgress(str);
							// Every piece of the line gets a pass or fail tag. The tag depends
							// only on the four drift checks.
							bool flag30 = flag18 && flag20 && flag22 && flag24;
							if (!flag30)
							{
								for (int k = 0; k < list4.Count; k++)
								{
									FrameElement2Node frameElement2Node4 = list4[k];
									frameElement2Node4.Tag = GetString(17060);
								}
							}
							else
							{
								for (int l = 0; l < list4.Count; l++)
								{
									FrameElement2Node frameElement2Node5 = list4[l];
									frameElement2Node5.Tag = GetString(86092);
								}
							}
							// One failing column line is enough to fail the whole run. All lines
							// are still checked and reported first.
							flag12 &= flag30;
							addtoProgress("");
						}
					}
					bool flag31 = list.Count > 0;
					if (flag31)
					{
						double num28 = list.Max();
						// The second-order factor comes from the largest theta over the limit,
						// with a floor of 1. For example, with ch 1, r 8, d 2.5 and theta 0.05,
						// the factor is 0.88 + 3.2 × 0.05 = 1.04. With no theta over the limit,
						// the factor is 1.
						ProjectGlobalTTPLAKKonsol.beta2MertebeX = 0.88 + ch * r / d * num28;
						bool flag32 = ProjectGlobalTTPLAKKonsol.beta2MertebeX < 1.0;
						if (flag32)
						{
							ProjectGlobalTTPLAKKonsol.beta2MertebeX = 1.0;
						}
						addtoProgress(GetString(40940) + ProjectGlobalTTPLAKKonsol.beta2MertebeX.ToString());
					}
					else
					{
						ProjectGlobalTTPLAKKonsol.beta2MertebeX = 1.0;
						addtoProgress(GetString(40940) + ProjectGlobalTTPLAKKonsol.beta2MertebeX.ToString());
					}
					bool flag33 = list2.Count > 0;
					if (flag33)
					{
						double num29 = list2.Max();
						ProjectGlobalTTPLAKKonsol.beta2MertebeY = 0.88 + ch * r / d * num29;
						bool flag34 = ProjectGlobalTTPLAKKonsol.beta2MertebeY < 1.0;
						if (flag34)
						{
							ProjectGlobalTTPLAKKonsol.beta2MertebeY = 1.0;
						}
						addtoProgress(GetString(41054) + ProjectGlobalTTPLAKKonsol.beta2MertebeY.ToString());
					}
					else
					{
						ProjectGlobalTTPLAKKonsol.beta2MertebeY = 1.0;
						addtoProgress(GetString(41054) + ProjectGlobalTTPLAKKonsol.beta2MertebeY.ToString());
					}
					// The beta factors above are already stored before this failure return, so
					// they stay set even when the run fails.
					bool flag35 = !flag12;
					if (flag35)
					{
						alertUser(MF_Text27);
						Cursor.Current = Cursors.Default;
						updateProgress(MF_Text6);
						base.Invoke(new MethodInvoker(onDriftCheckFailed));
						refreshLoadCombosMafsallı();
						UpdateUi();
						int result = -1;
						return result;
					}
				}
				updateProgress(GetString(95064));
				int result2 = 0;
				return result2;
			}
			return -1;
		}

		public void rijitlikKontrolYap()
		{
		}

		/// <summary>
		/// This rebuilds loads and solves again, reusing W, the R values and the base-shear factors
		/// from the earlier run. It repeats no design or drift checks and does not reset the
		/// hashNdSecondOrder contents it clears.
		/// </summary>
		public void reAnalysisAfterİkinciMertebe()
		{
			ProjectGlobalTTPLAKKonsol.hashNdSecondOrder.Clear();
			ProjectGlobalTTPLAKKonsol.clearLoads();
			ProjectGlobalTTPLAKKonsol.initAnalysisMafsallıRigid();
			double g = 2.0 * ProjectGlobalTTPLAKKonsol.W / ProjectGlobalTTPLAKKonsol.gAcc;
			ProjectGlobalTTPLAKKonsol.danaRayleighRitz.performLDR_G_SingleR(g);
			ProjectGlobalTTPLAKKonsol.LoadCaseGQ();
			ProjectGlobalTTPLAKKonsol.LoadCaseS();
			ProjectGlobalTTPLAKKonsol.LoadCaseT();
			ProjectGlobalTTPLAKKonsol.LoadCaseEZ();
			ProjectGlobalTTPLAKKonsol.LoadCaseMEZ();
			ProjectGlobalTTPLAKKonsol.LoadCaseEX1_E1();
			ProjectGlobalTTPLAKKonsol.LoadCaseEX1_E1_Mz();
			ProjectGlobalTTPLAKKonsol.LoadCaseMEX1_E1();
			ProjectGlobalTTPLAKKonsol.LoadCaseMEX1_E1_Mz();
			ProjectGlobalTTPLAKKonsol.LoadCaseMEX2_E1();
			ProjectGlobalTTPLAKKonsol.LoadCaseMEX2_E1_Mz();
			ProjectGlobalTTPLAKKonsol.LoadCaseEX2_E1();
			ProjectGlobalTTPLAKKonsol.LoadCaseEX2_E1_Mz();
			ProjectGlobalTTPLAKKonsol.LoadCaseMEY1_E1();
			ProjectGlobalTTPLAKKonsol.LoadCaseMEY1_E1_Mz();
			ProjectGlobalTTPLAKKonsol.LoadCaseMEY2_E1();
			ProjectGlobalTTPLAKKonsol.LoadCaseMEY2_E1_Mz();
			ProjectGlobalTTPLAKKonsol.LoadCaseEY1_E1();
			ProjectGlobalTTPLAKKonsol.LoadCaseEY1_E1_Mz();
			ProjectGlobalTTPLAKKonsol.LoadCaseEY2_E1();
			ProjectGlobalTTPLAKKonsol.LoadCaseEY2_E1_Mz();
			ProjectGlobalTTPLAKKonsol.LoadCaseVinc();
			ProjectGlobalTTPLAKKonsol.LoadCaseWX();
			ProjectGlobalTTPLAKKonsol.LoadCaseWY();
			ProjectGlobalTTPLAKKonsol.LoadCaseMWX();
			ProjectGlobalTTPLAKKonsol.LoadCaseMWY();
			ProjectGlobalTTPLAKKonsol.LoadCaseCustomNodalAndSurfaceLoads();
			ProjectGlobalTTPLAKKonsol.solveModelMafsallıRigid();
		}

		public void stopProgress()
		{
			// Invoke runs the handler on the form's UI thread and blocks until it returns.
			base.Invoke(new MethodInvoker(onStopProgress));
		}

		/// <summary>
		/// This is the X-only pass. It runs the designs, applies X seismic and wind loads, solves,
		/// then stores the equivalent and modal base shears that the main routine compares. On a
		/// design failure it returns early, leaving resultsX unchanged.
		/// </summary>
		public void runAnalysisNDesignMafsallı_XDirection()
		{
			clearCombos();
			ProjectGlobalTTPLAKKonsol.clearLoads();
			ProjectGlobalTTPLAKKonsol.initAnalysisMafsallıRigid();
			checkBeamColumnRigidity();
			ProjectGlobalTTPLAKKonsol.findActualFloorLevels();
			analizDizaynSundurmaKirişler();
			int num = analizDizaynMakaslar(false);
			bool flag = num == -1;
			if (flag)
			{
				Cursor.Current = Cursors.Default;
				alertUser(MF_Text6);
				progressBar.Value = 0;
				refreshLoadCombosMafsallı();
				UpdateUi();
			}
			else
			{
				int num2 = analizDizaynAşıklar();
				bool flag2 = num2 == -1;
				if (flag2)
				{
					alertUser(MF_Text7);
					Cursor.Current = Cursors.Default;
					progressBar.Value = 0;
					refreshLoadCombosMafsallı();
					UpdateUi();
				}
				else
				{
					analizDizaynOluklar();
					analizDizaynTTPlaklarMafsallı();
					ProjectGlobalTTPLAKKonsol.findW_mi();
					ProjectGlobalTTPLAKKonsol.findMassCenter();
					ProjectGlobalTTPLAKKonsol.findRigidityCenter();
					// This uses W/gAcc, not the doubled value in the combined run.
					double g = ProjectGlobalTTPLAKKonsol.W / ProjectGlobalTTPLAKKonsol.gAcc;
					ProjectGlobalTTPLAKKonsol.danaRayleighRitz.performLDR_G_XDirection(g);
					ProjectGlobalTTPLAKKonsol.LoadCaseGQ();
					ProjectGlobalTTPLAKKonsol.LoadCaseS();
					ProjectGlobalTTPLAKKonsol.LoadCaseT();
					ProjectGlobalTTPLAKKonsol.LoadCaseEZ();
					ProjectGlobalTTPLAKKonsol.LoadCaseMEZ();
					ProjectGlobalTTPLAKKonsol.LoadCaseEX1_E1();
					ProjectGlobalTTPLAKKonsol.LoadCaseEX1_E1_Mz();
					ProjectGlobalTTPLAKKonsol.LoadCaseMEX1_E1();
					ProjectGlobalTTPLAKKonsol.LoadCaseMEX1_E1_Mz();
					ProjectGlobalTTPLAKKonsol.LoadCaseMEX2_E1();
					ProjectGlobalTTPLAKKonsol.LoadCaseMEX2_E1_Mz();
					ProjectGlobalTTPLAKKonsol.LoadCaseEX2_E1();
					ProjectGlobalTTPLAKKonsol.LoadCaseEX2_E1_Mz();
					ProjectGlobalTTPLAKKonsol.LoadCaseVinc();
					ProjectGlobalTTPLAKKonsol.LoadCaseWX();
					ProjectGlobalTTPLAKKonsol.LoadCaseMWX();
					ProjectGlobalTTPLAKKonsol.LoadCaseCustomNodalAndSurfaceLoads();
					ProjectGlobalTTPLAKKonsol.solveModelMafsallıRigid();
					ProjectGlobalTTPLAKKonsol.resultsX.Vtx = ProjectGlobalTTPLAKKonsol.getBaseShearEsdegerX();
					ProjectGlobalTTPLAKKonsol.resultsX.VtBx = ProjectGlobalTTPLAKKonsol.getBaseShearModX();
				}
			}
		}

		/// <summary>
		/// This matches the X-only pass up to the Rayleigh-Ritz step, but it applies no loads, does
		/// not solve, and leaves resultsX untouched.
		/// </summary>
		public void runAnalysisNDesignMafsallı_XDirectionFromModel()
		{
			clearCombos();
			ProjectGlobalTTPLAKKonsol.clearLoads();
			ProjectGlobalTTPLAKKonsol.initAnalysisMafsallıRigid();
			checkBeamColumnRigidity();
			ProjectGlobalTTPLAKKonsol.findActualFloorLevels();
			analizDizaynSundurmaKirişler();
			int num = analizDizaynMakaslar(false);
			bool flag = num == -1;
			if (flag)
			{
				Cursor.Current = Cursors.Default;
				alertUser(MF_Text6);
				progressBar.Value = 0;
				refreshLoadCombosMafsallı();
				UpdateUi();
			}
			else
			{
				int num2 = analizDizaynAşıklar();
				bool flag2 = num2 == -1;
				if (flag2)
				{
					alertUser(MF_Text7);
					Cursor.Current = Cursors.Default;
					progressBar.Value = 0;
					refreshLoadCombosMafsallı();
					UpdateUi();
				}
				else
				{
					analizDizaynOluklar();
					analizDizaynTTPlaklarMafsallı();
					ProjectGlobalTTPLAKKonsol.findW_mi();
					ProjectGlobalTTPLAKKonsol.findMassCenter();
					ProjectGlobalTTPLAKKonsol.findRigidityCenter();
					double g = ProjectGlobalTTPLAKKonsol.W / ProjectGlobalTTPLAKKonsol.gAcc;
					ProjectGlobalTTPLAKKonsol.danaRayleighRitz.performLDR_G_XDirection(g);
				}
			}
		}
	}
}

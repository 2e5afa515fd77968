/*
 * Runs a full analysis-and-design pass on the shared model held in ProjectGlobal, then checks
 * story drift and second-order stability per column line and reports each result through progress
 * messages. runAnalysisNDesignMafsallıGoreliOteleme first runs the X and Y direction passes, which
 * design members and solve one direction at a time. It then clears loads, reruns design, and does
 * a combined modal analysis, load setup and solve. Finally it checks each column line. All state
 * moves through static ProjectGlobal fields, such as resultsX, buyutmeKatsayısıX and
 * beta2MertebeX, so the order of calls matters.
 */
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
		/// Returns 0 on success and -1 in four cases: an empty model, runTaliElemanlar returning
		/// -1, a failed truss or purlin design, or any column line failing a drift check.
		/// </summary>
		public int runAnalysisNDesignMafsallıGoreliOteleme()
		{
			bool noElements = false;
			// An empty model returns -1 at the end of the method, without changing the cursor,
			// progress text or model.
			if (ProjectGlobalTTPLAKKonsol.model.Elements.Count == 0)
			{
				noElements = true;
			}
			if (!noElements)
			{
				Cursor.Current = Cursors.WaitCursor;
				updateProgress(MF_Text5);
				// These flags leave only the solid shape view switched on while the analysis runs.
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
				// The node collection is rebuilt from listNode, so every later analysis step sees
				// that node set.
				ProjectGlobalTTPLAKKonsol.model.Nodes.Clear();
				ProjectGlobalTTPLAKKonsol.model.Nodes.Add(ProjectGlobalTTPLAKKonsol.listNode.ToArray());
				int taliResult = runTaliElemanlar();
				updateProgress(MF_Text10);
				// Returns -1 at once, before any direction pass runs.
				if (taliResult == -1)
				{
					return -1;
				}
				// Any result other than 0 or -1 skips the whole analysis and falls through to the
				// success message, returning 0.
				if (taliResult == 0)
				{
					// The X pass stores resultsX.Vtx and resultsX.VtBx, which the base-shear
					// scaling further down reads.
					runAnalysisNDesignMafsallı_XDirection();
					runAnalysisNDesignMafsallı_YDirection();
					updateProgress(MF_Text8);
					// The direction passes leave their own combos and loads behind, so these are
					// cleared and the analysis is reinitialised before the combined run.
					clearCombos();
					ProjectGlobalTTPLAKKonsol.clearLoads();
					ProjectGlobalTTPLAKKonsol.initAnalysisMafsallıRigid();
					checkBeamColumnRigidity();
					ProjectGlobalTTPLAKKonsol.findActualFloorLevels();
					ProjectGlobalTTPLAKKonsol.findRigidityCenter();
					updateProgress(MF_Text9);
					analizDizaynSundurmaKirişler();
					int makasResult = analizDizaynMakaslar(true);
					if (makasResult == -1)
					{
						Cursor.Current = Cursors.Default;
						updateProgress(MF_Text6);
						// Invoke runs the failure handler on the thread that owns the form.
						base.Invoke(new MethodInvoker(onMakasDesignFailed));
						refreshLoadCombosMafsallı();
						UpdateUi();
						return -1;
					}
					int asikResult = analizDizaynAşıklar();
					if (asikResult == -1)
					{
						alertUser(MF_Text7);
						Cursor.Current = Cursors.Default;
						updateProgress(MF_Text6);
						base.Invoke(new MethodInvoker(onAsikDesignFailed));
						refreshLoadCombosMafsallı();
						UpdateUi();
						return -1;
					}
					analizDizaynOluklar();
					analizDizaynTTPlaklarMafsallı();
					ProjectGlobalTTPLAKKonsol.findW_mi();
					updateProgress(MF_Text11);
					ProjectGlobalTTPLAKKonsol.findMassCenter();
					updateProgress(MF_Text12);
					// The second-order table is emptied before this run adds any load or result.
					ProjectGlobalTTPLAKKonsol.hashNdSecondOrder.Clear();
					// The combined run passes twice W / gAcc, while each direction pass passes W /
					// gAcc. For example, W 1000 and gAcc 9.81 give about 203.9 here.
					double g = 2.0 * ProjectGlobalTTPLAKKonsol.W / ProjectGlobalTTPLAKKonsol.gAcc;
					// The branches are tried in order: MAB3 rigid sets RRigid to 5, hinged sets
					// RMafsallı to 3, and MAB1 rigid sets RRigid to 7. When none holds, both keep
					// their earlier values.
					bool isRigidMAB3 = (ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB3 || ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB3) || ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB3;
					if (isRigidMAB3)
					{
						ProjectGlobalTTPLAKKonsol.RRigid = 5.0;
					}
					else
					{
						bool isHingedConnection = ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection || ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection;
						if (isHingedConnection)
						{
							ProjectGlobalTTPLAKKonsol.RMafsallı = 3.0;
						}
						else
						{
							bool isRigidMAB1 = (ProjectGlobalTTPLAKKonsol.isArakatRigidConnectionMAB1 || ProjectGlobalTTPLAKKonsol.isCompleteRigidConnectionMAB1) || ProjectGlobalTTPLAKKonsol.isCompleteArakatVeCatiRigidConnectionMAB1;
							if (isRigidMAB1)
							{
								ProjectGlobalTTPLAKKonsol.RRigid = 7.0;
							}
						}
					}
					// When isUse45R holds, RMafsallı is cut by a fifth from whatever value it
					// holds now. For example, 3 becomes 2.4.
					if (ProjectAnalysis.CDevrilmeMoment.isUse45R())
					{
						ProjectGlobalTTPLAKKonsol.RMafsallı = 0.8 * ProjectGlobalTTPLAKKonsol.RMafsallı;
						addtoProgress(GetString(94884));
					}
					else
					{
						addtoProgress(GetString(94946));
					}
					// This is the modal analysis for the combined run. The directional passes call
					// the X-only variant instead.
					ProjectGlobalTTPLAKKonsol.danaRayleighRitz.performLDR_G_SingleR(g);
					updateProgress(MF_Text13);
					// All load cases for both directions, wind, crane, custom and temperature are
					// registered before the single solve below.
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
					// These irregularity checks run on the solved model, before the base-shear
					// comparison.
					ProjectGlobalTTPLAKKonsol.checkA1DüzensizligiEX1();
					ProjectGlobalTTPLAKKonsol.checkA1DüzensizligiEX2();
					ProjectGlobalTTPLAKKonsol.checkA1DüzensizligiWX();
					ProjectGlobalTTPLAKKonsol.checkA1DüzensizligiEY1();
					ProjectGlobalTTPLAKKonsol.checkA1DüzensizligiEY2();
					ProjectGlobalTTPLAKKonsol.checkA1DüzensizligiWY();
					// Starts true and is ANDed with each checked line's result, so one failing
					// line makes the whole method return -1.
					bool allDriftChecksPassed = true;
					ProjectGlobalTTPLAKKonsol.checkYanXY();
					updateProgress(MF_Text16);
					double minShearRatio = 1.0;
					// minShearRatio is the least share of Vtx that VtBx must reach: 0.9 when either count
					// check holds, otherwise 0.8.
					if (ProjectGlobalTTPLAKKonsol.isnbibiggerThan12() || ProjectGlobalTTPLAKKonsol.isnkiBiggerThan2())
					{
						minShearRatio = 0.9;
					}
					else
					{
						minShearRatio = 0.8;
					}
					double vtx = ProjectGlobalTTPLAKKonsol.resultsX.Vtx;
					double vty = ProjectGlobalTTPLAKKonsol.resultsY.Vty;
					double vtBx = ProjectGlobalTTPLAKKonsol.resultsX.VtBx;
					double vtBy = ProjectGlobalTTPLAKKonsol.resultsY.VtBy;
					double minVtBx = minShearRatio * vtx;
					double minVtBy = minShearRatio * vty;
					// VtBx is scaled up only when it falls below that share. For example, with
					// minShearRatio 0.8, Vtx 1000 and VtBx 600, the factor is 800 / 600 ≈ 1.333. When VtBx
					// is not below the share, the factor keeps its earlier value.
					if (vtBx < minVtBx)
					{
						ProjectGlobalTTPLAKKonsol.buyutmeKatsayısıX = minShearRatio * vtx / vtBx;
					}
					// The Y factor follows the same rule as X, using Vty and VtBy.
					if (vtBy < minVtBy)
					{
						ProjectGlobalTTPLAKKonsol.buyutmeKatsayısıY = minShearRatio * vty / vtBy;
					}
					string isesnekderz = ProjectGlobalTTPLAKKonsol.isesnekderz;
					// The limit is 0.008 and doubles to 0.016 when isesnekderz contains the text
					// from GetString(264).
					double driftLimit = 0.008;
					if (isesnekderz.Contains(GetString(264)))
					{
						driftLimit = 0.016;
					}
					List<double> thetaXOverLimit = new List<double>();
					List<double> thetaYOverLimit = new List<double>();
					// r, d and ch are read once and shared by every column line below.
					double r = ProjectGlobalTTPLAKKonsol.getR();
					double d = FAB2015.tbdy2016.CTDBYUtils.getD();
					double ch = FAB2015.tbdy2016.CTDBYUtils.getCh();
					CBuckle cbuckle = new CBuckle();
					// Fills realFloorColumnsList. The code treats each entry's last element's end
					// node as the line's top and its first element's start node as its bottom.
					cbuckle.findColumnsAsperFloor();
					List<string> list3 = new List<string>();
					for (int i = 0; i < cbuckle.realFloorColumnsList.Count; i++)
					{
						List<FrameElement2Node> columnLine = cbuckle.realFloorColumnsList[i];
						FrameElement2Node frameElement2Node = columnLine[columnLine.Count - 1];
						FrameElement2Node frameElement2Node2 = columnLine[0];
						// lineHeight is the line's full height, and every drift ratio divides by it. A zero
						// height would give Infinity or NaN instead of a number.
						double lineHeight = frameElement2Node.EndNode.Location.Z - frameElement2Node2.StartNode.Location.Z;
						double z = frameElement2Node.EndNode.Location.Z;
						double importanceFactor = ProjectGlobalTTPLAKKonsol.I;
						int floorIndex = ProjectGlobalTTPLAKKonsol.findZIndex(z);
						// A line whose top level has no floor index is skipped entirely. It adds
						// no result and does not affect allDriftChecksPassed.
						bool noFloorIndex = floorIndex < 0;
						if (!noFloorIndex)
						{
							// Builds a heading from the text after the first 'n' in each element
							// label. For example, "n12" adds "12". A label with no 'n' makes the
							// index throw IndexOutOfRangeException.
							string str = GetString(532);
							for (int j = 0; j < columnLine.Count; j++)
							{
								FrameElement2Node frameElement2Node3 = columnLine[j];
								str = str + GetString(17024) + frameElement2Node3.Label.Split(new char[]
								{
									'n'
								})[1];
							}
							addtoProgress(str);
							double deltaKatsayısıX = FAB2015.tbdy2016.CTDBYUtils.getDeltaKatsayısıX();
							double elasticDeltaX = frameElement2Node.EndNode.GetNodalDisplacement(ProjectGlobalTTPLAKKonsol.combEX1).DX - frameElement2Node2.StartNode.GetNodalDisplacement(ProjectGlobalTTPLAKKonsol.combEX1).DX;
							double seismicDeltaX = r / importanceFactor * ProjectGlobalTTPLAKKonsol.buyutmeKatsayısıX * elasticDeltaX;
							double driftRatioX = Math.Round(Math.Abs(deltaKatsayısıX * seismicDeltaX / lineHeight), 4);
							bool driftXPassed = false;
							if (driftRatioX <= driftLimit)
							{
								driftXPassed = true;
							}
							str = Math.Round(driftRatioX, 4).ToString() + GetString(40446) + driftLimit.ToString() + GetString(40458) + ProjectGlobalTTPLAKKonsol.yesOrNo(driftXPassed);
							addtoProgress(str);
							double deltaKatsayısıY = FAB2015.tbdy2016.CTDBYUtils.getDeltaKatsayısıY();
							// Y uses the same steps as X, with DY under combEY1 and
							// buyutmeKatsayısıY.
							double elasticDeltaY = frameElement2Node.EndNode.GetNodalDisplacement(ProjectGlobalTTPLAKKonsol.combEY1).DY - frameElement2Node2.StartNode.GetNodalDisplacement(ProjectGlobalTTPLAKKonsol.combEY1).DY;
							double seismicDeltaY = r / importanceFactor * ProjectGlobalTTPLAKKonsol.buyutmeKatsayısıY * elasticDeltaY;
							double driftRatioY = Math.Round(Math.Abs(deltaKatsayısıY * seismicDeltaY / lineHeight), 4);
							bool driftYPassed = false;
							if (driftRatioY <= driftLimit)
							{
								driftYPassed = true;
							}
							str = Math.Round(driftRatioY, 4).ToString() + GetString(40446) + driftLimit.ToString() + GetString(40474) + ProjectGlobalTTPLAKKonsol.yesOrNo(driftYPassed);
							addtoProgress(str);
							addtoProgress("");
							double deltaKatsayısıX2 = FAB2015.tbdy2016.CTDBYUtils.getDeltaKatsayısıX();
							double windDeltaX = frameElement2Node.EndNode.GetNodalDisplacement(ProjectGlobalTTPLAKKonsol.combWX).DX - frameElement2Node2.StartNode.GetNodalDisplacement(ProjectGlobalTTPLAKKonsol.combWX).DX;
							double windDriftRatioX = Math.Round(Math.Abs(deltaKatsayısıX2 * windDeltaX / lineHeight), 4);
							bool windXPassed = false;
							if (windDriftRatioX <= driftLimit)
							{
								windXPassed = true;
							}
							str = Math.Round(windDriftRatioX, 4).ToString() + GetString(92868) + driftLimit.ToString() + GetString(92878) + ProjectGlobalTTPLAKKonsol.yesOrNo(windXPassed);
							addtoProgress(str);
							double deltaKatsayısıY2 = FAB2015.tbdy2016.CTDBYUtils.getDeltaKatsayısıY();
							double windDeltaY = frameElement2Node.EndNode.GetNodalDisplacement(ProjectGlobalTTPLAKKonsol.combWY).DY - frameElement2Node2.StartNode.GetNodalDisplacement(ProjectGlobalTTPLAKKonsol.combWY).DY;
							double windDriftRatioY = Math.Round(Math.Abs(deltaKatsayısıY2 * windDeltaY / lineHeight), 4);
							bool windYPassed = false;
							if (windDriftRatioY <= driftLimit)
							{
								windYPassed = true;
							}
							str = Math.Round(windDriftRatioY, 4).ToString() + GetString(40446) + driftLimit.ToString() + GetString(92892) + ProjectGlobalTTPLAKKonsol.yesOrNo(windYPassed);
							addtoProgress(str);
							addtoProgress("");
							bool thetaXPassed = false;
							// isTetaiXLessThan012 returns the stability value for this floor index
							// and line height, rounded here to 4 places.
							double thetaX = Math.Round(ProjectGlobalTTPLAKKonsol.isTetaiXLessThan012(floorIndex, lineHeight), 4);
							// For example, d 2.5, ch 1 and r 3 give a limit of 0.12 × 2.5 / 3 =
							// 0.1.
							double thetaLimit = 0.12 * d / (ch * r);
							str = GetString(40490) + Math.Round(thetaLimit, 7).ToString();
							addtoProgress(str);
							// Only values over the limit are collected. A value at or under the
							// limit adds nothing, and the theta results do not affect lineDriftPassed.
							if (thetaX <= thetaLimit)
							{
								thetaXPassed = true;
							}
							else
							{
								thetaXPassed = false;
								thetaXOverLimit.Add(thetaX);
							}
							str = GetString(92906) + Math.Round(thetaX, 4).ToString();
							addtoProgress(str);
							bool thetaYPassed = false;
							// Y is checked against the same limit as X, and its values over the
							// limit are collected in thetaYOverLimit.
							double thetaY = Math.Round(ProjectGlobalTTPLAKKonsol.isTetaiYLessThan012(floorIndex, lineHeight), 4);
							if (thetaY <= thetaLimit)
							{
								thetaYPassed = true;
							}
							else
							{
								thetaYPassed = false;
								thetaYOverLimit.Add(thetaY);
							}
							str = GetString(92934) + Math.Round(thetaY, 4).ToString();
							addtoProgress(str);
							// Only the four drift checks decide the line's result.
							bool lineDriftPassed = driftXPassed && driftYPassed && windXPassed && windYPassed;
							if (!lineDriftPassed)
							{
								// Every element in the line gets the same Tag, chosen by the
								// line's result.
								for (int k = 0; k < columnLine.Count; k++)
								{
									FrameElement2Node frameElement2Node4 = columnLine[k];
									frameElement2Node4.Tag = GetString(17060);
								}
							}
							else
							{
								for (int l = 0; l < columnLine.Count; l++)
								{
									FrameElement2Node frameElement2Node5 = columnLine[l];
									frameElement2Node5.Tag = GetString(86092);
								}
							}
							allDriftChecksPassed &= lineDriftPassed;
							addtoProgress("");
						}
					}
					// Beta is 0.88 + ch × r / d × the largest collected theta, but never less than
					// 1.0. For example, ch 1, r 3, d 2.5 and theta 0.12 give 0.88 + 1.2 × 0.12 =
					// 1.024. With no value over the limit, beta is reset to 1.0.
					if (thetaXOverLimit.Count > 0)
					{
						double maxThetaX = thetaXOverLimit.Max();
						ProjectGlobalTTPLAKKonsol.beta2MertebeX = 0.88 + ch * r / d * maxThetaX;
						if (ProjectGlobalTTPLAKKonsol.beta2MertebeX < 1.0)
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
					// Y is handled the same way, from thetaYOverLimit.
					if (thetaYOverLimit.Count > 0)
					{
						double maxThetaY = thetaYOverLimit.Max();
						ProjectGlobalTTPLAKKonsol.beta2MertebeY = 0.88 + ch * r / d * maxThetaY;
						if (ProjectGlobalTTPLAKKonsol.beta2MertebeY < 1.0)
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
					// Runs only after both beta factors are stored and reported, so they are set
					// even when the method fails here.
					if (!allDriftChecksPassed)
					{
						alertUser(MF_Text27);
						Cursor.Current = Cursors.Default;
						updateProgress(MF_Text6);
						base.Invoke(new MethodInvoker(onDriftCheckFailed));
						refreshLoadCombosMafsallı();
						UpdateUi();
						return -1;
					}
				}
				// Reached on success, or when runTaliElemanlar returns a value other than 0 or -1.
				updateProgress(GetString(95064));
				return 0;
			}
			return -1;
		}

		public void rijitlikKontrolYap()
		{
		}

		/// <summary>
		/// Repeats the clear, init, combined modal analysis (2 × W / gAcc), load setup and solve of
		/// the main run. It runs no member design, R selection or checks, and calls LoadCaseT
		/// before the seismic cases rather than last.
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

		/// <summary>
		/// Runs onStopProgress through Invoke on the form's owning thread.
		/// </summary>
		public void stopProgress()
		{
			base.Invoke(new MethodInvoker(onStopProgress));
		}

		/// <summary>
		/// Designs the members, then runs the X-only modal analysis with W / gAcc and only the X,
		/// wind-X, crane and common load cases. It solves and stores the equivalent base shear in
		/// Vtx and the modal base shear in VtBx. On a failed truss or purlin design it alerts and
		/// resets the progress bar, leaves resultsX unchanged, and returns nothing the caller can
		/// test.
		/// </summary>
		public void runAnalysisNDesignMafsallı_XDirection()
		{
			clearCombos();
			ProjectGlobalTTPLAKKonsol.clearLoads();
			ProjectGlobalTTPLAKKonsol.initAnalysisMafsallıRigid();
			checkBeamColumnRigidity();
			ProjectGlobalTTPLAKKonsol.findActualFloorLevels();
			analizDizaynSundurmaKirişler();
			int makasResult = analizDizaynMakaslar(false);
			if (makasResult == -1)
			{
				Cursor.Current = Cursors.Default;
				alertUser(MF_Text6);
				progressBar.Value = 0;
				refreshLoadCombosMafsallı();
				UpdateUi();
			}
			else
			{
				int asikResult = analizDizaynAşıklar();
				if (asikResult == -1)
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
					// Unlike the combined run, the mass term here is W / gAcc, not doubled.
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
		/// Runs the same steps as the X pass up to the X-only modal analysis. It then stops, with
		/// no load cases, no solve and no update of resultsX.
		/// </summary>
		public void runAnalysisNDesignMafsallı_XDirectionFromModel()
		{
			clearCombos();
			ProjectGlobalTTPLAKKonsol.clearLoads();
			ProjectGlobalTTPLAKKonsol.initAnalysisMafsallıRigid();
			checkBeamColumnRigidity();
			ProjectGlobalTTPLAKKonsol.findActualFloorLevels();
			analizDizaynSundurmaKirişler();
			int makasResult = analizDizaynMakaslar(false);
			if (makasResult == -1)
			{
				Cursor.Current = Cursors.Default;
				alertUser(MF_Text6);
				progressBar.Value = 0;
				refreshLoadCombosMafsallı();
				UpdateUi();
			}
			else
			{
				int asikResult = analizDizaynAşıklar();
				if (asikResult == -1)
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

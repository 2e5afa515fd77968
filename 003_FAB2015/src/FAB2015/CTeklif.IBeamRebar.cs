/*
 * Builds reinforcement quantity rows for beams held as Element_IKiris: per-diameter rebar weights
 * go to the rebar table and prestressing strand weights go to the separate OG table. It walks
 * ProjectGlobal.model.Elements and keeps two-node frame elements whose labels carry the chosen
 * markers. For each beam it looks up the design data in ProjectGlobal.projeMetraj.ikirişler and
 * turns bar counts, length and the unit weights in rebarCatalog.hashRebAgırlık into weights. Those
 * weights are written to the form's shared rebarWeight and ogRebarWeight fields, which are then
 * read by addRowDonatıTablo or addRowOGTablo. Each block therefore has to assign its fields before
 * it calls the row method, and empty rows separate beams and close both tables.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Management;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Xml.Linq;

namespace FAB2015
{
	public partial class CTeklif : Form
	{
		/// <summary>
		/// Appends all rows for every qualifying beam, in model element order. For each beam it
		/// adds up to two main bar rows, one stirrup row, an optional strand row and up to four
		/// support bar rows. It returns nothing, and its only output is the rows added to the two
		/// tables.
		/// </summary>
		public void IKirisDONATI()
		{
			// The whole body, including the closing empty rows at the end, runs only when
			// AppResources.StringTable.T0JvTHAdiZy(6716) returns true. Otherwise neither table
			// gets any row from this method.
			if (AppResources.StringTable.T0JvTHAdiZy(6716))
			{
				// The element count is taken through LINQ Enumerable.Count on every pass, and
				// elements are then read by index from the same collection.
				for (int elementIndex = 0; elementIndex < global::System.Linq.Enumerable.Count<global::BriefFiniteElementNet.Element>((global::System.Collections.Generic.IEnumerable<global::BriefFiniteElementNet.Element>)ProjectGlobal.model.Elements); elementIndex++)
				{
					global::BriefFiniteElementNet.Element element = ProjectGlobal.model.Elements[elementIndex];
					// Elements that are not FrameElement2Node are skipped without a row.
					if (element is global::BriefFiniteElementNet.FrameElement2Node)
					{
						global::BriefFiniteElementNet.FrameElement2Node frameElement2Node = (global::BriefFiniteElementNet.FrameElement2Node)ProjectGlobal.model.Elements[elementIndex];
						// A beam qualifies when its label contains any of the first three markers,
						// or when it contains the fourth marker. The support bar check below reuses the
						// first three markers to decide which beams get support bar rows, so
						// changing a marker here means revisiting that check too.
						if (!(!frameElement2Node.Label.Contains(AppResources.StringTable.zGovT11BYak(85068)) && !frameElement2Node.Label.Contains(AppResources.StringTable.zGovT11BYak(85090)) && !frameElement2Node.Label.Contains(AppResources.StringTable.zGovT11BYak(85118))) || frameElement2Node.Label.Contains(AppResources.StringTable.zGovT11BYak(556)))
						{
							// The beam data is looked up by the element label. The label must
							// therefore match the key under which the beam was stored in
							// ikirişler.
							// A canopy beam is meshed into segments and designed under its own label: it is
							// listed once, at its first segment, as the beam itself.
							frameElement2Node = ProjectGlobal.getListedMember(frameElement2Node);
							// A null from getListedMember means this element is not the one that
							// stands for its beam, so it is skipped. After this call the label
							// that is used may be the listed member's label rather than the
							// element's own.
							if (frameElement2Node == null) continue;
							// The entry is read by label and cast to Element_IKiris. A null entry
							// is skipped on the next line, so a beam without design data adds no
							// rows at all, not even empty ones.
							Element_IKiris element_IKiris = (Element_IKiris)ProjectGlobal.projeMetraj.ikirişler[frameElement2Node.Label];
							if (element_IKiris == null)
							{
								continue;
							}
							// The section and labels fetched here are shared by every row of this
							// beam, so all of its rows show the same user label and section name.
							CIKiris sec = element_IKiris.sec;
							// L is divided by 1000 to give metres, so L is taken to be in
							// millimetres. For example, L = 7500 gives 7.5 m, and this one length
							// drives the main bar, strand and support bar weights.
							double lengthInMeters = element_IKiris.L / 1000.0;
							string label = frameElement2Node.Label;
							// First main bar set: weight = bar count × length in metres × unit
							// weight for that diameter. Only the field whose diameter equals
							// diaAst is assigned. For example, 4 bars of diameter 16 over 7.5 m
							// with unit weight w give 30w in rebarWeight16.
							if (element_IKiris.diaAst == 5)
							{
								this.rebarWeight5 = element_IKiris.diaAstNum * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[5];
							}
							if (element_IKiris.diaAst == 6)
							{
								this.rebarWeight6 = element_IKiris.diaAstNum * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[6];
							}
							if (element_IKiris.diaAst == 8)
							{
								this.rebarWeight8 = element_IKiris.diaAstNum * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[8];
							}
							if (element_IKiris.diaAst == 10)
							{
								this.rebarWeight10 = element_IKiris.diaAstNum * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[10];
							}
							if (element_IKiris.diaAst == 12)
							{
								this.rebarWeight12 = element_IKiris.diaAstNum * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[12];
							}
							if (element_IKiris.diaAst == 14)
							{
								this.rebarWeight14 = element_IKiris.diaAstNum * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[14];
							}
							if (element_IKiris.diaAst == 16)
							{
								this.rebarWeight16 = element_IKiris.diaAstNum * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[16];
							}
							if (element_IKiris.diaAst == 18)
							{
								this.rebarWeight18 = element_IKiris.diaAstNum * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[18];
							}
							if (element_IKiris.diaAst == 20)
							{
								this.rebarWeight20 = element_IKiris.diaAstNum * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[20];
							}
							if (element_IKiris.diaAst == 22)
							{
								this.rebarWeight22 = element_IKiris.diaAstNum * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[22];
							}
							if (element_IKiris.diaAst == 24)
							{
								this.rebarWeight24 = element_IKiris.diaAstNum * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[24];
							}
							if (element_IKiris.diaAst == 25)
							{
								this.rebarWeight25 = element_IKiris.diaAstNum * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[25];
							}
							if (element_IKiris.diaAst == 26)
							{
								this.rebarWeight26 = element_IKiris.diaAstNum * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[26];
							}
							if (element_IKiris.diaAst == 28)
							{
								this.rebarWeight28 = element_IKiris.diaAstNum * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[28];
							}
							if (element_IKiris.diaAst == 30)
							{
								this.rebarWeight30 = element_IKiris.diaAstNum * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[30];
							}
							// Every diameter of 32 or more goes into the 32 column and uses the
							// unit weight stored under key 32. For example, a diameter of 36 is
							// weighed with the 32 unit weight.
							if (element_IKiris.diaAst >= 32)
							{
								this.rebarWeight32 = element_IKiris.diaAstNum * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[32];
							}
							// The user label and section name are passed as the second and third
							// columns of every row this beam adds.
							string userLabel = ProjectGlobal.getUserLabel(frameElement2Node.Label);
							string sectionName = sec.name;
							// The row caption is the element label, followed by a separator, a
							// report text and the same separator again. The rows of the second bar set and
							// the stirrups follow the same pattern with their own report texts.
							this.addRowDonatıTablo(frameElement2Node.Label + AppResources.StringTable.zGovT11BYak(15202) + ReportTexts.ReportTexts.ALLREPORT_Text222 + AppResources.StringTable.zGovT11BYak(15202), userLabel, sectionName, this.rebarWeight5, this.rebarWeight6, this.rebarWeight8, this.rebarWeight10, this.rebarWeight12, this.rebarWeight14, this.rebarWeight16, this.rebarWeight18, this.rebarWeight20, this.rebarWeight22, this.rebarWeight24, this.rebarWeight25, this.rebarWeight26, this.rebarWeight28, this.rebarWeight30, this.rebarWeight32, this.extraRebarWeight1, this.extraRebarWeight2, this.extraRebarWeight3, this.extraRebarWeight4, this.extraRebarWeight5, this.extraRebarWeight6, this.extraRebarWeight7, this.extraRebarWeight8);
							// Second main bar set, computed the same way from diaAstA and
							// diaAstNumA over the full beam length. It reuses the same rebarWeight
							// fields that the first row has just been read from.
							if (element_IKiris.diaAstA == 5)
							{
								this.rebarWeight5 = element_IKiris.diaAstNumA * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[5];
							}
							if (element_IKiris.diaAstA == 6)
							{
								this.rebarWeight6 = element_IKiris.diaAstNumA * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[6];
							}
							if (element_IKiris.diaAstA == 8)
							{
								this.rebarWeight8 = element_IKiris.diaAstNumA * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[8];
							}
							if (element_IKiris.diaAstA == 10)
							{
								this.rebarWeight10 = element_IKiris.diaAstNumA * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[10];
							}
							if (element_IKiris.diaAstA == 12)
							{
								this.rebarWeight12 = element_IKiris.diaAstNumA * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[12];
							}
							if (element_IKiris.diaAstA == 14)
							{
								this.rebarWeight14 = element_IKiris.diaAstNumA * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[14];
							}
							if (element_IKiris.diaAstA == 16)
							{
								this.rebarWeight16 = element_IKiris.diaAstNumA * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[16];
							}
							if (element_IKiris.diaAstA == 18)
							{
								this.rebarWeight18 = element_IKiris.diaAstNumA * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[18];
							}
							if (element_IKiris.diaAstA == 20)
							{
								this.rebarWeight20 = element_IKiris.diaAstNumA * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[20];
							}
							if (element_IKiris.diaAstA == 22)
							{
								this.rebarWeight22 = element_IKiris.diaAstNumA * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[22];
							}
							if (element_IKiris.diaAstA == 24)
							{
								this.rebarWeight24 = element_IKiris.diaAstNumA * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[24];
							}
							if (element_IKiris.diaAstA == 25)
							{
								this.rebarWeight25 = element_IKiris.diaAstNumA * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[25];
							}
							if (element_IKiris.diaAstA == 26)
							{
								this.rebarWeight26 = element_IKiris.diaAstNumA * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[26];
							}
							if (element_IKiris.diaAstA == 28)
							{
								this.rebarWeight28 = element_IKiris.diaAstNumA * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[28];
							}
							if (element_IKiris.diaAstA == 30)
							{
								this.rebarWeight30 = element_IKiris.diaAstNumA * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[30];
							}
							if (element_IKiris.diaAstA >= 32)
							{
								this.rebarWeight32 = element_IKiris.diaAstNumA * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[32];
							}
							// The caption differs from the first row only in the report text
							// (ALLREPORT_Text223 instead of ALLREPORT_Text222).
							this.addRowDonatıTablo(frameElement2Node.Label + AppResources.StringTable.zGovT11BYak(15202) + ReportTexts.ReportTexts.ALLREPORT_Text223 + AppResources.StringTable.zGovT11BYak(15202), userLabel, sectionName, this.rebarWeight5, this.rebarWeight6, this.rebarWeight8, this.rebarWeight10, this.rebarWeight12, this.rebarWeight14, this.rebarWeight16, this.rebarWeight18, this.rebarWeight20, this.rebarWeight22, this.rebarWeight24, this.rebarWeight25, this.rebarWeight26, this.rebarWeight28, this.rebarWeight30, this.rebarWeight32, this.extraRebarWeight1, this.extraRebarWeight2, this.extraRebarWeight3, this.extraRebarWeight4, this.extraRebarWeight5, this.extraRebarWeight6, this.extraRebarWeight7, this.extraRebarWeight8);
							// IKirisStirrupLength returns the stirrup length for this label. It is
							// multiplied only by the unit weight, with no bar count, so the value
							// must already be a total length in metres. For example, 120 m of
							// stirrups at unit weight w gives 120w.
							double stirrupLength = this.IKirisStirrupLength(frameElement2Node.Label);
							// The stirrup column is chosen from etr1.dia alone, and only diameters
							// from 5 to 18 are matched here. The weight is the stirrup length
							// times the unit weight, with no beam length factor.
							if (element_IKiris.etr1.dia == 5)
							{
								this.rebarWeight5 = stirrupLength * (double)this.rebarCatalog.hashRebAgırlık[5];
							}
							if (element_IKiris.etr1.dia == 6)
							{
								this.rebarWeight6 = stirrupLength * (double)this.rebarCatalog.hashRebAgırlık[6];
							}
							if (element_IKiris.etr1.dia == 8)
							{
								this.rebarWeight8 = stirrupLength * (double)this.rebarCatalog.hashRebAgırlık[8];
							}
							if (element_IKiris.etr1.dia == 10)
							{
								this.rebarWeight10 = stirrupLength * (double)this.rebarCatalog.hashRebAgırlık[10];
							}
							if (element_IKiris.etr1.dia == 12)
							{
								this.rebarWeight12 = stirrupLength * (double)this.rebarCatalog.hashRebAgırlık[12];
							}
							if (element_IKiris.etr1.dia == 14)
							{
								this.rebarWeight14 = stirrupLength * (double)this.rebarCatalog.hashRebAgırlık[14];
							}
							if (element_IKiris.etr1.dia == 16)
							{
								this.rebarWeight16 = stirrupLength * (double)this.rebarCatalog.hashRebAgırlık[16];
							}
							if (element_IKiris.etr1.dia == 18)
							{
								this.rebarWeight18 = stirrupLength * (double)this.rebarCatalog.hashRebAgırlık[18];
							}
							// The stirrup caption is the label followed by a single string-table
							// entry, not the separator, report text and separator pattern used by
							// the main bar rows.
							this.addRowDonatıTablo(frameElement2Node.Label + AppResources.StringTable.zGovT11BYak(151870), userLabel, sectionName, this.rebarWeight5, this.rebarWeight6, this.rebarWeight8, this.rebarWeight10, this.rebarWeight12, this.rebarWeight14, this.rebarWeight16, this.rebarWeight18, this.rebarWeight20, this.rebarWeight22, this.rebarWeight24, this.rebarWeight25, this.rebarWeight26, this.rebarWeight28, this.rebarWeight30, this.rebarWeight32, this.extraRebarWeight1, this.extraRebarWeight2, this.extraRebarWeight3, this.extraRebarWeight4, this.extraRebarWeight5, this.extraRebarWeight6, this.extraRebarWeight7, this.extraRebarWeight8);
							// Strand rows go only to the OG table, and only for beams with
							// isOngermeli set. Beams without it add nothing to that table.
							if (element_IKiris.isOngermeli)
							{
								// The three ogtype tests are separate ifs, not else-ifs. An ogtype
								// containing more than one marker fills more than one of the A, B
								// and C columns in the same row.
								if (element_IKiris.ogtype.Contains(AppResources.StringTable.zGovT11BYak(136840)))
								{
									// Strand weight = (bottom + top strand count) × length in
									// metres × unit weight under the strand size key. For example,
									// 6 bottom and 2 top strands over 7.5 m give 8 × 7.5 = 60
									// times the unit weight stored under 0.375.
									this.ogRebarWeightA = (double)(element_IKiris.numPSAlt + element_IKiris.numPSUst) * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[0.375];
								}
								// Same count and length as the A column, weighed with the unit
								// weight stored under key 0.5.
								if (element_IKiris.ogtype.Contains(AppResources.StringTable.zGovT11BYak(129406)))
								{
									this.ogRebarWeightB = (double)(element_IKiris.numPSAlt + element_IKiris.numPSUst) * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[0.5];
								}
								// Same count and length again, weighed with the unit weight stored
								// under key 0.6.
								if (element_IKiris.ogtype.Contains(AppResources.StringTable.zGovT11BYak(136692)))
								{
									this.ogRebarWeightC = (double)(element_IKiris.numPSAlt + element_IKiris.numPSUst) * lengthInMeters * (double)this.rebarCatalog.hashRebAgırlık[0.6];
								}
								// The strand row uses the same caption pattern as the main bar
								// rows, with ALLREPORT_Text224 as its report text.
								this.addRowOGTablo(frameElement2Node.Label + AppResources.StringTable.zGovT11BYak(15202) + ReportTexts.ReportTexts.ALLREPORT_Text224 + AppResources.StringTable.zGovT11BYak(15202), userLabel, sectionName, this.ogRebarWeightA, this.ogRebarWeightB, this.ogRebarWeightC);
							}
							// An empty row closes the main bar and stirrup block of each beam. It
							// comes before the support bar rows, which are then followed by their
							// own empty row.
							this.addRowDonatıTabloEmpty();
							// Support bars are listed only for labels that contain one of the
							// first two markers, or the third marker. This test is narrower than
							// the entry test above, which also admits labels carrying only
							// the fourth marker.
							if (!(!frameElement2Node.Label.Contains(AppResources.StringTable.zGovT11BYak(85068)) && !frameElement2Node.Label.Contains(AppResources.StringTable.zGovT11BYak(85090))) || frameElement2Node.Label.Contains(AppResources.StringTable.zGovT11BYak(85118)))
							{
								// The support bar rows are added only when at least one of five
								// ProjectGlobal connection flags is true. These are the four
								// arakat/complete rigid connection flags for MAB3 and MAB1, or
								// isCompleteArakatVeCatiRigidConnectionMAB3. This reduces to a
								// plain OR of the five flags.
								if (!(!ProjectGlobal.isArakatRigidConnectionMAB3 && !ProjectGlobal.isCompleteRigidConnectionMAB3 && !ProjectGlobal.isArakatRigidConnectionMAB1 && !ProjectGlobal.isCompleteRigidConnectionMAB1) || ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3)
								{
									// Each support bar group is counted over one third of the beam
									// length. Weight = bar count × (length in metres ÷ 3) × unit
									// weight. For example, 3 bars over a 6 m beam give 3 × 2 = 6
									// times the unit weight for that diameter.
									if (element_IKiris.diaAs_SolAlt == 5)
									{
										this.rebarWeight5 = (double)element_IKiris.numAs_SolAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[5];
									}
									if (element_IKiris.diaAs_SolAlt == 6)
									{
										this.rebarWeight6 = (double)element_IKiris.numAs_SolAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[6];
									}
									if (element_IKiris.diaAs_SolAlt == 8)
									{
										this.rebarWeight8 = (double)element_IKiris.numAs_SolAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[8];
									}
									if (element_IKiris.diaAs_SolAlt == 10)
									{
										this.rebarWeight10 = (double)element_IKiris.numAs_SolAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[10];
									}
									if (element_IKiris.diaAs_SolAlt == 12)
									{
										this.rebarWeight12 = (double)element_IKiris.numAs_SolAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[12];
									}
									if (element_IKiris.diaAs_SolAlt == 14)
									{
										this.rebarWeight14 = (double)element_IKiris.numAs_SolAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[14];
									}
									if (element_IKiris.diaAs_SolAlt == 16)
									{
										this.rebarWeight16 = (double)element_IKiris.numAs_SolAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[16];
									}
									if (element_IKiris.diaAs_SolAlt == 18)
									{
										this.rebarWeight18 = (double)element_IKiris.numAs_SolAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[18];
									}
									if (element_IKiris.diaAs_SolAlt == 20)
									{
										this.rebarWeight20 = (double)element_IKiris.numAs_SolAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[20];
									}
									if (element_IKiris.diaAs_SolAlt == 22)
									{
										this.rebarWeight22 = (double)element_IKiris.numAs_SolAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[22];
									}
									if (element_IKiris.diaAs_SolAlt == 24)
									{
										this.rebarWeight24 = (double)element_IKiris.numAs_SolAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[24];
									}
									if (element_IKiris.diaAs_SolAlt == 25)
									{
										this.rebarWeight25 = (double)element_IKiris.numAs_SolAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[25];
									}
									if (element_IKiris.diaAs_SolAlt == 26)
									{
										this.rebarWeight26 = (double)element_IKiris.numAs_SolAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[26];
									}
									if (element_IKiris.diaAs_SolAlt == 28)
									{
										this.rebarWeight28 = (double)element_IKiris.numAs_SolAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[28];
									}
									if (element_IKiris.diaAs_SolAlt == 30)
									{
										this.rebarWeight30 = (double)element_IKiris.numAs_SolAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[30];
									}
									if (element_IKiris.diaAs_SolAlt >= 32)
									{
										this.rebarWeight32 = (double)element_IKiris.numAs_SolAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[32];
									}
									// Four support rows follow in a fixed order (SolAlt, SolUst,
									// SagAlt, SagUst), each with its own caption entry. Each row
									// reads the rebarWeight fields just after its own block has
									// assigned them.
									this.addRowDonatıTablo(frameElement2Node.Label + AppResources.StringTable.zGovT11BYak(151890), userLabel, sectionName, this.rebarWeight5, this.rebarWeight6, this.rebarWeight8, this.rebarWeight10, this.rebarWeight12, this.rebarWeight14, this.rebarWeight16, this.rebarWeight18, this.rebarWeight20, this.rebarWeight22, this.rebarWeight24, this.rebarWeight25, this.rebarWeight26, this.rebarWeight28, this.rebarWeight30, this.rebarWeight32, this.extraRebarWeight1, this.extraRebarWeight2, this.extraRebarWeight3, this.extraRebarWeight4, this.extraRebarWeight5, this.extraRebarWeight6, this.extraRebarWeight7, this.extraRebarWeight8);
									// Same one-third-length rule as the block above, using the
									// SolUst count and diameter.
									if (element_IKiris.diaAs_SolUst == 5)
									{
										this.rebarWeight5 = (double)element_IKiris.numAs_SolUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[5];
									}
									if (element_IKiris.diaAs_SolUst == 6)
									{
										this.rebarWeight6 = (double)element_IKiris.numAs_SolUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[6];
									}
									if (element_IKiris.diaAs_SolUst == 8)
									{
										this.rebarWeight8 = (double)element_IKiris.numAs_SolUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[8];
									}
									if (element_IKiris.diaAs_SolUst == 10)
									{
										this.rebarWeight10 = (double)element_IKiris.numAs_SolUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[10];
									}
									if (element_IKiris.diaAs_SolUst == 12)
									{
										this.rebarWeight12 = (double)element_IKiris.numAs_SolUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[12];
									}
									if (element_IKiris.diaAs_SolUst == 14)
									{
										this.rebarWeight14 = (double)element_IKiris.numAs_SolUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[14];
									}
									if (element_IKiris.diaAs_SolUst == 16)
									{
										this.rebarWeight16 = (double)element_IKiris.numAs_SolUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[16];
									}
									if (element_IKiris.diaAs_SolUst == 18)
									{
										this.rebarWeight18 = (double)element_IKiris.numAs_SolUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[18];
									}
									if (element_IKiris.diaAs_SolUst == 20)
									{
										this.rebarWeight20 = (double)element_IKiris.numAs_SolUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[20];
									}
									if (element_IKiris.diaAs_SolUst == 22)
									{
										this.rebarWeight22 = (double)element_IKiris.numAs_SolUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[22];
									}
									if (element_IKiris.diaAs_SolUst == 24)
									{
										this.rebarWeight24 = (double)element_IKiris.numAs_SolUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[24];
									}
									if (element_IKiris.diaAs_SolUst == 25)
									{
										this.rebarWeight25 = (double)element_IKiris.numAs_SolUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[25];
									}
									if (element_IKiris.diaAs_SolUst == 26)
									{
										this.rebarWeight26 = (double)element_IKiris.numAs_SolUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[26];
									}
									if (element_IKiris.diaAs_SolUst == 28)
									{
										this.rebarWeight28 = (double)element_IKiris.numAs_SolUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[28];
									}
									if (element_IKiris.diaAs_SolUst == 30)
									{
										this.rebarWeight30 = (double)element_IKiris.numAs_SolUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[30];
									}
									if (element_IKiris.diaAs_SolUst >= 32)
									{
										this.rebarWeight32 = (double)element_IKiris.numAs_SolUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[32];
									}
									this.addRowDonatıTablo(frameElement2Node.Label + AppResources.StringTable.zGovT11BYak(151924), userLabel, sectionName, this.rebarWeight5, this.rebarWeight6, this.rebarWeight8, this.rebarWeight10, this.rebarWeight12, this.rebarWeight14, this.rebarWeight16, this.rebarWeight18, this.rebarWeight20, this.rebarWeight22, this.rebarWeight24, this.rebarWeight25, this.rebarWeight26, this.rebarWeight28, this.rebarWeight30, this.rebarWeight32, this.extraRebarWeight1, this.extraRebarWeight2, this.extraRebarWeight3, this.extraRebarWeight4, this.extraRebarWeight5, this.extraRebarWeight6, this.extraRebarWeight7, this.extraRebarWeight8);
									// Same one-third-length rule, using the SagAlt count and
									// diameter.
									if (element_IKiris.diaAs_SagAlt == 5)
									{
										this.rebarWeight5 = (double)element_IKiris.numAs_SagAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[5];
									}
									if (element_IKiris.diaAs_SagAlt == 6)
									{
										this.rebarWeight6 = (double)element_IKiris.numAs_SagAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[6];
									}
									if (element_IKiris.diaAs_SagAlt == 8)
									{
										this.rebarWeight8 = (double)element_IKiris.numAs_SagAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[8];
									}
									if (element_IKiris.diaAs_SagAlt == 10)
									{
										this.rebarWeight10 = (double)element_IKiris.numAs_SagAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[10];
									}
									if (element_IKiris.diaAs_SagAlt == 12)
									{
										this.rebarWeight12 = (double)element_IKiris.numAs_SagAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[12];
									}
									if (element_IKiris.diaAs_SagAlt == 14)
									{
										this.rebarWeight14 = (double)element_IKiris.numAs_SagAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[14];
									}
									if (element_IKiris.diaAs_SagAlt == 16)
									{
										this.rebarWeight16 = (double)element_IKiris.numAs_SagAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[16];
									}
									if (element_IKiris.diaAs_SagAlt == 18)
									{
										this.rebarWeight18 = (double)element_IKiris.numAs_SagAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[18];
									}
									if (element_IKiris.diaAs_SagAlt == 20)
									{
										this.rebarWeight20 = (double)element_IKiris.numAs_SagAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[20];
									}
									if (element_IKiris.diaAs_SagAlt == 22)
									{
										this.rebarWeight22 = (double)element_IKiris.numAs_SagAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[22];
									}
									if (element_IKiris.diaAs_SagAlt == 24)
									{
										this.rebarWeight24 = (double)element_IKiris.numAs_SagAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[24];
									}
									if (element_IKiris.diaAs_SagAlt == 25)
									{
										this.rebarWeight25 = (double)element_IKiris.numAs_SagAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[25];
									}
									if (element_IKiris.diaAs_SagAlt == 26)
									{
										this.rebarWeight26 = (double)element_IKiris.numAs_SagAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[26];
									}
									if (element_IKiris.diaAs_SagAlt == 28)
									{
										this.rebarWeight28 = (double)element_IKiris.numAs_SagAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[28];
									}
									if (element_IKiris.diaAs_SagAlt == 30)
									{
										this.rebarWeight30 = (double)element_IKiris.numAs_SagAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[30];
									}
									if (element_IKiris.diaAs_SagAlt >= 32)
									{
										this.rebarWeight32 = (double)element_IKiris.numAs_SagAlt * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[32];
									}
									this.addRowDonatıTablo(frameElement2Node.Label + AppResources.StringTable.zGovT11BYak(151958), userLabel, sectionName, this.rebarWeight5, this.rebarWeight6, this.rebarWeight8, this.rebarWeight10, this.rebarWeight12, this.rebarWeight14, this.rebarWeight16, this.rebarWeight18, this.rebarWeight20, this.rebarWeight22, this.rebarWeight24, this.rebarWeight25, this.rebarWeight26, this.rebarWeight28, this.rebarWeight30, this.rebarWeight32, this.extraRebarWeight1, this.extraRebarWeight2, this.extraRebarWeight3, this.extraRebarWeight4, this.extraRebarWeight5, this.extraRebarWeight6, this.extraRebarWeight7, this.extraRebarWeight8);
									// Same one-third-length rule, using the SagUst count and
									// diameter.
									if (element_IKiris.diaAs_SagUst == 5)
									{
										this.rebarWeight5 = (double)element_IKiris.numAs_SagUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[5];
									}
									if (element_IKiris.diaAs_SagUst == 6)
									{
										this.rebarWeight6 = (double)element_IKiris.numAs_SagUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[6];
									}
									if (element_IKiris.diaAs_SagUst == 8)
									{
										this.rebarWeight8 = (double)element_IKiris.numAs_SagUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[8];
									}
									if (element_IKiris.diaAs_SagUst == 10)
									{
										this.rebarWeight10 = (double)element_IKiris.numAs_SagUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[10];
									}
									if (element_IKiris.diaAs_SagUst == 12)
									{
										this.rebarWeight12 = (double)element_IKiris.numAs_SagUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[12];
									}
									if (element_IKiris.diaAs_SagUst == 14)
									{
										this.rebarWeight14 = (double)element_IKiris.numAs_SagUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[14];
									}
									if (element_IKiris.diaAs_SagUst == 16)
									{
										this.rebarWeight16 = (double)element_IKiris.numAs_SagUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[16];
									}
									if (element_IKiris.diaAs_SagUst == 18)
									{
										this.rebarWeight18 = (double)element_IKiris.numAs_SagUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[18];
									}
									if (element_IKiris.diaAs_SagUst == 20)
									{
										this.rebarWeight20 = (double)element_IKiris.numAs_SagUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[20];
									}
									if (element_IKiris.diaAs_SagUst == 22)
									{
										this.rebarWeight22 = (double)element_IKiris.numAs_SagUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[22];
									}
									if (element_IKiris.diaAs_SagUst == 24)
									{
										this.rebarWeight24 = (double)element_IKiris.numAs_SagUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[24];
									}
									if (element_IKiris.diaAs_SagUst == 25)
									{
										this.rebarWeight25 = (double)element_IKiris.numAs_SagUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[25];
									}
									if (element_IKiris.diaAs_SagUst == 26)
									{
										this.rebarWeight26 = (double)element_IKiris.numAs_SagUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[26];
									}
									if (element_IKiris.diaAs_SagUst == 28)
									{
										this.rebarWeight28 = (double)element_IKiris.numAs_SagUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[28];
									}
									if (element_IKiris.diaAs_SagUst == 30)
									{
										this.rebarWeight30 = (double)element_IKiris.numAs_SagUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[30];
									}
									if (element_IKiris.diaAs_SagUst >= 32)
									{
										this.rebarWeight32 = (double)element_IKiris.numAs_SagUst * (lengthInMeters / 3.0) * (double)this.rebarCatalog.hashRebAgırlık[32];
									}
									// The extraRebarWeight1 to 8 fields are never assigned in this
									// method. They go into this row and every other row exactly as
									// they stand.
									this.addRowDonatıTablo(frameElement2Node.Label + AppResources.StringTable.zGovT11BYak(151992), userLabel, sectionName, this.rebarWeight5, this.rebarWeight6, this.rebarWeight8, this.rebarWeight10, this.rebarWeight12, this.rebarWeight14, this.rebarWeight16, this.rebarWeight18, this.rebarWeight20, this.rebarWeight22, this.rebarWeight24, this.rebarWeight25, this.rebarWeight26, this.rebarWeight28, this.rebarWeight30, this.rebarWeight32, this.extraRebarWeight1, this.extraRebarWeight2, this.extraRebarWeight3, this.extraRebarWeight4, this.extraRebarWeight5, this.extraRebarWeight6, this.extraRebarWeight7, this.extraRebarWeight8);
									// This closes the support bar block. Together with the empty
									// row before the support bars, a beam with support bars ends with two
									// consecutive empty rows.
									this.addRowDonatıTabloEmpty();
								}
							}
							// This empty row is added for every beam that reaches this point. A
							// beam without support bars therefore ends with this row right after
							// the one added before the support bar check, so it also ends with two
							// empty rows.
							this.addRowDonatıTabloEmpty();
						}
					}
				}
				// After all beams, the OG table gets a single closing empty row, since no empty
				// rows are added to it per beam.
				this.addRowOGEmptyTablo();
				// A final empty row closes the rebar table after the last beam's own empty rows.
				this.addRowDonatıTabloEmpty();
			}
		}
	}
}

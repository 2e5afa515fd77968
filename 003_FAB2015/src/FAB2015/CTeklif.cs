/*
 * Builds rebar and prestressing quantity rows for frame members in the structural model, working
 * in kilograms per diameter as weight = count × length × the catalog's unit weight. It scans the
 * model's two-node frame elements and keeps those whose label contains either of two marker
 * strings. It resolves each to its listed member and that member's Element_Dikdortgen design
 * record in ProjectGlobal.projeMetraj.dkirişler. Each bar group becomes one row: two longitudinal
 * groups, stirrups, optional prestressing strands in a separate table, and, when any
 * rigid-connection flag is set, four end-region groups. The per-diameter weights are class fields
 * shared with the row writers and are assigned here before each row call.
 */
using FAB2015;
using Microsoft.Win32;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;

namespace FAB2015
{
	public partial class CTeklif : Form
	{
		/// <summary>
		/// Produces no return value; its output is the rows passed to addRowDonatıTablo,
		/// addRowOGTablo and the two empty-row methods. For each kept member the rebar table gets,
		/// in order, the two longitudinal rows, the stirrup row, then (when a rigid-connection flag
		/// is on) four end-region rows and a blank row, and finally a blank row. A prestressing row
		/// goes to the other table between these when the member is prestressed. All members share
		/// one userLabel-based key per member, so the rows for one member are linked by that key.
		/// </summary>
		public void TaliKirisDONATI()
		{
			// The whole method, including the trailing empty rows, runs only when this
			// string-table check returns true; when it is false the tables are left untouched.
			if (AppResources.StringTable.T0JvTHAdiZy(6712))
			{
				int index = 0;
				// Walks the element list by index, and Count() is evaluated again on each pass.
				// Every element advances the index, including ones that are skipped, so no element
				// is visited twice.
				while (index < ProjectGlobal.model.Elements.Count())
				{
					// Only FrameElement2Node elements are considered; every other element type is
					// passed over without a row.
					if (ProjectGlobal.model.Elements[index] is BriefFiniteElementNet.FrameElement2Node)
					{
						BriefFiniteElementNet.FrameElement2Node frameElement2Node = (BriefFiniteElementNet.FrameElement2Node)ProjectGlobal.model.Elements[index];
						// string.Contains is an ordinal, case-sensitive substring test, so a label
						// qualifies if either marker appears anywhere in it, not only as a prefix.
						if (frameElement2Node.Label.Contains(AppResources.StringTable.zGovT11BYak(81798)) || frameElement2Node.Label.Contains(AppResources.StringTable.zGovT11BYak(582)))
						{
							// The null check below covers only a null value stored under this
							// label. Any other element type under the label fails at this cast.
							// A canopy beam is meshed into segments and designed under its own label: it is
							// listed once, at its first segment, as the beam itself.
							BriefFiniteElementNet.FrameElement2Node listed = ProjectGlobal.getListedMember(frameElement2Node);
							// From here on the listed member replaces the scanned segment, so the
							// design-record lookup and every row label use the listed member's
							// Label. When getListedMember returns null the element is skipped
							// entirely, because element_Dikdortgen is then null.
							if (listed != null) frameElement2Node = listed;
							Element_Dikdortgen element_Dikdortgen = listed == null ? null : (Element_Dikdortgen)ProjectGlobal.projeMetraj.dkirişler[frameElement2Node.Label];
							if (element_Dikdortgen != null)
							{
								// Divides L by 1000 to give the length used in every longitudinal
								// weight. For example, L = 6000 gives lengthM = 6.0.
								double lengthM = element_Dikdortgen.L / 1000.0;
								// Each if in this ladder tests one diameter and assigns only the
								// weight field for that diameter. The ifs are separate, not
								// chained, but at most one can match a single diaAst value. A
								// diameter not in the list (for example 7 or 31) assigns nothing.
								// Worked example: diaAst 16, diaAstNum 4, lengthM 6.0 gives
								// rebarWeight16 = 4 × 6.0 × the catalog entry for 16, that is 24
								// times the unit weight.
								if (element_Dikdortgen.diaAst == 5)
								{
									rebarWeight5 = (double)element_Dikdortgen.diaAstNum * lengthM * (double)rebarCatalog.hashRebAgırlık[5];
								}
								if (element_Dikdortgen.diaAst == 6)
								{
									rebarWeight6 = (double)element_Dikdortgen.diaAstNum * lengthM * (double)rebarCatalog.hashRebAgırlık[6];
								}
								if (element_Dikdortgen.diaAst == 8)
								{
									rebarWeight8 = (double)element_Dikdortgen.diaAstNum * lengthM * (double)rebarCatalog.hashRebAgırlık[8];
								}
								if (element_Dikdortgen.diaAst == 10)
								{
									rebarWeight10 = (double)element_Dikdortgen.diaAstNum * lengthM * (double)rebarCatalog.hashRebAgırlık[10];
								}
								if (element_Dikdortgen.diaAst == 12)
								{
									rebarWeight12 = (double)element_Dikdortgen.diaAstNum * lengthM * (double)rebarCatalog.hashRebAgırlık[12];
								}
								if (element_Dikdortgen.diaAst == 14)
								{
									rebarWeight14 = (double)element_Dikdortgen.diaAstNum * lengthM * (double)rebarCatalog.hashRebAgırlık[14];
								}
								if (element_Dikdortgen.diaAst == 16)
								{
									rebarWeight16 = (double)element_Dikdortgen.diaAstNum * lengthM * (double)rebarCatalog.hashRebAgırlık[16];
								}
								if (element_Dikdortgen.diaAst == 18)
								{
									rebarWeight18 = (double)element_Dikdortgen.diaAstNum * lengthM * (double)rebarCatalog.hashRebAgırlık[18];
								}
								if (element_Dikdortgen.diaAst == 20)
								{
									rebarWeight20 = (double)element_Dikdortgen.diaAstNum * lengthM * (double)rebarCatalog.hashRebAgırlık[20];
								}
								if (element_Dikdortgen.diaAst == 22)
								{
									rebarWeight22 = (double)element_Dikdortgen.diaAstNum * lengthM * (double)rebarCatalog.hashRebAgırlık[22];
								}
								if (element_Dikdortgen.diaAst == 24)
								{
									rebarWeight24 = (double)element_Dikdortgen.diaAstNum * lengthM * (double)rebarCatalog.hashRebAgırlık[24];
								}
								if (element_Dikdortgen.diaAst == 25)
								{
									rebarWeight25 = (double)element_Dikdortgen.diaAstNum * lengthM * (double)rebarCatalog.hashRebAgırlık[25];
								}
								if (element_Dikdortgen.diaAst == 26)
								{
									rebarWeight26 = (double)element_Dikdortgen.diaAstNum * lengthM * (double)rebarCatalog.hashRebAgırlık[26];
								}
								if (element_Dikdortgen.diaAst == 28)
								{
									rebarWeight28 = (double)element_Dikdortgen.diaAstNum * lengthM * (double)rebarCatalog.hashRebAgırlık[28];
								}
								if (element_Dikdortgen.diaAst == 30)
								{
									rebarWeight30 = (double)element_Dikdortgen.diaAstNum * lengthM * (double)rebarCatalog.hashRebAgırlık[30];
								}
								// Any diameter of 32 or more is priced with the catalog entry for
								// 32, so a diaAst of 36 still writes rebarWeight32 at the 32 unit
								// weight.
								if (element_Dikdortgen.diaAst >= 32)
								{
									rebarWeight32 = (double)element_Dikdortgen.diaAstNum * lengthM * (double)rebarCatalog.hashRebAgırlık[32];
								}
								// The same user-facing label serves as both the display label and
								// the row key for every row this member produces.
								string userLabel = ProjectGlobal.getUserLabel(frameElement2Node.Label);
								string key = userLabel;
								// The row title is the member Label followed by a report text
								// wrapped on both sides by the same separator string. All sixteen
								// diameter weights and the eight extraRebarWeight fields are
								// passed as they currently stand; this method never assigns the
								// extra fields.
								addRowDonatıTablo(string.Concat(frameElement2Node.Label, AppResources.StringTable.zGovT11BYak(15202) + ReportTexts.ReportTexts.ALLREPORT_Text222 + AppResources.StringTable.zGovT11BYak(15202)), userLabel, key, rebarWeight5, rebarWeight6, rebarWeight8, rebarWeight10, rebarWeight12, rebarWeight14, rebarWeight16, rebarWeight18, rebarWeight20, rebarWeight22, rebarWeight24, rebarWeight25, rebarWeight26, rebarWeight28, rebarWeight30, rebarWeight32, extraRebarWeight1, extraRebarWeight2, extraRebarWeight3, extraRebarWeight4, extraRebarWeight5, extraRebarWeight6, extraRebarWeight7, extraRebarWeight8);
								// Repeats the diameter ladder for the second longitudinal group,
								// using diaAstA and diaAstNumA over the same length. It assigns
								// into the same shared weight fields as the group above, so this
								// must run after the first row has been written.
								if (element_Dikdortgen.diaAstA == 5)
								{
									rebarWeight5 = (double)element_Dikdortgen.diaAstNumA * lengthM * (double)rebarCatalog.hashRebAgırlık[5];
								}
								if (element_Dikdortgen.diaAstA == 6)
								{
									rebarWeight6 = (double)element_Dikdortgen.diaAstNumA * lengthM * (double)rebarCatalog.hashRebAgırlık[6];
								}
								if (element_Dikdortgen.diaAstA == 8)
								{
									rebarWeight8 = (double)element_Dikdortgen.diaAstNumA * lengthM * (double)rebarCatalog.hashRebAgırlık[8];
								}
								if (element_Dikdortgen.diaAstA == 10)
								{
									rebarWeight10 = (double)element_Dikdortgen.diaAstNumA * lengthM * (double)rebarCatalog.hashRebAgırlık[10];
								}
								if (element_Dikdortgen.diaAstA == 12)
								{
									rebarWeight12 = (double)element_Dikdortgen.diaAstNumA * lengthM * (double)rebarCatalog.hashRebAgırlık[12];
								}
								if (element_Dikdortgen.diaAstA == 14)
								{
									rebarWeight14 = (double)element_Dikdortgen.diaAstNumA * lengthM * (double)rebarCatalog.hashRebAgırlık[14];
								}
								if (element_Dikdortgen.diaAstA == 16)
								{
									rebarWeight16 = (double)element_Dikdortgen.diaAstNumA * lengthM * (double)rebarCatalog.hashRebAgırlık[16];
								}
								if (element_Dikdortgen.diaAstA == 18)
								{
									rebarWeight18 = (double)element_Dikdortgen.diaAstNumA * lengthM * (double)rebarCatalog.hashRebAgırlık[18];
								}
								if (element_Dikdortgen.diaAstA == 20)
								{
									rebarWeight20 = (double)element_Dikdortgen.diaAstNumA * lengthM * (double)rebarCatalog.hashRebAgırlık[20];
								}
								if (element_Dikdortgen.diaAstA == 22)
								{
									rebarWeight22 = (double)element_Dikdortgen.diaAstNumA * lengthM * (double)rebarCatalog.hashRebAgırlık[22];
								}
								if (element_Dikdortgen.diaAstA == 24)
								{
									rebarWeight24 = (double)element_Dikdortgen.diaAstNumA * lengthM * (double)rebarCatalog.hashRebAgırlık[24];
								}
								if (element_Dikdortgen.diaAstA == 25)
								{
									rebarWeight25 = (double)element_Dikdortgen.diaAstNumA * lengthM * (double)rebarCatalog.hashRebAgırlık[25];
								}
								if (element_Dikdortgen.diaAstA == 26)
								{
									rebarWeight26 = (double)element_Dikdortgen.diaAstNumA * lengthM * (double)rebarCatalog.hashRebAgırlık[26];
								}
								if (element_Dikdortgen.diaAstA == 28)
								{
									rebarWeight28 = (double)element_Dikdortgen.diaAstNumA * lengthM * (double)rebarCatalog.hashRebAgırlık[28];
								}
								if (element_Dikdortgen.diaAstA == 30)
								{
									rebarWeight30 = (double)element_Dikdortgen.diaAstNumA * lengthM * (double)rebarCatalog.hashRebAgırlık[30];
								}
								if (element_Dikdortgen.diaAstA >= 32)
								{
									rebarWeight32 = (double)element_Dikdortgen.diaAstNumA * lengthM * (double)rebarCatalog.hashRebAgırlık[32];
								}
								// Writes the second longitudinal row, titled with a different
								// report text but keyed the same way as the first.
								addRowDonatıTablo(string.Concat(frameElement2Node.Label, AppResources.StringTable.zGovT11BYak(15202) + ReportTexts.ReportTexts.ALLREPORT_Text223 + AppResources.StringTable.zGovT11BYak(15202)), userLabel, key, rebarWeight5, rebarWeight6, rebarWeight8, rebarWeight10, rebarWeight12, rebarWeight14, rebarWeight16, rebarWeight18, rebarWeight20, rebarWeight22, rebarWeight24, rebarWeight25, rebarWeight26, rebarWeight28, rebarWeight30, rebarWeight32, extraRebarWeight1, extraRebarWeight2, extraRebarWeight3, extraRebarWeight4, extraRebarWeight5, extraRebarWeight6, extraRebarWeight7, extraRebarWeight8);
								// The stirrup perimeter comes from the global rijitlikKirisiHeight
								// and rijitlikKirisiWidth, not from this member's record, so every
								// member in the loop gets the same perimeter. Each side is reduced
								// by 7 and divided by 100. For example, height 50 and width 30
								// give 2 × (0.43 + 0.23) = 1.32.
								double stirrupPerimeter = 2.0 * ((ProjectGlobal.rijitlikKirisiHeight - 7.0) / 100.0 + (ProjectGlobal.rijitlikKirisiWidth - 7.0) / 100.0);
								// 1000 × lengthM gives back L, so this is L divided by the spacing
								// etr.So. For example, lengthM 6.0 and So 200 give 30 stirrups
								// along the span.
								double spanStirrupCount = 1000.0 * lengthM / element_Dikdortgen.etr.So;
								// Computes the end-zone count for both ends: twice the height
								// scaled by 10, divided by etr.Sk, then doubled. For example,
								// height 50 and Sk 100 give 2 × (1000 / 100) = 20.
								double endStirrupCount = 2.0 * (2.0 * ProjectGlobal.rijitlikKirisiHeight * 10.0 / element_Dikdortgen.etr.Sk);
								// The end-zone count is added on top of the full-span count rather
								// than replacing part of it, and the sum is not rounded. With the
								// numbers above it is 30 + 20 = 50 stirrups, so a dia-8 stirrup
								// would weigh 50 × 1.32 × the unit weight for 8.
								double stirrupCount = endStirrupCount + spanStirrupCount;
								// The stirrup ladder covers only diameters 5 to 18. A larger
								// etr.dia assigns no field, so the stirrup row carries whatever
								// the fields already hold.
								if (element_Dikdortgen.etr.dia == 5)
								{
									rebarWeight5 = stirrupCount * stirrupPerimeter * (double)rebarCatalog.hashRebAgırlık[5];
								}
								if (element_Dikdortgen.etr.dia == 6)
								{
									rebarWeight6 = stirrupCount * stirrupPerimeter * (double)rebarCatalog.hashRebAgırlık[6];
								}
								if (element_Dikdortgen.etr.dia == 8)
								{
									rebarWeight8 = stirrupCount * stirrupPerimeter * (double)rebarCatalog.hashRebAgırlık[8];
								}
								if (element_Dikdortgen.etr.dia == 10)
								{
									rebarWeight10 = stirrupCount * stirrupPerimeter * (double)rebarCatalog.hashRebAgırlık[10];
								}
								if (element_Dikdortgen.etr.dia == 12)
								{
									rebarWeight12 = stirrupCount * stirrupPerimeter * (double)rebarCatalog.hashRebAgırlık[12];
								}
								if (element_Dikdortgen.etr.dia == 14)
								{
									rebarWeight14 = stirrupCount * stirrupPerimeter * (double)rebarCatalog.hashRebAgırlık[14];
								}
								if (element_Dikdortgen.etr.dia == 16)
								{
									rebarWeight16 = stirrupCount * stirrupPerimeter * (double)rebarCatalog.hashRebAgırlık[16];
								}
								if (element_Dikdortgen.etr.dia == 18)
								{
									rebarWeight18 = stirrupCount * stirrupPerimeter * (double)rebarCatalog.hashRebAgırlık[18];
								}
								// Writes the stirrup row; its title is the member Label with a
								// fixed suffix string and no report text.
								addRowDonatıTablo(frameElement2Node.Label + AppResources.StringTable.zGovT11BYak(151870), userLabel, key, rebarWeight5, rebarWeight6, rebarWeight8, rebarWeight10, rebarWeight12, rebarWeight14, rebarWeight16, rebarWeight18, rebarWeight20, rebarWeight22, rebarWeight24, rebarWeight25, rebarWeight26, rebarWeight28, rebarWeight30, rebarWeight32, extraRebarWeight1, extraRebarWeight2, extraRebarWeight3, extraRebarWeight4, extraRebarWeight5, extraRebarWeight6, extraRebarWeight7, extraRebarWeight8);
								// Prestressing strands are counted only for members flagged
								// isOngermeli, and their weights go to a separate table through
								// addRowOGTablo.
								if (element_Dikdortgen.isOngermeli)
								{
									// Three independent substring tests on ogtype choose the
									// strand catalog entry, keyed by the doubles 0.375, 0.5 and
									// 0.6. Because the ifs are separate, an ogtype containing more
									// than one marker assigns more than one of the og fields.
									if (element_Dikdortgen.ogtype.Contains(AppResources.StringTable.zGovT11BYak(136840)))
									{
										// Every strand weight uses the bottom plus top strand
										// counts together. For example, numPSAlt 4 and numPSUst 2
										// over lengthM 6.0 give 36 times the unit weight.
										ogRebarWeightA = (double)(element_Dikdortgen.numPSAlt + element_Dikdortgen.numPSUst) * lengthM * (double)rebarCatalog.hashRebAgırlık[0.375];
									}
									if (element_Dikdortgen.ogtype.Contains(AppResources.StringTable.zGovT11BYak(129406)))
									{
										ogRebarWeightB = (double)(element_Dikdortgen.numPSAlt + element_Dikdortgen.numPSUst) * lengthM * (double)rebarCatalog.hashRebAgırlık[0.5];
									}
									if (element_Dikdortgen.ogtype.Contains(AppResources.StringTable.zGovT11BYak(136692)))
									{
										ogRebarWeightC = (double)(element_Dikdortgen.numPSAlt + element_Dikdortgen.numPSUst) * lengthM * (double)rebarCatalog.hashRebAgırlık[0.6];
									}
									// Passes all three og fields, including any not assigned for
									// this member, under the same row key as the rebar rows.
									addRowOGTablo(string.Concat(frameElement2Node.Label, AppResources.StringTable.zGovT11BYak(15202) + ReportTexts.ReportTexts.ALLREPORT_Text224 + AppResources.StringTable.zGovT11BYak(15202)), userLabel, key, ogRebarWeightA, ogRebarWeightB, ogRebarWeightC);
								}
								// Runs when any one of the five global connection flags is set. It
								// then adds four end-region bar groups per member, each taken over
								// one third of the length.
								if (ProjectGlobal.isArakatRigidConnectionMAB3 || ProjectGlobal.isCompleteRigidConnectionMAB3 || ProjectGlobal.isArakatRigidConnectionMAB1 || ProjectGlobal.isCompleteRigidConnectionMAB1 || ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3)
								{
									// Each end-region group is priced over lengthM / 3. For
									// example, lengthM 6.0 with numAs_SolAlt 3 gives 3 × 2.0 = 6
									// times the unit weight. The ladder follows the same rules as
									// the longitudinal groups, including 32 and above priced at
									// the 32 entry.
									if (element_Dikdortgen.diaAs_SolAlt == 5)
									{
										rebarWeight5 = (double)element_Dikdortgen.numAs_SolAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[5];
									}
									if (element_Dikdortgen.diaAs_SolAlt == 6)
									{
										rebarWeight6 = (double)element_Dikdortgen.numAs_SolAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[6];
									}
									if (element_Dikdortgen.diaAs_SolAlt == 8)
									{
										rebarWeight8 = (double)element_Dikdortgen.numAs_SolAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[8];
									}
									if (element_Dikdortgen.diaAs_SolAlt == 10)
									{
										rebarWeight10 = (double)element_Dikdortgen.numAs_SolAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[10];
									}
									if (element_Dikdortgen.diaAs_SolAlt == 12)
									{
										rebarWeight12 = (double)element_Dikdortgen.numAs_SolAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[12];
									}
									if (element_Dikdortgen.diaAs_SolAlt == 14)
									{
										rebarWeight14 = (double)element_Dikdortgen.numAs_SolAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[14];
									}
									if (element_Dikdortgen.diaAs_SolAlt == 16)
									{
										rebarWeight16 = (double)element_Dikdortgen.numAs_SolAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[16];
									}
									if (element_Dikdortgen.diaAs_SolAlt == 18)
									{
										rebarWeight18 = (double)element_Dikdortgen.numAs_SolAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[18];
									}
									if (element_Dikdortgen.diaAs_SolAlt == 20)
									{
										rebarWeight20 = (double)element_Dikdortgen.numAs_SolAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[20];
									}
									if (element_Dikdortgen.diaAs_SolAlt == 22)
									{
										rebarWeight22 = (double)element_Dikdortgen.numAs_SolAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[22];
									}
									if (element_Dikdortgen.diaAs_SolAlt == 24)
									{
										rebarWeight24 = (double)element_Dikdortgen.numAs_SolAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[24];
									}
									if (element_Dikdortgen.diaAs_SolAlt == 25)
									{
										rebarWeight25 = (double)element_Dikdortgen.numAs_SolAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[25];
									}
									if (element_Dikdortgen.diaAs_SolAlt == 26)
									{
										rebarWeight26 = (double)element_Dikdortgen.numAs_SolAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[26];
									}
									if (element_Dikdortgen.diaAs_SolAlt == 28)
									{
										rebarWeight28 = (double)element_Dikdortgen.numAs_SolAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[28];
									}
									if (element_Dikdortgen.diaAs_SolAlt == 30)
									{
										rebarWeight30 = (double)element_Dikdortgen.numAs_SolAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[30];
									}
									if (element_Dikdortgen.diaAs_SolAlt >= 32)
									{
										rebarWeight32 = (double)element_Dikdortgen.numAs_SolAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[32];
									}
									// Writes the SolAlt end-region row under its own fixed suffix,
									// before the next group reuses the same weight fields.
									addRowDonatıTablo(frameElement2Node.Label + AppResources.StringTable.zGovT11BYak(151890), userLabel, key, rebarWeight5, rebarWeight6, rebarWeight8, rebarWeight10, rebarWeight12, rebarWeight14, rebarWeight16, rebarWeight18, rebarWeight20, rebarWeight22, rebarWeight24, rebarWeight25, rebarWeight26, rebarWeight28, rebarWeight30, rebarWeight32, extraRebarWeight1, extraRebarWeight2, extraRebarWeight3, extraRebarWeight4, extraRebarWeight5, extraRebarWeight6, extraRebarWeight7, extraRebarWeight8);
									// Prices the SolUst group with the same one-third length and
									// ladder.
									if (element_Dikdortgen.diaAs_SolUst == 5)
									{
										rebarWeight5 = (double)element_Dikdortgen.numAs_SolUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[5];
									}
									if (element_Dikdortgen.diaAs_SolUst == 6)
									{
										rebarWeight6 = (double)element_Dikdortgen.numAs_SolUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[6];
									}
									if (element_Dikdortgen.diaAs_SolUst == 8)
									{
										rebarWeight8 = (double)element_Dikdortgen.numAs_SolUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[8];
									}
									if (element_Dikdortgen.diaAs_SolUst == 10)
									{
										rebarWeight10 = (double)element_Dikdortgen.numAs_SolUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[10];
									}
									if (element_Dikdortgen.diaAs_SolUst == 12)
									{
										rebarWeight12 = (double)element_Dikdortgen.numAs_SolUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[12];
									}
									if (element_Dikdortgen.diaAs_SolUst == 14)
									{
										rebarWeight14 = (double)element_Dikdortgen.numAs_SolUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[14];
									}
									if (element_Dikdortgen.diaAs_SolUst == 16)
									{
										rebarWeight16 = (double)element_Dikdortgen.numAs_SolUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[16];
									}
									if (element_Dikdortgen.diaAs_SolUst == 18)
									{
										rebarWeight18 = (double)element_Dikdortgen.numAs_SolUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[18];
									}
									if (element_Dikdortgen.diaAs_SolUst == 20)
									{
										rebarWeight20 = (double)element_Dikdortgen.numAs_SolUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[20];
									}
									if (element_Dikdortgen.diaAs_SolUst == 22)
									{
										rebarWeight22 = (double)element_Dikdortgen.numAs_SolUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[22];
									}
									if (element_Dikdortgen.diaAs_SolUst == 24)
									{
										rebarWeight24 = (double)element_Dikdortgen.numAs_SolUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[24];
									}
									if (element_Dikdortgen.diaAs_SolUst == 25)
									{
										rebarWeight25 = (double)element_Dikdortgen.numAs_SolUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[25];
									}
									if (element_Dikdortgen.diaAs_SolUst == 26)
									{
										rebarWeight26 = (double)element_Dikdortgen.numAs_SolUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[26];
									}
									if (element_Dikdortgen.diaAs_SolUst == 28)
									{
										rebarWeight28 = (double)element_Dikdortgen.numAs_SolUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[28];
									}
									if (element_Dikdortgen.diaAs_SolUst == 30)
									{
										rebarWeight30 = (double)element_Dikdortgen.numAs_SolUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[30];
									}
									if (element_Dikdortgen.diaAs_SolUst >= 32)
									{
										rebarWeight32 = (double)element_Dikdortgen.numAs_SolUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[32];
									}
									// Writes the SolUst row before the fields are reassigned for
									// the next group.
									addRowDonatıTablo(frameElement2Node.Label + AppResources.StringTable.zGovT11BYak(151924), userLabel, key, rebarWeight5, rebarWeight6, rebarWeight8, rebarWeight10, rebarWeight12, rebarWeight14, rebarWeight16, rebarWeight18, rebarWeight20, rebarWeight22, rebarWeight24, rebarWeight25, rebarWeight26, rebarWeight28, rebarWeight30, rebarWeight32, extraRebarWeight1, extraRebarWeight2, extraRebarWeight3, extraRebarWeight4, extraRebarWeight5, extraRebarWeight6, extraRebarWeight7, extraRebarWeight8);
									// Prices the SagAlt group the same way.
									if (element_Dikdortgen.diaAs_SagAlt == 5)
									{
										rebarWeight5 = (double)element_Dikdortgen.numAs_SagAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[5];
									}
									if (element_Dikdortgen.diaAs_SagAlt == 6)
									{
										rebarWeight6 = (double)element_Dikdortgen.numAs_SagAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[6];
									}
									if (element_Dikdortgen.diaAs_SagAlt == 8)
									{
										rebarWeight8 = (double)element_Dikdortgen.numAs_SagAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[8];
									}
									if (element_Dikdortgen.diaAs_SagAlt == 10)
									{
										rebarWeight10 = (double)element_Dikdortgen.numAs_SagAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[10];
									}
									if (element_Dikdortgen.diaAs_SagAlt == 12)
									{
										rebarWeight12 = (double)element_Dikdortgen.numAs_SagAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[12];
									}
									if (element_Dikdortgen.diaAs_SagAlt == 14)
									{
										rebarWeight14 = (double)element_Dikdortgen.numAs_SagAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[14];
									}
									if (element_Dikdortgen.diaAs_SagAlt == 16)
									{
										rebarWeight16 = (double)element_Dikdortgen.numAs_SagAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[16];
									}
									if (element_Dikdortgen.diaAs_SagAlt == 18)
									{
										rebarWeight18 = (double)element_Dikdortgen.numAs_SagAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[18];
									}
									if (element_Dikdortgen.diaAs_SagAlt == 20)
									{
										rebarWeight20 = (double)element_Dikdortgen.numAs_SagAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[20];
									}
									if (element_Dikdortgen.diaAs_SagAlt == 22)
									{
										rebarWeight22 = (double)element_Dikdortgen.numAs_SagAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[22];
									}
									if (element_Dikdortgen.diaAs_SagAlt == 24)
									{
										rebarWeight24 = (double)element_Dikdortgen.numAs_SagAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[24];
									}
									if (element_Dikdortgen.diaAs_SagAlt == 25)
									{
										rebarWeight25 = (double)element_Dikdortgen.numAs_SagAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[25];
									}
									if (element_Dikdortgen.diaAs_SagAlt == 26)
									{
										rebarWeight26 = (double)element_Dikdortgen.numAs_SagAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[26];
									}
									if (element_Dikdortgen.diaAs_SagAlt == 28)
									{
										rebarWeight28 = (double)element_Dikdortgen.numAs_SagAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[28];
									}
									if (element_Dikdortgen.diaAs_SagAlt == 30)
									{
										rebarWeight30 = (double)element_Dikdortgen.numAs_SagAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[30];
									}
									if (element_Dikdortgen.diaAs_SagAlt >= 32)
									{
										rebarWeight32 = (double)element_Dikdortgen.numAs_SagAlt * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[32];
									}
									// Writes the SagAlt row before the fields are reassigned for
									// the last group.
									addRowDonatıTablo(frameElement2Node.Label + AppResources.StringTable.zGovT11BYak(151958), userLabel, key, rebarWeight5, rebarWeight6, rebarWeight8, rebarWeight10, rebarWeight12, rebarWeight14, rebarWeight16, rebarWeight18, rebarWeight20, rebarWeight22, rebarWeight24, rebarWeight25, rebarWeight26, rebarWeight28, rebarWeight30, rebarWeight32, extraRebarWeight1, extraRebarWeight2, extraRebarWeight3, extraRebarWeight4, extraRebarWeight5, extraRebarWeight6, extraRebarWeight7, extraRebarWeight8);
									// Prices the SagUst group, the last of the four end-region
									// groups.
									if (element_Dikdortgen.diaAs_SagUst == 5)
									{
										rebarWeight5 = (double)element_Dikdortgen.numAs_SagUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[5];
									}
									if (element_Dikdortgen.diaAs_SagUst == 6)
									{
										rebarWeight6 = (double)element_Dikdortgen.numAs_SagUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[6];
									}
									if (element_Dikdortgen.diaAs_SagUst == 8)
									{
										rebarWeight8 = (double)element_Dikdortgen.numAs_SagUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[8];
									}
									if (element_Dikdortgen.diaAs_SagUst == 10)
									{
										rebarWeight10 = (double)element_Dikdortgen.numAs_SagUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[10];
									}
									if (element_Dikdortgen.diaAs_SagUst == 12)
									{
										rebarWeight12 = (double)element_Dikdortgen.numAs_SagUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[12];
									}
									if (element_Dikdortgen.diaAs_SagUst == 14)
									{
										rebarWeight14 = (double)element_Dikdortgen.numAs_SagUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[14];
									}
									if (element_Dikdortgen.diaAs_SagUst == 16)
									{
										rebarWeight16 = (double)element_Dikdortgen.numAs_SagUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[16];
									}
									if (element_Dikdortgen.diaAs_SagUst == 18)
									{
										rebarWeight18 = (double)element_Dikdortgen.numAs_SagUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[18];
									}
									if (element_Dikdortgen.diaAs_SagUst == 20)
									{
										rebarWeight20 = (double)element_Dikdortgen.numAs_SagUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[20];
									}
									if (element_Dikdortgen.diaAs_SagUst == 22)
									{
										rebarWeight22 = (double)element_Dikdortgen.numAs_SagUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[22];
									}
									if (element_Dikdortgen.diaAs_SagUst == 24)
									{
										rebarWeight24 = (double)element_Dikdortgen.numAs_SagUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[24];
									}
									if (element_Dikdortgen.diaAs_SagUst == 25)
									{
										rebarWeight25 = (double)element_Dikdortgen.numAs_SagUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[25];
									}
									if (element_Dikdortgen.diaAs_SagUst == 26)
									{
										rebarWeight26 = (double)element_Dikdortgen.numAs_SagUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[26];
									}
									if (element_Dikdortgen.diaAs_SagUst == 28)
									{
										rebarWeight28 = (double)element_Dikdortgen.numAs_SagUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[28];
									}
									if (element_Dikdortgen.diaAs_SagUst == 30)
									{
										rebarWeight30 = (double)element_Dikdortgen.numAs_SagUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[30];
									}
									if (element_Dikdortgen.diaAs_SagUst >= 32)
									{
										rebarWeight32 = (double)element_Dikdortgen.numAs_SagUst * (lengthM / 3.0) * (double)rebarCatalog.hashRebAgırlık[32];
									}
									// Writes the SagUst row, the last of the four end-region rows.
									addRowDonatıTablo(frameElement2Node.Label + AppResources.StringTable.zGovT11BYak(151992), userLabel, key, rebarWeight5, rebarWeight6, rebarWeight8, rebarWeight10, rebarWeight12, rebarWeight14, rebarWeight16, rebarWeight18, rebarWeight20, rebarWeight22, rebarWeight24, rebarWeight25, rebarWeight26, rebarWeight28, rebarWeight30, rebarWeight32, extraRebarWeight1, extraRebarWeight2, extraRebarWeight3, extraRebarWeight4, extraRebarWeight5, extraRebarWeight6, extraRebarWeight7, extraRebarWeight8);
									// Adds a blank row after the end-region rows. Together with
									// the blank row below, it leaves two blank rows after members
									// that have end-region rows.
									addRowDonatıTabloEmpty();
								}
								// Adds one blank row after every member that has a design record,
								// separating its rows from the next member's.
								addRowDonatıTabloEmpty();
							}
						}
					}
					// Runs for every element, including skipped ones, which keeps the loop moving
					// through the whole list.
					index++;
				}
				// After the scan, one blank row closes the prestressing table and one closes the
				// rebar table. These are added even when no member matched.
				addRowOGEmptyTablo();
				addRowDonatıTabloEmpty();
			}
		}
	}
}

/*
 * Builds the rebar and strand quantity rows for the double-T beams of the analysis model. It walks
 * ProjectGlobal.model.Elements and keeps the two-node frame elements whose label holds the beam
 * marker. For each one it fetches the beam's reinforcement record and section data from
 * ProjectGlobal by that label. Each bar group's count, length and diameter are turned into a
 * weight through rebarCatalog.hashRebAgırlık. The weights are written into the form's rebarWeight
 * and ogRebarWeight fields and read back by addRowDonatıTablo or addRowOGTablo, so each field must
 * be set before the call that emits its row. The ProjectGlobal connection flags decide which
 * groups are emitted.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BriefFiniteElementNet;

namespace FAB2015
{
	public partial class CTeklif : Form
	{
		/// <summary>
		/// For each double-T beam, this adds one reinforcement row per bar group and, for
		/// prestressed beams, one strand row, then one empty row. The weight fields are fields of
		/// the form. Each block assigns only the bar size that matches its group, so every other
		/// size is passed to the table as zero.
		/// </summary>
		public void TTKirisDONATI()
		{
			// Count() is evaluated again on every pass, and elements are reached by index. Beams
			// are therefore processed in the model's element order, which is also the order of
			// their blocks in the table.
			for (int i = 0; i < ProjectGlobal.model.Elements.Count(); i++)
			{
				Element element = ProjectGlobal.model.Elements[i];
				// Only FrameElement2Node instances are considered. Every other element kind is
				// passed over without adding any row.
				if (element is FrameElement2Node)
				{
					// Reads the same list entry again and casts it. This is the same object as
					// element, now typed so that Label can be used.
					FrameElement2Node frameElement2Node = (FrameElement2Node)ProjectGlobal.model.Elements[i];
					// string.Contains is an ordinal, case-sensitive substring test. The label must
					// contain the marker exactly as written, including the dotted capital İ, or
					// the element is skipped.
					if (frameElement2Node.Label.Contains("TTKİRİŞ"))
					{
						// The label is also the key for the section lookups further down, so the
						// quantity table and the section tables must use the same labels. The
						// explicit cast throws if the stored value is of another type.
						Element_TTKiriş element_TTKiriş = (Element_TTKiriş)ProjectGlobal.projeMetraj.ttkirişler[frameElement2Node.Label];
						if (element_TTKiriş == null)
						{
							// A beam skipped here gets no rows at all, not even the empty
							// separator row that closes every other beam's block.
							continue;
						}

						// l is L divided by 1000 and is the length used by every longitudinal bar
						// group below. The stirrup counts use the raw L against the spacings
						// instead. For example, L = 12000 gives l = 12.
						double l = element_TTKiriş.L / 1000.0;
						string label = frameElement2Node.Label;
						// userLabel and the section name are computed once and passed unchanged to
						// every row of this beam.
						string userLabel = ProjectGlobal.getUserLabel(frameElement2Node.Label);
						string name = element_TTKiriş.sec.name;
						// The first bar group is written only when none of the three MAB2 flags is
						// set. With any of them on, the beam's block starts with the diaAstA row
						// instead.
						if (!ProjectGlobal.isArakatRigidConnectionMAB2 && !ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2 && !ProjectGlobal.isCompleteRigidConnectionMAB2)
						{
							// Each test prices the group as bar count × l × catalogue weight for
							// that diameter. For example, diaAstNum = 3 and l = 12 give 36 times
							// the catalogue entry for the size. A diameter that matches no test,
							// such as 7, sets no field.
							if (element_TTKiriş.diaAst == 5)
							{
								rebarWeight5 = (double)element_TTKiriş.diaAstNum * l * (double)rebarCatalog.hashRebAgırlık[5];
							}

							if (element_TTKiriş.diaAst == 6)
							{
								rebarWeight6 = (double)element_TTKiriş.diaAstNum * l * (double)rebarCatalog.hashRebAgırlık[6];
							}

							if (element_TTKiriş.diaAst == 8)
							{
								rebarWeight8 = (double)element_TTKiriş.diaAstNum * l * (double)rebarCatalog.hashRebAgırlık[8];
							}

							if (element_TTKiriş.diaAst == 10)
							{
								rebarWeight10 = (double)element_TTKiriş.diaAstNum * l * (double)rebarCatalog.hashRebAgırlık[10];
							}

							if (element_TTKiriş.diaAst == 12)
							{
								rebarWeight12 = (double)element_TTKiriş.diaAstNum * l * (double)rebarCatalog.hashRebAgırlık[12];
							}

							if (element_TTKiriş.diaAst == 14)
							{
								rebarWeight14 = (double)element_TTKiriş.diaAstNum * l * (double)rebarCatalog.hashRebAgırlık[14];
							}

							if (element_TTKiriş.diaAst == 16)
							{
								rebarWeight16 = (double)element_TTKiriş.diaAstNum * l * (double)rebarCatalog.hashRebAgırlık[16];
							}

							if (element_TTKiriş.diaAst == 18)
							{
								rebarWeight18 = (double)element_TTKiriş.diaAstNum * l * (double)rebarCatalog.hashRebAgırlık[18];
							}

							if (element_TTKiriş.diaAst == 20)
							{
								rebarWeight20 = (double)element_TTKiriş.diaAstNum * l * (double)rebarCatalog.hashRebAgırlık[20];
							}

							if (element_TTKiriş.diaAst == 22)
							{
								rebarWeight22 = (double)element_TTKiriş.diaAstNum * l * (double)rebarCatalog.hashRebAgırlık[22];
							}

							if (element_TTKiriş.diaAst == 24)
							{
								rebarWeight24 = (double)element_TTKiriş.diaAstNum * l * (double)rebarCatalog.hashRebAgırlık[24];
							}

							if (element_TTKiriş.diaAst == 25)
							{
								rebarWeight25 = (double)element_TTKiriş.diaAstNum * l * (double)rebarCatalog.hashRebAgırlık[25];
							}

							if (element_TTKiriş.diaAst == 26)
							{
								rebarWeight26 = (double)element_TTKiriş.diaAstNum * l * (double)rebarCatalog.hashRebAgırlık[26];
							}

							if (element_TTKiriş.diaAst == 28)
							{
								rebarWeight28 = (double)element_TTKiriş.diaAstNum * l * (double)rebarCatalog.hashRebAgırlık[28];
							}

							if (element_TTKiriş.diaAst == 30)
							{
								rebarWeight30 = (double)element_TTKiriş.diaAstNum * l * (double)rebarCatalog.hashRebAgırlık[30];
							}

							// Every diameter of 32 or more is priced with the catalogue entry for
							// 32. A diaAst of 36 therefore gets the per-length weight of size 32.
							if (element_TTKiriş.diaAst >= 32)
							{
								rebarWeight32 = (double)element_TTKiriş.diaAstNum * l * (double)rebarCatalog.hashRebAgırlık[32];
							}

							// The row text is the element label, a space, the report text for this
							// group and a trailing space. The method sets only the field of the
							// matching size before this call and clears no field itself.
							addRowDonatıTablo(frameElement2Node.Label + " " + ReportTexts.ReportTexts.ALLREPORT_Text222 + " ", userLabel, name, rebarWeight5, rebarWeight6, rebarWeight8, rebarWeight10, rebarWeight12, rebarWeight14, rebarWeight16, rebarWeight18, rebarWeight20, rebarWeight22, rebarWeight24, rebarWeight25, rebarWeight26, rebarWeight28, rebarWeight30, rebarWeight32, extraRebarWeight1, extraRebarWeight2, extraRebarWeight3, extraRebarWeight4, extraRebarWeight5, extraRebarWeight6, extraRebarWeight7, extraRebarWeight8);
						}

						// This group is written for every beam, whatever the connection flags. It
						// uses diaAstA and diaAstNumA with the same pricing as the first group,
						// including the rule for 32 and above.
						if (element_TTKiriş.diaAstA == 5)
						{
							rebarWeight5 = (double)element_TTKiriş.diaAstNumA * l * (double)rebarCatalog.hashRebAgırlık[5];
						}

						if (element_TTKiriş.diaAstA == 6)
						{
							rebarWeight6 = (double)element_TTKiriş.diaAstNumA * l * (double)rebarCatalog.hashRebAgırlık[6];
						}

						if (element_TTKiriş.diaAstA == 8)
						{
							rebarWeight8 = (double)element_TTKiriş.diaAstNumA * l * (double)rebarCatalog.hashRebAgırlık[8];
						}

						if (element_TTKiriş.diaAstA == 10)
						{
							rebarWeight10 = (double)element_TTKiriş.diaAstNumA * l * (double)rebarCatalog.hashRebAgırlık[10];
						}

						if (element_TTKiriş.diaAstA == 12)
						{
							rebarWeight12 = (double)element_TTKiriş.diaAstNumA * l * (double)rebarCatalog.hashRebAgırlık[12];
						}

						if (element_TTKiriş.diaAstA == 14)
						{
							rebarWeight14 = (double)element_TTKiriş.diaAstNumA * l * (double)rebarCatalog.hashRebAgırlık[14];
						}

						if (element_TTKiriş.diaAstA == 16)
						{
							rebarWeight16 = (double)element_TTKiriş.diaAstNumA * l * (double)rebarCatalog.hashRebAgırlık[16];
						}

						if (element_TTKiriş.diaAstA == 18)
						{
							rebarWeight18 = (double)element_TTKiriş.diaAstNumA * l * (double)rebarCatalog.hashRebAgırlık[18];
						}

						if (element_TTKiriş.diaAstA == 20)
						{
							rebarWeight20 = (double)element_TTKiriş.diaAstNumA * l * (double)rebarCatalog.hashRebAgırlık[20];
						}

						if (element_TTKiriş.diaAstA == 22)
						{
							rebarWeight22 = (double)element_TTKiriş.diaAstNumA * l * (double)rebarCatalog.hashRebAgırlık[22];
						}

						if (element_TTKiriş.diaAstA == 24)
						{
							rebarWeight24 = (double)element_TTKiriş.diaAstNumA * l * (double)rebarCatalog.hashRebAgırlık[24];
						}

						if (element_TTKiriş.diaAstA == 25)
						{
							rebarWeight25 = (double)element_TTKiriş.diaAstNumA * l * (double)rebarCatalog.hashRebAgırlık[25];
						}

						if (element_TTKiriş.diaAstA == 26)
						{
							rebarWeight26 = (double)element_TTKiriş.diaAstNumA * l * (double)rebarCatalog.hashRebAgırlık[26];
						}

						if (element_TTKiriş.diaAstA == 28)
						{
							rebarWeight28 = (double)element_TTKiriş.diaAstNumA * l * (double)rebarCatalog.hashRebAgırlık[28];
						}

						if (element_TTKiriş.diaAstA == 30)
						{
							rebarWeight30 = (double)element_TTKiriş.diaAstNumA * l * (double)rebarCatalog.hashRebAgırlık[30];
						}

						if (element_TTKiriş.diaAstA >= 32)
						{
							rebarWeight32 = (double)element_TTKiriş.diaAstNumA * l * (double)rebarCatalog.hashRebAgırlık[32];
						}

						// This row is emitted for every beam that reached this point, so each
						// block contains at least this row.
						addRowDonatıTablo(frameElement2Node.Label + " " + ReportTexts.ReportTexts.ALLREPORT_Text223 + " ", userLabel, name, rebarWeight5, rebarWeight6, rebarWeight8, rebarWeight10, rebarWeight12, rebarWeight14, rebarWeight16, rebarWeight18, rebarWeight20, rebarWeight22, rebarWeight24, rebarWeight25, rebarWeight26, rebarWeight28, rebarWeight30, rebarWeight32, extraRebarWeight1, extraRebarWeight2, extraRebarWeight3, extraRebarWeight4, extraRebarWeight5, extraRebarWeight6, extraRebarWeight7, extraRebarWeight8);
						// This group always counts four bars over the length l, so its weight is 4
						// × l × catalogue weight. For example, l = 12 gives 48 times the entry.
						// Only sizes 5 to 25 are priced, so a larger diaAl sets no field before
						// the row at 263.
						if (element_TTKiriş.diaAl == 5)
						{
							rebarWeight5 = 4.0 * l * (double)rebarCatalog.hashRebAgırlık[5];
						}

						if (element_TTKiriş.diaAl == 6)
						{
							rebarWeight6 = 4.0 * l * (double)rebarCatalog.hashRebAgırlık[6];
						}

						if (element_TTKiriş.diaAl == 8)
						{
							rebarWeight8 = 4.0 * l * (double)rebarCatalog.hashRebAgırlık[8];
						}

						if (element_TTKiriş.diaAl == 10)
						{
							rebarWeight10 = 4.0 * l * (double)rebarCatalog.hashRebAgırlık[10];
						}

						if (element_TTKiriş.diaAl == 12)
						{
							rebarWeight12 = 4.0 * l * (double)rebarCatalog.hashRebAgırlık[12];
						}

						if (element_TTKiriş.diaAl == 14)
						{
							rebarWeight14 = 4.0 * l * (double)rebarCatalog.hashRebAgırlık[14];
						}

						if (element_TTKiriş.diaAl == 16)
						{
							rebarWeight16 = 4.0 * l * (double)rebarCatalog.hashRebAgırlık[16];
						}

						if (element_TTKiriş.diaAl == 18)
						{
							rebarWeight18 = 4.0 * l * (double)rebarCatalog.hashRebAgırlık[18];
						}

						if (element_TTKiriş.diaAl == 20)
						{
							rebarWeight20 = 4.0 * l * (double)rebarCatalog.hashRebAgırlık[20];
						}

						if (element_TTKiriş.diaAl == 22)
						{
							rebarWeight22 = 4.0 * l * (double)rebarCatalog.hashRebAgırlık[22];
						}

						if (element_TTKiriş.diaAl == 24)
						{
							rebarWeight24 = 4.0 * l * (double)rebarCatalog.hashRebAgırlık[24];
						}

						if (element_TTKiriş.diaAl == 25)
						{
							rebarWeight25 = 4.0 * l * (double)rebarCatalog.hashRebAgırlık[25];
						}

						addRowDonatıTablo(frameElement2Node.Label + " " + ReportTexts.ReportTexts.ALLREPORT_Text226 + " ", userLabel, name, rebarWeight5, rebarWeight6, rebarWeight8, rebarWeight10, rebarWeight12, rebarWeight14, rebarWeight16, rebarWeight18, rebarWeight20, rebarWeight22, rebarWeight24, rebarWeight25, rebarWeight26, rebarWeight28, rebarWeight30, rebarWeight32, extraRebarWeight1, extraRebarWeight2, extraRebarWeight3, extraRebarWeight4, extraRebarWeight5, extraRebarWeight6, extraRebarWeight7, extraRebarWeight8);
						// The section stored under the label must be a Cls_TTKirisSection, or the
						// direct cast throws InvalidCastException. It supplies h1, bwl and bw for
						// the two stirrup perimeters.
						Cls_TTKirisSection cls_TTKirisSection = (Cls_TTKirisSection)ProjectGlobal.hashElementSections[frameElement2Node.Label];
						Element_TTKiriş element_TTKiriş2 = (Element_TTKiriş)ProjectGlobal.projeMetraj.ttkirişler[frameElement2Node.Label];
						Cls_TTPlakSection tTPlakSection = ProjectGlobal.getTTPlakSection(frameElement2Node);
						// num is the height used for the second stirrup type: h1 plus hk of the
						// slab section from getTTPlakSection plus topping × 10. For example, h1 =
						// 600, hk = 50 and topping = 5 give 700. The same num also sets the
						// end-zone length below.
						double num = cls_TTKirisSection.h1 + tTPlakSection.hk + ProjectGlobal.topping * 10.0;
						// The first stirrup perimeter is twice the sum of bwl and h1, each reduced
						// by 50, divided by 1000. For example, bwl = 300 and h1 = 600 give (250 +
						// 550) × 2 / 1000 = 1.6.
						double stirrupPerimeter = (cls_TTKirisSection.bwl - 50.0 + (cls_TTKirisSection.h1 - 50.0)) * 2.0 / 1000.0;
						// The count is L over etrAse.Sk with no rounding, so a fractional count
						// carries into the weight. L = 12000 with Sk = 150 gives 80, and with Sk =
						// 140 gives about 85.7. With the 1.6 perimeter above, 80 stirrups weigh
						// 128 times the catalogue entry.
						double stirrupCount = element_TTKiriş.L / element_TTKiriş2.etrAse.Sk;
						// Only stirrup sizes 8 to 18 are priced. Any other size leaves every
						// weight at zero.
						if (element_TTKiriş.etrAse.dia == 8)
						{
							rebarWeight8 = stirrupCount * stirrupPerimeter * (double)rebarCatalog.hashRebAgırlık[8];
						}

						if (element_TTKiriş.etrAse.dia == 10)
						{
							rebarWeight10 = stirrupCount * stirrupPerimeter * (double)rebarCatalog.hashRebAgırlık[10];
						}

						if (element_TTKiriş.etrAse.dia == 12)
						{
							rebarWeight12 = stirrupCount * stirrupPerimeter * (double)rebarCatalog.hashRebAgırlık[12];
						}

						if (element_TTKiriş.etrAse.dia == 14)
						{
							rebarWeight14 = stirrupCount * stirrupPerimeter * (double)rebarCatalog.hashRebAgırlık[14];
						}

						if (element_TTKiriş.etrAse.dia == 16)
						{
							rebarWeight16 = stirrupCount * stirrupPerimeter * (double)rebarCatalog.hashRebAgırlık[16];
						}

						if (element_TTKiriş.etrAse.dia == 18)
						{
							rebarWeight18 = stirrupCount * stirrupPerimeter * (double)rebarCatalog.hashRebAgırlık[18];
						}

						addRowDonatıTablo(frameElement2Node.Label + " " + ReportTexts.ReportTexts.ALLREPORT_Text228 + " ", userLabel, name, rebarWeight5, rebarWeight6, rebarWeight8, rebarWeight10, rebarWeight12, rebarWeight14, rebarWeight16, rebarWeight18, rebarWeight20, rebarWeight22, rebarWeight24, rebarWeight25, rebarWeight26, rebarWeight28, rebarWeight30, rebarWeight32, extraRebarWeight1, extraRebarWeight2, extraRebarWeight3, extraRebarWeight4, extraRebarWeight5, extraRebarWeight6, extraRebarWeight7, extraRebarWeight8);
						// The perimeter is recomputed for the second stirrup type from num and bw,
						// with each reduced by 50 as before. With num = 700 and bw = 200 it is
						// (650 + 150) × 2 / 1000 = 1.6.
						stirrupPerimeter = (num - 50.0 + (cls_TTKirisSection.bw - 50.0)) * 2.0 / 1000.0;
						// endZoneLength is the length of the closely spaced stirrup zone at each
						// end, taken as twice the section height num. endStirrupCount counts the
						// stirrups in both end zones at spacing Sk, and spanStirrupCount counts
						// the stirrups in the middle part at spacing So. For example, num = 700,
						// Sk = 100, So = 200 and L = 12000 give endZoneLength = 1400,
						// endStirrupCount = 2 × 1400 / 100 = 28 and spanStirrupCount =
						// (12000 − 2800) / 200 = 46, so 74 stirrups in total.
						double endZoneLength = 2.0 * num;
						double endStirrupCount = 2.0 * endZoneLength / element_TTKiriş2.etr.Sk;
						// When L is shorter than 2 × endZoneLength, the middle length is
						// negative, so spanStirrupCount and the stirrup total are reduced.
						double spanStirrupCount = (element_TTKiriş.L - 2.0 * endZoneLength) / element_TTKiriş2.etr.So;
						stirrupCount = endStirrupCount + spanStirrupCount;
						// Only sizes 8, 10 and 12 are priced for this stirrup type. Any other
						// etr.dia sets no field before the row at 332.
						if (element_TTKiriş.etr.dia == 8)
						{
							rebarWeight8 = stirrupCount * stirrupPerimeter * (double)rebarCatalog.hashRebAgırlık[8];
						}

						if (element_TTKiriş.etr.dia == 10)
						{
							rebarWeight10 = stirrupCount * stirrupPerimeter * (double)rebarCatalog.hashRebAgırlık[10];
						}

						if (element_TTKiriş.etr.dia == 12)
						{
							rebarWeight12 = stirrupCount * stirrupPerimeter * (double)rebarCatalog.hashRebAgırlık[12];
						}

						addRowDonatıTablo(frameElement2Node.Label + " " + ReportTexts.ReportTexts.ALLREPORT_Text229 + " ", userLabel, name, rebarWeight5, rebarWeight6, rebarWeight8, rebarWeight10, rebarWeight12, rebarWeight14, rebarWeight16, rebarWeight18, rebarWeight20, rebarWeight22, rebarWeight24, rebarWeight25, rebarWeight26, rebarWeight28, rebarWeight30, rebarWeight32, extraRebarWeight1, extraRebarWeight2, extraRebarWeight3, extraRebarWeight4, extraRebarWeight5, extraRebarWeight6, extraRebarWeight7, extraRebarWeight8);
						// The four end-bar groups are written when any one of the five flags in
						// this condition is set. If none is set, these rows are omitted and the
						// block goes straight to the strand row or the empty row.
						if (ProjectGlobal.isArakatRigidConnectionMAB3 || ProjectGlobal.isCompleteRigidConnectionMAB3 || (ProjectGlobal.isArakatRigidConnectionMAB1 || ProjectGlobal.isCompleteRigidConnectionMAB1) || ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3)
						{
							// Each of the four groups below covers l / 3, so its weight is count ×
							// (l / 3) × catalogue weight. For example, numAs_SolAlt = 4 and l = 12
							// give 4 × 4 = 16 times the entry. Sizes of 32 and above again use the
							// entry for 32.
							if (element_TTKiriş.diaAs_SolAlt == 5)
							{
								rebarWeight5 = (double)element_TTKiriş.numAs_SolAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[5];
							}

							if (element_TTKiriş.diaAs_SolAlt == 6)
							{
								rebarWeight6 = (double)element_TTKiriş.numAs_SolAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[6];
							}

							if (element_TTKiriş.diaAs_SolAlt == 8)
							{
								rebarWeight8 = (double)element_TTKiriş.numAs_SolAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[8];
							}

							if (element_TTKiriş.diaAs_SolAlt == 10)
							{
								rebarWeight10 = (double)element_TTKiriş.numAs_SolAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[10];
							}

							if (element_TTKiriş.diaAs_SolAlt == 12)
							{
								rebarWeight12 = (double)element_TTKiriş.numAs_SolAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[12];
							}

							if (element_TTKiriş.diaAs_SolAlt == 14)
							{
								rebarWeight14 = (double)element_TTKiriş.numAs_SolAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[14];
							}

							if (element_TTKiriş.diaAs_SolAlt == 16)
							{
								rebarWeight16 = (double)element_TTKiriş.numAs_SolAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[16];
							}

							if (element_TTKiriş.diaAs_SolAlt == 18)
							{
								rebarWeight18 = (double)element_TTKiriş.numAs_SolAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[18];
							}

							if (element_TTKiriş.diaAs_SolAlt == 20)
							{
								rebarWeight20 = (double)element_TTKiriş.numAs_SolAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[20];
							}

							if (element_TTKiriş.diaAs_SolAlt == 22)
							{
								rebarWeight22 = (double)element_TTKiriş.numAs_SolAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[22];
							}

							if (element_TTKiriş.diaAs_SolAlt == 24)
							{
								rebarWeight24 = (double)element_TTKiriş.numAs_SolAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[24];
							}

							if (element_TTKiriş.diaAs_SolAlt == 25)
							{
								rebarWeight25 = (double)element_TTKiriş.numAs_SolAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[25];
							}

							if (element_TTKiriş.diaAs_SolAlt == 26)
							{
								rebarWeight26 = (double)element_TTKiriş.numAs_SolAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[26];
							}

							if (element_TTKiriş.diaAs_SolAlt == 28)
							{
								rebarWeight28 = (double)element_TTKiriş.numAs_SolAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[28];
							}

							if (element_TTKiriş.diaAs_SolAlt == 30)
							{
								rebarWeight30 = (double)element_TTKiriş.numAs_SolAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[30];
							}

							if (element_TTKiriş.diaAs_SolAlt >= 32)
							{
								rebarWeight32 = (double)element_TTKiriş.numAs_SolAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[32];
							}

							// The four groups are emitted in a fixed order, SolAlt, SolUst, SagAlt
							// and SagUst, and each row has its own report text.
							addRowDonatıTablo(frameElement2Node.Label + " " + ReportTexts.ReportTexts.ALLREPORT_Text230 + " ", userLabel, name, rebarWeight5, rebarWeight6, rebarWeight8, rebarWeight10, rebarWeight12, rebarWeight14, rebarWeight16, rebarWeight18, rebarWeight20, rebarWeight22, rebarWeight24, rebarWeight25, rebarWeight26, rebarWeight28, rebarWeight30, rebarWeight32, extraRebarWeight1, extraRebarWeight2, extraRebarWeight3, extraRebarWeight4, extraRebarWeight5, extraRebarWeight6, extraRebarWeight7, extraRebarWeight8);
							// This group has the same pricing as the one above, using diaAs_SolUst
							// and numAs_SolUst over a third of l.
							if (element_TTKiriş.diaAs_SolUst == 5)
							{
								rebarWeight5 = (double)element_TTKiriş.numAs_SolUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[5];
							}

							if (element_TTKiriş.diaAs_SolUst == 6)
							{
								rebarWeight6 = (double)element_TTKiriş.numAs_SolUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[6];
							}

							if (element_TTKiriş.diaAs_SolUst == 8)
							{
								rebarWeight8 = (double)element_TTKiriş.numAs_SolUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[8];
							}

							if (element_TTKiriş.diaAs_SolUst == 10)
							{
								rebarWeight10 = (double)element_TTKiriş.numAs_SolUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[10];
							}

							if (element_TTKiriş.diaAs_SolUst == 12)
							{
								rebarWeight12 = (double)element_TTKiriş.numAs_SolUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[12];
							}

							if (element_TTKiriş.diaAs_SolUst == 14)
							{
								rebarWeight14 = (double)element_TTKiriş.numAs_SolUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[14];
							}

							if (element_TTKiriş.diaAs_SolUst == 16)
							{
								rebarWeight16 = (double)element_TTKiriş.numAs_SolUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[16];
							}

							if (element_TTKiriş.diaAs_SolUst == 18)
							{
								rebarWeight18 = (double)element_TTKiriş.numAs_SolUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[18];
							}

							if (element_TTKiriş.diaAs_SolUst == 20)
							{
								rebarWeight20 = (double)element_TTKiriş.numAs_SolUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[20];
							}

							if (element_TTKiriş.diaAs_SolUst == 22)
							{
								rebarWeight22 = (double)element_TTKiriş.numAs_SolUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[22];
							}

							if (element_TTKiriş.diaAs_SolUst == 24)
							{
								rebarWeight24 = (double)element_TTKiriş.numAs_SolUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[24];
							}

							if (element_TTKiriş.diaAs_SolUst == 25)
							{
								rebarWeight25 = (double)element_TTKiriş.numAs_SolUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[25];
							}

							if (element_TTKiriş.diaAs_SolUst == 26)
							{
								rebarWeight26 = (double)element_TTKiriş.numAs_SolUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[26];
							}

							if (element_TTKiriş.diaAs_SolUst == 28)
							{
								rebarWeight28 = (double)element_TTKiriş.numAs_SolUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[28];
							}

							if (element_TTKiriş.diaAs_SolUst == 30)
							{
								rebarWeight30 = (double)element_TTKiriş.numAs_SolUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[30];
							}

							if (element_TTKiriş.diaAs_SolUst >= 32)
							{
								rebarWeight32 = (double)element_TTKiriş.numAs_SolUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[32];
							}

							addRowDonatıTablo(frameElement2Node.Label + " " + ReportTexts.ReportTexts.ALLREPORT_Text231 + " ", userLabel, name, rebarWeight5, rebarWeight6, rebarWeight8, rebarWeight10, rebarWeight12, rebarWeight14, rebarWeight16, rebarWeight18, rebarWeight20, rebarWeight22, rebarWeight24, rebarWeight25, rebarWeight26, rebarWeight28, rebarWeight30, rebarWeight32, extraRebarWeight1, extraRebarWeight2, extraRebarWeight3, extraRebarWeight4, extraRebarWeight5, extraRebarWeight6, extraRebarWeight7, extraRebarWeight8);
							// This group has the same pricing, using diaAs_SagAlt and numAs_SagAlt
							// over a third of l.
							if (element_TTKiriş.diaAs_SagAlt == 5)
							{
								rebarWeight5 = (double)element_TTKiriş.numAs_SagAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[5];
							}

							if (element_TTKiriş.diaAs_SagAlt == 6)
							{
								rebarWeight6 = (double)element_TTKiriş.numAs_SagAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[6];
							}

							if (element_TTKiriş.diaAs_SagAlt == 8)
							{
								rebarWeight8 = (double)element_TTKiriş.numAs_SagAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[8];
							}

							if (element_TTKiriş.diaAs_SagAlt == 10)
							{
								rebarWeight10 = (double)element_TTKiriş.numAs_SagAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[10];
							}

							if (element_TTKiriş.diaAs_SagAlt == 12)
							{
								rebarWeight12 = (double)element_TTKiriş.numAs_SagAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[12];
							}

							if (element_TTKiriş.diaAs_SagAlt == 14)
							{
								rebarWeight14 = (double)element_TTKiriş.numAs_SagAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[14];
							}

							if (element_TTKiriş.diaAs_SagAlt == 16)
							{
								rebarWeight16 = (double)element_TTKiriş.numAs_SagAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[16];
							}

							if (element_TTKiriş.diaAs_SagAlt == 18)
							{
								rebarWeight18 = (double)element_TTKiriş.numAs_SagAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[18];
							}

							if (element_TTKiriş.diaAs_SagAlt == 20)
							{
								rebarWeight20 = (double)element_TTKiriş.numAs_SagAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[20];
							}

							if (element_TTKiriş.diaAs_SagAlt == 22)
							{
								rebarWeight22 = (double)element_TTKiriş.numAs_SagAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[22];
							}

							if (element_TTKiriş.diaAs_SagAlt == 24)
							{
								rebarWeight24 = (double)element_TTKiriş.numAs_SagAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[24];
							}

							if (element_TTKiriş.diaAs_SagAlt == 25)
							{
								rebarWeight25 = (double)element_TTKiriş.numAs_SagAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[25];
							}

							if (element_TTKiriş.diaAs_SagAlt == 26)
							{
								rebarWeight26 = (double)element_TTKiriş.numAs_SagAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[26];
							}

							if (element_TTKiriş.diaAs_SagAlt == 28)
							{
								rebarWeight28 = (double)element_TTKiriş.numAs_SagAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[28];
							}

							if (element_TTKiriş.diaAs_SagAlt == 30)
							{
								rebarWeight30 = (double)element_TTKiriş.numAs_SagAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[30];
							}

							if (element_TTKiriş.diaAs_SagAlt >= 32)
							{
								rebarWeight32 = (double)element_TTKiriş.numAs_SagAlt * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[32];
							}

							addRowDonatıTablo(frameElement2Node.Label + " " + ReportTexts.ReportTexts.ALLREPORT_Text234 + " ", userLabel, name, rebarWeight5, rebarWeight6, rebarWeight8, rebarWeight10, rebarWeight12, rebarWeight14, rebarWeight16, rebarWeight18, rebarWeight20, rebarWeight22, rebarWeight24, rebarWeight25, rebarWeight26, rebarWeight28, rebarWeight30, rebarWeight32, extraRebarWeight1, extraRebarWeight2, extraRebarWeight3, extraRebarWeight4, extraRebarWeight5, extraRebarWeight6, extraRebarWeight7, extraRebarWeight8);
							// This is the last end group, using diaAs_SagUst and numAs_SagUst over
							// a third of l, before the strand check.
							if (element_TTKiriş.diaAs_SagUst == 5)
							{
								rebarWeight5 = (double)element_TTKiriş.numAs_SagUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[5];
							}

							if (element_TTKiriş.diaAs_SagUst == 6)
							{
								rebarWeight6 = (double)element_TTKiriş.numAs_SagUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[6];
							}

							if (element_TTKiriş.diaAs_SagUst == 8)
							{
								rebarWeight8 = (double)element_TTKiriş.numAs_SagUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[8];
							}

							if (element_TTKiriş.diaAs_SagUst == 10)
							{
								rebarWeight10 = (double)element_TTKiriş.numAs_SagUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[10];
							}

							if (element_TTKiriş.diaAs_SagUst == 12)
							{
								rebarWeight12 = (double)element_TTKiriş.numAs_SagUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[12];
							}

							if (element_TTKiriş.diaAs_SagUst == 14)
							{
								rebarWeight14 = (double)element_TTKiriş.numAs_SagUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[14];
							}

							if (element_TTKiriş.diaAs_SagUst == 16)
							{
								rebarWeight16 = (double)element_TTKiriş.numAs_SagUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[16];
							}

							if (element_TTKiriş.diaAs_SagUst == 18)
							{
								rebarWeight18 = (double)element_TTKiriş.numAs_SagUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[18];
							}

							if (element_TTKiriş.diaAs_SagUst == 20)
							{
								rebarWeight20 = (double)element_TTKiriş.numAs_SagUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[20];
							}

							if (element_TTKiriş.diaAs_SagUst == 22)
							{
								rebarWeight22 = (double)element_TTKiriş.numAs_SagUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[22];
							}

							if (element_TTKiriş.diaAs_SagUst == 24)
							{
								rebarWeight24 = (double)element_TTKiriş.numAs_SagUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[24];
							}

							if (element_TTKiriş.diaAs_SagUst == 25)
							{
								rebarWeight25 = (double)element_TTKiriş.numAs_SagUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[25];
							}

							if (element_TTKiriş.diaAs_SagUst == 26)
							{
								rebarWeight26 = (double)element_TTKiriş.numAs_SagUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[26];
							}

							if (element_TTKiriş.diaAs_SagUst == 28)
							{
								rebarWeight28 = (double)element_TTKiriş.numAs_SagUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[28];
							}

							if (element_TTKiriş.diaAs_SagUst == 30)
							{
								rebarWeight30 = (double)element_TTKiriş.numAs_SagUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[30];
							}

							if (element_TTKiriş.diaAs_SagUst >= 32)
							{
								rebarWeight32 = (double)element_TTKiriş.numAs_SagUst * (l / 3.0) * (double)rebarCatalog.hashRebAgırlık[32];
							}

							addRowDonatıTablo(frameElement2Node.Label + " " + ReportTexts.ReportTexts.ALLREPORT_Text235 + " ", userLabel, name, rebarWeight5, rebarWeight6, rebarWeight8, rebarWeight10, rebarWeight12, rebarWeight14, rebarWeight16, rebarWeight18, rebarWeight20, rebarWeight22, rebarWeight24, rebarWeight25, rebarWeight26, rebarWeight28, rebarWeight30, rebarWeight32, extraRebarWeight1, extraRebarWeight2, extraRebarWeight3, extraRebarWeight4, extraRebarWeight5, extraRebarWeight6, extraRebarWeight7, extraRebarWeight8);
						}

						// The strand weight is the number of strands (bottom plus top) × length ×
						// the catalogue weight. The catalogue is looked up with the fractional
						// keys 0.375, 0.5 and 0.6. Each type is matched by substring, and an
						// unmatched type leaves the strand weights at zero.
						if (element_TTKiriş.isOngermeli)
						{
							// The three type tests do not exclude one another: a type text
							// containing more than one of these substrings sets more than one
							// strand field. Contains is called on ogtype, so ogtype must not be
							// null for a beam with isOngermeli set.
							if (element_TTKiriş.ogtype.Contains("6/7-ÇELİK-T1570-T2060-Y/PS-12.5"))
							{
								// The strand count is numPSAlt + numPSUst, added before the
								// conversion to double. For example, 6 + 2 with l = 12 gives 96
								// times the catalogue value for this key.
								ogRebarWeightA = (double)(element_TTKiriş.numPSAlt + element_TTKiriş.numPSUst) * l * (double)rebarCatalog.hashRebAgırlık[0.375];
							}

							if (element_TTKiriş.ogtype.Contains("7/8-ÇELİK-T1570-T2060-Y/PS-12.9"))
							{
								ogRebarWeightB = (double)(element_TTKiriş.numPSAlt + element_TTKiriş.numPSUst) * l * (double)rebarCatalog.hashRebAgırlık[0.5];
							}

							if (element_TTKiriş.ogtype.Contains("STRAND 1570-1860/15.3MM-7TELLİ ÇELİK"))
							{
								ogRebarWeightC = (double)(element_TTKiriş.numPSAlt + element_TTKiriş.numPSUst) * l * (double)rebarCatalog.hashRebAgırlık[0.6];
							}

							// The strand row is written only for beams with isOngermeli set. It
							// reads all three strand fields, and this method sets only the field
							// whose type text matched.
							addRowOGTablo(frameElement2Node.Label + " " + ReportTexts.ReportTexts.ALLREPORT_Text224 + " ", userLabel, name, ogRebarWeightA, ogRebarWeightB, ogRebarWeightC);
						}

						// The empty row closes each beam's block, whether or not the beam is
						// prestressed. It separates this beam's rows from those of the next beam
						// in the table.
						addRowDonatıTabloEmpty();
					}
				}
			}
		}
	}
}

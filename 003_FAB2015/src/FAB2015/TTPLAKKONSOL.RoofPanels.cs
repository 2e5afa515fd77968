/*
 * Draws sandwich roof panels into the 3D viewport from the shared structural model in
 * ProjectGlobal, one panel per pair of neighbouring frames. The method runs over five element
 * lists in turn: steel trusses, meshed trusses, I-beams, rectangular beams and bridge beams. Each
 * element finds its Y grid slot through listDY and looks for a partner element one grid spacing
 * further along Y with the same X span. Each match becomes a HelixToolkit mesh that is added to
 * MainViewport. Trusses get a two-slope gabled panel, and beams get one flat quad.
 */
using ProjectGlobalTTPLAKKonsol = FAB2015.ProjectGlobal;
using System.Linq;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using ProjectAnalysis;
using ProjectAnalysis.elements;
using ProjectAnalysis.mesh;
using HelixToolkit.Wpf;
using Microsoft.Win32;
using Syncfusion.Windows.Forms.Tools;
using Math = System.Math;
using Rectangle = System.Drawing.Rectangle;

namespace FAB2015;

public partial class TTPLAKKONSOL : RibbonForm
{
/// <summary>
/// Each call adds new ModelUIElement3D children to MainViewport and removes none, so calling it
/// again stacks a second set of panels over the first. panelCenterY, x_, endX and endZ are shared
/// by all five loops and are overwritten on every pass, so they hold values from the last element
/// processed.
/// </summary>
public void showRoofPanel()
	{
		double panelCenterY = 0.0;
		// The only guard is on listDX. The loops below also index listDY and walk the five element
		// lists without a null check of their own.
		if (ProjectGlobalTTPLAKKonsol.listDX == null)
		{
			return;
		}
		double endZ = 0.0;
		double x_ = 0.0;
		double endX = 0.0;
		// Integer arithmetic in this block is checked, so index increments and expressions such as
		// startIndex + 1 throw OverflowException instead of wrapping. The Count() comparisons opt
		// out with unchecked.
		checked
		{
			double yölçü = ProjectGlobalTTPLAKKonsol.aşıkAralıgı;
			int trussIndex = default;
			// First pass, over steel trusses. Each truss is paired with the truss whose start and
			// end nodes lie at the next Y grid line.
			while (trussIndex < unchecked(ProjectGlobalTTPLAKKonsol.listSteelTrussMakas.Count<Element_SteelTruss>()))
			{
				Element_SteelTruss element_SteelTruss = ProjectGlobalTTPLAKKonsol.listSteelTrussMakas[trussIndex];
				MeshBuilder meshBuilder = new MeshBuilder(true, true);
				double startLoc_y = element_SteelTruss.StartNode.Location.Y;
				// The start index comes from this form's findIndexOfAralıkY. The end index at 41
				// comes from ProjectGlobal's method of the same name, and the two are separate
				// methods.
				int startIndex = findIndexOfAralıkY(startLoc_y);
				// If the start falls in the last listDY slot there is no next grid spacing to
				// read, and listDY[startIndex + 1] would be out of range. Such an element gets no
				// panel.
				if (startIndex != ProjectGlobalTTPLAKKonsol.listDY.Count - 1)
				{
					int endIndex = ProjectGlobalTTPLAKKonsol.findIndexOfAralıkY(element_SteelTruss.EndNode.Location.Y);
					double endSpan = 0.0;
					// The end span reads listDY at endIndex when endIndex is the last slot, and at
					// endIndex + 1 otherwise. This keeps the index within the list.
					if (endIndex == ProjectGlobalTTPLAKKonsol.listDY.Count - 1)
					{
						endSpan = ProjectGlobalTTPLAKKonsol.listDY[endIndex];
					}
					else
					{
						endSpan = ProjectGlobalTTPLAKKonsol.listDY[endIndex + 1];
					}
					x_ = element_SteelTruss.StartNode.Location.X;
					endX = element_SteelTruss.EndNode.Location.X;
					// The partner row is one spacing ahead. For example, if startLoc_y is 6,
					// startIndex is 1 and listDY[2] is 6, then nextY is 12.
					double nextY = startLoc_y + ProjectGlobalTTPLAKKonsol.listDY[startIndex + 1];
					endZ = element_SteelTruss.EndNode.Location.Z;
// The search is by coordinates. The partner must start at (x_, nextY) and end at (endX, nextY,
// endZ), so trusses with a different X span are not paired.
Element_SteelTruss makasByNodeTrussMakas = ProjectGlobalTTPLAKKonsol.getMakasByNodeTrussMakas(x_, nextY, endX, nextY, endZ);
					if (makasByNodeTrussMakas != null)
					{
						// Midpoint between the two rows. With the numbers above this is 6 + 6 / 2
						// = 9.
						panelCenterY = startLoc_y + ProjectGlobalTTPLAKKonsol.listDY[startIndex + 1] / 2.0;
						double sideH = element_SteelTruss.sideH;
						double mahyaH = element_SteelTruss.mahyaH;
						double l = element_SteelTruss.L;
						double slope = (mahyaH - sideH) / (l / 2.0);
						// Worked example: for a truss from X = 0 to X = 20, halfSpan is 10. With
						// sideH 1 and mahyaH 2, sideZ is 1 + 0.15 = 1.15 and ridgeZ is 0.15 + 2 +
						// 0.1 = 2.25. The ridge points sit 0.1 higher than the eave points' offset
						// alone would give.
						double halfSpan = (endX - x_) / 2.0;
						double ridgeOffset = halfSpan - 0.25;
						double panelOffset = 0.15;
						double sideZ = sideH + panelOffset;
						double ridgeZ = panelOffset + mahyaH + 0.1;
						// There are six corners. p and p2 are the eave points at the start nodes
						// of this truss and its partner. p3 and p4 are the ridge points at
						// halfSpan along X. p5 and p6 are the eave points at the end nodes. Z is
						// raised from each node's own Z, so sloped or stepped supports carry over
						// into the panel.
						Point3D p = new Point3D(element_SteelTruss.StartNode.Location.X, element_SteelTruss.StartNode.Location.Y, element_SteelTruss.StartNode.Location.Z + sideZ);
						Point3D p2 = new Point3D(makasByNodeTrussMakas.StartNode.Location.X, makasByNodeTrussMakas.StartNode.Location.Y, makasByNodeTrussMakas.StartNode.Location.Z + sideZ);
						Point3D p3 = new Point3D(makasByNodeTrussMakas.StartNode.Location.X + halfSpan, makasByNodeTrussMakas.StartNode.Location.Y, makasByNodeTrussMakas.StartNode.Location.Z + ridgeZ);
						Point3D p4 = new Point3D(element_SteelTruss.StartNode.Location.X + halfSpan, element_SteelTruss.StartNode.Location.Y, element_SteelTruss.StartNode.Location.Z + ridgeZ);
						Point3D p5 = new Point3D(makasByNodeTrussMakas.EndNode.Location.X, makasByNodeTrussMakas.EndNode.Location.Y, makasByNodeTrussMakas.EndNode.Location.Z + sideZ);
						Point3D p6 = new Point3D(element_SteelTruss.EndNode.Location.X, element_SteelTruss.EndNode.Location.Y, element_SteelTruss.EndNode.Location.Z + sideZ);
						// The two quads share the ridge edge p4–p3. The first covers the rising
						// slope from the start eaves to the ridge, and the second covers the
						// falling slope from the ridge to the end eaves.
						meshBuilder.AddQuad(p, p2, p3, p4);
						meshBuilder.AddQuad(p4, p3, p5, p6);
						LinearGradientBrush linearGradientBrush = new LinearGradientBrush();
						linearGradientBrush.GradientStops.Add(new GradientStop(Colors.Yellow, 0.0));
						// ToMesh(true) returns a frozen MeshGeometry3D. Once frozen, the geometry
						// cannot be changed after it is attached to the model.
						MeshGeometry3D geometry = meshBuilder.ToMesh(true);
						Material matSandwich = getMatSandwich();
						// The same sandwich material is used on both faces. WPF leaves back faces
						// unrendered when BackMaterial is unset, and the quad winding alone
						// decides which side counts as the front.
						GeometryModel3D modele = new GeometryModel3D(geometry, matSandwich)
						{
							BackMaterial = matSandwich
						};
ModelUIElement3D modelUIElement3D = new ModelUIElement3D();
						modelUIElement3D.Model = modele;
						// Each panel is its own ModelUIElement3D rather than part of one combined
						// model, so every panel is a separate viewport child.
						MainViewport.Children.Add(modelUIElement3D);
					}
				}
				trussIndex++;
			}
			// Second pass, over meshed trusses. The pairing steps are the same as the first pass.
			// The heights come from the section found by the truss label instead of from the
			// element itself.
			int makasIndex = 0;
			while (makasIndex < unchecked(ProjectGlobalTTPLAKKonsol.listMakas.Count<CMeshedMakas>()))
			{
				CMeshedMakas cMeshedMakas = ProjectGlobalTTPLAKKonsol.listMakas[makasIndex];
				MeshBuilder meshBuilder2 = new MeshBuilder(true, true);
				double startLoc_y2 = cMeshedMakas.StartNode.Location.Y;
				int startIndex2 = findIndexOfAralıkY(startLoc_y2);
				if (startIndex2 != ProjectGlobalTTPLAKKonsol.listDY.Count - 1)
				{
					int endIndex2 = ProjectGlobalTTPLAKKonsol.findIndexOfAralıkY(cMeshedMakas.EndNode.Location.Y);
					double endSpan2 = 0.0;
					if (endIndex2 == ProjectGlobalTTPLAKKonsol.listDY.Count - 1)
					{
						endSpan2 = ProjectGlobalTTPLAKKonsol.listDY[endIndex2];
					}
					else
					{
						endSpan2 = ProjectGlobalTTPLAKKonsol.listDY[endIndex2 + 1];
					}
					x_ = cMeshedMakas.StartNode.Location.X;
					endX = cMeshedMakas.EndNode.Location.X;
					double nextY2 = startLoc_y2 + ProjectGlobalTTPLAKKonsol.listDY[startIndex2 + 1];
					endZ = cMeshedMakas.EndNode.Location.Z;
CMeshedMakas makasByNodeMeshed = ProjectGlobalTTPLAKKonsol.getMakasByNodeMeshed(x_, nextY2, endX, nextY2, endZ);
					if (makasByNodeMeshed != null)
					{
						panelCenterY = startLoc_y2 + ProjectGlobalTTPLAKKonsol.listDY[startIndex2 + 1] / 2.0;
						// A missing section, or a section without sec, skips the panel. Both are
						// needed because the ridge height reads from sec.
						Element_Makas makasSection = getMakasSection(cMeshedMakas.Label);
						if (makasSection != null && makasSection.sec != null)
						{
							double sideHeight = makasSection.sideHeight;
							double mahyaHeight = makasSection.mahyaHeight;
							double l2 = makasSection.L;
							double slope2 = (mahyaHeight - sideHeight) / (l2 / 2.0);
							double halfSpan2 = (endX - x_) / 2.0;
							double ridgeOffset2 = halfSpan2 - 0.25;
							double panelOffset2 = 0.15;
							double sideZ2 = sideHeight + panelOffset2;
							// Unlike the steel truss, the ridge height here comes from
							// sec.mahyaHeight divided by 1000 plus the 0.15 offset, with no extra
							// 0.1. sideHeight is used without scaling. For example,
							// sec.mahyaHeight 2000 gives ridgeZ2 = 0.15 + 2 = 2.15.
							double ridgeZ2 = panelOffset2 + makasSection.sec.mahyaHeight / 1000.0;
							Point3D p7 = new Point3D(cMeshedMakas.StartNode.Location.X, cMeshedMakas.StartNode.Location.Y, cMeshedMakas.StartNode.Location.Z + sideZ2);
							Point3D p8 = new Point3D(makasByNodeMeshed.StartNode.Location.X, makasByNodeMeshed.StartNode.Location.Y, makasByNodeMeshed.StartNode.Location.Z + sideZ2);
							Point3D p9 = new Point3D(makasByNodeMeshed.StartNode.Location.X + halfSpan2, makasByNodeMeshed.StartNode.Location.Y, makasByNodeMeshed.StartNode.Location.Z + ridgeZ2);
							Point3D p10 = new Point3D(cMeshedMakas.StartNode.Location.X + halfSpan2, cMeshedMakas.StartNode.Location.Y, cMeshedMakas.StartNode.Location.Z + ridgeZ2);
							Point3D p11 = new Point3D(makasByNodeMeshed.EndNode.Location.X, makasByNodeMeshed.EndNode.Location.Y, makasByNodeMeshed.EndNode.Location.Z + sideZ2);
							Point3D p12 = new Point3D(cMeshedMakas.EndNode.Location.X, cMeshedMakas.EndNode.Location.Y, cMeshedMakas.EndNode.Location.Z + sideZ2);
							meshBuilder2.AddQuad(p7, p8, p9, p10);
							meshBuilder2.AddQuad(p10, p9, p11, p12);
							LinearGradientBrush linearGradientBrush2 = new LinearGradientBrush();
							linearGradientBrush2.GradientStops.Add(new GradientStop(Colors.Yellow, 0.0));
							MeshGeometry3D geometry2 = meshBuilder2.ToMesh(true);
							Material matSandwich2 = getMatSandwich();
							GeometryModel3D modele2 = new GeometryModel3D(geometry2, matSandwich2)
							{
								BackMaterial = matSandwich2
							};
ModelUIElement3D modelUIElement3D2 = new ModelUIElement3D();
							modelUIElement3D2.Model = modele2;
							MainViewport.Children.Add(modelUIElement3D2);
						}
					}
				}
				makasIndex++;
			}
			// Third pass, over I-beams. Beams get a single flat panel that follows the beam's own
			// start and end heights, with no ridge.
			int iKirisIndex = 0;
			while (iKirisIndex < unchecked(ProjectGlobalTTPLAKKonsol.listIKiris.Count<CMeshedIKiris>()))
			{
				CMeshedIKiris cMeshedIKiris = ProjectGlobalTTPLAKKonsol.listIKiris[iKirisIndex];
				MeshBuilder meshBuilder3 = new MeshBuilder(true, true);
				double startLoc_y3 = cMeshedIKiris.StartNode.Location.Y;
				int startIndex3 = findIndexOfAralıkY(startLoc_y3);
				if (startIndex3 != ProjectGlobalTTPLAKKonsol.listDY.Count - 1)
				{
					int endIndex3 = ProjectGlobalTTPLAKKonsol.findIndexOfAralıkY(cMeshedIKiris.EndNode.Location.Y);
					double endSpan3 = 0.0;
					if (endIndex3 == ProjectGlobalTTPLAKKonsol.listDY.Count - 1)
					{
						endSpan3 = ProjectGlobalTTPLAKKonsol.listDY[endIndex3];
					}
					else
					{
						endSpan3 = ProjectGlobalTTPLAKKonsol.listDY[endIndex3 + 1];
					}
					x_ = cMeshedIKiris.StartNode.Location.X;
					endX = cMeshedIKiris.EndNode.Location.X;
					double nextY3 = startLoc_y3 + ProjectGlobalTTPLAKKonsol.listDY[startIndex3 + 1];
					endZ = cMeshedIKiris.EndNode.Location.Z;
					// The partner search takes both the start Z and the end Z. The match has to
					// follow the same vertical profile, not just the end height as in the truss
					// searches.
					object sundurmaByNodeMeshed = ProjectGlobalTTPLAKKonsol.getSundurmaByNodeMeshed(x_, nextY3, endX, nextY3, cMeshedIKiris.StartNode.Location.Z, cMeshedIKiris.EndNode.Location.Z);
					if (sundurmaByNodeMeshed != null)
					{
						// The partner comes back as object and is cast with as, so the point
						// construction below relies on the match being a CMeshedIKiris.
						CMeshedIKiris cMeshedIKiris2 = sundurmaByNodeMeshed as CMeshedIKiris;
						panelCenterY = startLoc_y3 + ProjectGlobalTTPLAKKonsol.listDY[startIndex3 + 1] / 2.0;
						// The beam's section is looked up in hashElementSections by label. A null
						// entry skips the panel.
						CIKiris cIKiris = (CIKiris)ProjectGlobalTTPLAKKonsol.hashElementSections[cMeshedIKiris.Label];
						if (cIKiris != null)
						{
							// The panel sits on top of the beam's cross-section. hk / 2000 is half
							// of hk scaled by 1/1000, plus the 0.15 offset. For example, hk 400
							// gives panelZ = 0.2 + 0.15 = 0.35.
							double halfHeight = cIKiris.hk / 2000.0;
							double halfHeightCopy = halfHeight;
							double elementLength = cMeshedIKiris.GetElementLength();
							double egim = cMeshedIKiris.GetElementEgim();
							double halfSpan3 = (endX - x_) / 2.0;
							double panelOffset3 = 0.15;
							double panelZ = halfHeight + panelOffset3;
							double y2 = panelZ;
							Point3D p13 = new Point3D(cMeshedIKiris.StartNode.Location.X, cMeshedIKiris.StartNode.Location.Y, cMeshedIKiris.StartNode.Location.Z + panelZ);
							Point3D p14 = new Point3D(cMeshedIKiris2.StartNode.Location.X, cMeshedIKiris2.StartNode.Location.Y, cMeshedIKiris2.StartNode.Location.Z + panelZ);
							Point3D p15 = new Point3D(cMeshedIKiris2.StartNode.Location.X + halfSpan3, cMeshedIKiris2.StartNode.Location.Y, cMeshedIKiris2.StartNode.Location.Z + y2);
							Point3D p16 = new Point3D(cMeshedIKiris.StartNode.Location.X + halfSpan3, cMeshedIKiris.StartNode.Location.Y, cMeshedIKiris.StartNode.Location.Z + y2);
							Point3D p17 = new Point3D(cMeshedIKiris2.EndNode.Location.X, cMeshedIKiris2.EndNode.Location.Y, cMeshedIKiris2.EndNode.Location.Z + panelZ);
							Point3D p18 = new Point3D(cMeshedIKiris.EndNode.Location.X, cMeshedIKiris.EndNode.Location.Y, cMeshedIKiris.EndNode.Location.Z + panelZ);
							// One quad spans from this beam's start, to the partner's start, to
							// the partner's end, to this beam's end. Its corners are ordered
							// around the rectangle so the two triangles do not cross.
							meshBuilder3.AddQuad(p13, p14, p17, p18);
							LinearGradientBrush linearGradientBrush3 = new LinearGradientBrush();
							linearGradientBrush3.GradientStops.Add(new GradientStop(Colors.Yellow, 0.0));
							MeshGeometry3D geometry3 = meshBuilder3.ToMesh(true);
							Material matSandwich3 = getMatSandwich();
							GeometryModel3D modele3 = new GeometryModel3D(geometry3, matSandwich3)
							{
								BackMaterial = matSandwich3
							};
ModelUIElement3D modelUIElement3D3 = new ModelUIElement3D();
							modelUIElement3D3.Model = modele3;
							MainViewport.Children.Add(modelUIElement3D3);
						}
					}
				}
				iKirisIndex++;
			}
			// Fourth pass, over rectangular beams. The steps match the I-beam pass except for the
			// section type and its height field.
			int rectIndex = 0;
			while (rectIndex < unchecked(ProjectGlobalTTPLAKKonsol.listDikdortgentKiris.Count<CMeshedDikdortgenKiris>()))
			{
				CMeshedDikdortgenKiris cMeshedDikdortgenKiris = ProjectGlobalTTPLAKKonsol.listDikdortgentKiris[rectIndex];
				MeshBuilder meshBuilder4 = new MeshBuilder(true, true);
				double startLoc_y4 = cMeshedDikdortgenKiris.StartNode.Location.Y;
				int startIndex4 = findIndexOfAralıkY(startLoc_y4);
				if (startIndex4 != ProjectGlobalTTPLAKKonsol.listDY.Count - 1)
				{
					int endIndex4 = ProjectGlobalTTPLAKKonsol.findIndexOfAralıkY(cMeshedDikdortgenKiris.EndNode.Location.Y);
					double endSpan4 = 0.0;
					if (endIndex4 == ProjectGlobalTTPLAKKonsol.listDY.Count - 1)
					{
						endSpan4 = ProjectGlobalTTPLAKKonsol.listDY[endIndex4];
					}
					else
					{
						endSpan4 = ProjectGlobalTTPLAKKonsol.listDY[endIndex4 + 1];
					}
					x_ = cMeshedDikdortgenKiris.StartNode.Location.X;
					endX = cMeshedDikdortgenKiris.EndNode.Location.X;
					double nextY4 = startLoc_y4 + ProjectGlobalTTPLAKKonsol.listDY[startIndex4 + 1];
					endZ = cMeshedDikdortgenKiris.EndNode.Location.Z;
					// This search also matches on both end heights. Its result is cast to
					// CMeshedDikdortgenKiris at 242.
					object sundurmaByNodeMeshed2 = ProjectGlobalTTPLAKKonsol.getSundurmaByNodeMeshed(x_, nextY4, endX, nextY4, cMeshedDikdortgenKiris.StartNode.Location.Z, cMeshedDikdortgenKiris.EndNode.Location.Z);
					if (sundurmaByNodeMeshed2 != null)
					{
						CMeshedDikdortgenKiris cMeshedDikdortgenKiris2 = sundurmaByNodeMeshed2 as CMeshedDikdortgenKiris;
						panelCenterY = startLoc_y4 + ProjectGlobalTTPLAKKonsol.listDY[startIndex4 + 1] / 2.0;
						CDikdortgenKiris cDikdortgenKiris = (CDikdortgenKiris)ProjectGlobalTTPLAKKonsol.hashElementSections[cMeshedDikdortgenKiris.Label];
						if (cDikdortgenKiris != null)
						{
							// The rectangular section uses h instead of hk, with the same halving
							// and 1/1000 scaling. For example, h 500 gives a panel lifted by 0.25
							// + 0.15 = 0.4 above each node.
							double halfHeight2 = cDikdortgenKiris.h / 2000.0;
							double halfHeightCopy2 = halfHeight2;
							double elementLength2 = cMeshedDikdortgenKiris.GetElementLength();
							double egim2 = cMeshedDikdortgenKiris.GetElementEgim();
							double halfSpan4 = (endX - x_) / 2.0;
							double panelOffset4 = 0.15;
							double panelZ2 = halfHeight2 + panelOffset4;
							double y3 = panelZ2;
							Point3D p19 = new Point3D(cMeshedDikdortgenKiris.StartNode.Location.X, cMeshedDikdortgenKiris.StartNode.Location.Y, cMeshedDikdortgenKiris.StartNode.Location.Z + panelZ2);
							Point3D p20 = new Point3D(cMeshedDikdortgenKiris2.StartNode.Location.X, cMeshedDikdortgenKiris2.StartNode.Location.Y, cMeshedDikdortgenKiris2.StartNode.Location.Z + panelZ2);
							Point3D p21 = new Point3D(cMeshedDikdortgenKiris2.StartNode.Location.X + halfSpan4, cMeshedDikdortgenKiris2.StartNode.Location.Y, cMeshedDikdortgenKiris2.StartNode.Location.Z + y3);
							Point3D p22 = new Point3D(cMeshedDikdortgenKiris.StartNode.Location.X + halfSpan4, cMeshedDikdortgenKiris.StartNode.Location.Y, cMeshedDikdortgenKiris.StartNode.Location.Z + y3);
							Point3D p23 = new Point3D(cMeshedDikdortgenKiris2.EndNode.Location.X, cMeshedDikdortgenKiris2.EndNode.Location.Y, cMeshedDikdortgenKiris2.EndNode.Location.Z + panelZ2);
							Point3D p24 = new Point3D(cMeshedDikdortgenKiris.EndNode.Location.X, cMeshedDikdortgenKiris.EndNode.Location.Y, cMeshedDikdortgenKiris.EndNode.Location.Z + panelZ2);
							// The flat quad uses the same corner order as the I-beam panel: own
							// start, partner start, partner end, own end.
							meshBuilder4.AddQuad(p19, p20, p23, p24);
							LinearGradientBrush linearGradientBrush4 = new LinearGradientBrush();
							linearGradientBrush4.GradientStops.Add(new GradientStop(Colors.Yellow, 0.0));
							MeshGeometry3D geometry4 = meshBuilder4.ToMesh(true);
							Material matSandwich4 = getMatSandwich();
							GeometryModel3D modele4 = new GeometryModel3D(geometry4, matSandwich4)
							{
								BackMaterial = matSandwich4
							};
ModelUIElement3D modelUIElement3D4 = new ModelUIElement3D();
							modelUIElement3D4.Model = modele4;
							MainViewport.Children.Add(modelUIElement3D4);
						}
					}
				}
				rectIndex++;
			}
			// Fifth pass, over bridge beams. The steps match the I-beam pass, with the section
			// read as CIKopruKirisi.
			int bridgeIndex = 0;
			while (bridgeIndex < unchecked(ProjectGlobalTTPLAKKonsol.listKopruKiris.Count<CMeshedKopruKiris>()))
			{
				CMeshedKopruKiris cMeshedKopruKiris = ProjectGlobalTTPLAKKonsol.listKopruKiris[bridgeIndex];
				MeshBuilder meshBuilder5 = new MeshBuilder(true, true);
				double startLoc_y5 = cMeshedKopruKiris.StartNode.Location.Y;
				int startIndex5 = findIndexOfAralıkY(startLoc_y5);
				if (startIndex5 != ProjectGlobalTTPLAKKonsol.listDY.Count - 1)
				{
					int endIndex5 = ProjectGlobalTTPLAKKonsol.findIndexOfAralıkY(cMeshedKopruKiris.EndNode.Location.Y);
					double endSpan5 = 0.0;
					if (endIndex5 == ProjectGlobalTTPLAKKonsol.listDY.Count - 1)
					{
						endSpan5 = ProjectGlobalTTPLAKKonsol.listDY[endIndex5];
					}
					else
					{
						endSpan5 = ProjectGlobalTTPLAKKonsol.listDY[endIndex5 + 1];
					}
					x_ = cMeshedKopruKiris.StartNode.Location.X;
					endX = cMeshedKopruKiris.EndNode.Location.X;
					double nextY5 = startLoc_y5 + ProjectGlobalTTPLAKKonsol.listDY[startIndex5 + 1];
					endZ = cMeshedKopruKiris.EndNode.Location.Z;
					// This is the same coordinate search the beam passes use. The result is cast
					// to CMeshedKopruKiris at 304 before its nodes are read.
					object sundurmaByNodeMeshed3 = ProjectGlobalTTPLAKKonsol.getSundurmaByNodeMeshed(x_, nextY5, endX, nextY5, cMeshedKopruKiris.StartNode.Location.Z, cMeshedKopruKiris.EndNode.Location.Z);
					if (sundurmaByNodeMeshed3 != null)
					{
						CMeshedKopruKiris cMeshedKopruKiris2 = sundurmaByNodeMeshed3 as CMeshedKopruKiris;
						panelCenterY = startLoc_y5 + ProjectGlobalTTPLAKKonsol.listDY[startIndex5 + 1] / 2.0;
						CIKopruKirisi cIKopruKirisi = (CIKopruKirisi)ProjectGlobalTTPLAKKonsol.hashElementSections[cMeshedKopruKiris.Label];
						if (cIKopruKirisi != null)
						{
							// The lift is half of the section's hk scaled by 1/1000, plus 0.15.
							// For example, hk 600 gives 0.3 + 0.15 = 0.45.
							double halfHeight3 = cIKopruKirisi.hk / 2000.0;
							double halfHeightCopy3 = halfHeight3;
							double elementLength3 = cMeshedKopruKiris.GetElementLength();
							double egim3 = cMeshedKopruKiris.GetElementEgim();
							double halfSpan5 = (endX - x_) / 2.0;
							double panelOffset5 = 0.15;
							double panelZ3 = halfHeight3 + panelOffset5;
							double y4 = panelZ3;
							Point3D p25 = new Point3D(cMeshedKopruKiris.StartNode.Location.X, cMeshedKopruKiris.StartNode.Location.Y, cMeshedKopruKiris.StartNode.Location.Z + panelZ3);
							Point3D p26 = new Point3D(cMeshedKopruKiris2.StartNode.Location.X, cMeshedKopruKiris2.StartNode.Location.Y, cMeshedKopruKiris2.StartNode.Location.Z + panelZ3);
							Point3D p27 = new Point3D(cMeshedKopruKiris2.StartNode.Location.X + halfSpan5, cMeshedKopruKiris2.StartNode.Location.Y, cMeshedKopruKiris2.StartNode.Location.Z + y4);
							Point3D p28 = new Point3D(cMeshedKopruKiris.StartNode.Location.X + halfSpan5, cMeshedKopruKiris.StartNode.Location.Y, cMeshedKopruKiris.StartNode.Location.Z + y4);
							Point3D p29 = new Point3D(cMeshedKopruKiris2.EndNode.Location.X, cMeshedKopruKiris2.EndNode.Location.Y, cMeshedKopruKiris2.EndNode.Location.Z + panelZ3);
							Point3D p30 = new Point3D(cMeshedKopruKiris.EndNode.Location.X, cMeshedKopruKiris.EndNode.Location.Y, cMeshedKopruKiris.EndNode.Location.Z + panelZ3);
							// The corner order matches the other beam passes, so all flat panels
							// are wound the same way. The shared double-sided material at 328
							// keeps the panel visible from above and below.
							meshBuilder5.AddQuad(p25, p26, p29, p30);
							LinearGradientBrush linearGradientBrush5 = new LinearGradientBrush();
							linearGradientBrush5.GradientStops.Add(new GradientStop(Colors.Yellow, 0.0));
							MeshGeometry3D geometry5 = meshBuilder5.ToMesh(true);
							Material matSandwich5 = getMatSandwich();
							GeometryModel3D modele5 = new GeometryModel3D(geometry5, matSandwich5)
							{
								BackMaterial = matSandwich5
							};
ModelUIElement3D modelUIElement3D5 = new ModelUIElement3D();
							modelUIElement3D5.Model = modele5;
							MainViewport.Children.Add(modelUIElement3D5);
						}
					}
				}
				bridgeIndex++;
			}
		}
	}
}

/*
 * The TT console's model builders and removers: the members its loader and click handlers call
 * by the main window's names. The work is ProjectGlobal's (ProjectGlobal.Model.cs), the same the
 * main window's builders hand on to, so both windows build the one model the same way; these
 * methods only pick the console's section choices and name the new shells. No lambdas.
 */
namespace FAB2015
{
    using System.Collections.Generic;
    using BriefFiniteElementNet;
    using FAB2015.elements;
    using ProjectAnalysis.elements;
    using ProjectAnalysis.mesh;
    using ProjectAnalysis.steel;

    public partial class TTPLAKKONSOL
    {
        /// <summary>
        /// A concrete member of class fck (MPa) from (x1, y1, z1) to (x2, y2, z2) with the outline
        /// as its section (m), labelled label; hinged releases the bending at both ends. A
        /// vertical member is a column, fixed when it stands on the base level.
        /// </summary>
        public void addElement6(double x1, double y1, double z1, double x2, double y2, double z2, PolygonYz section, double fck, string label, bool hinged)
        {
            ProjectGlobal.addConcreteFrame(x1, y1, z1, x2, y2, z2, section, fck, label, hinged);
        }

        /// <summary>Meshes the supported I beam (record in listIKiris) from its section kept under its label, of class fck.</summary>
        public void addElement6IKiris(double x1, double y1, double z1, double x2, double y2, double z2, double fck, string label, bool hingedStart, bool hingedEnd)
        {
            ProjectGlobal.addMeshedSundurma(x1, y1, z1, x2, y2, z2, fck, label, hingedStart, hingedEnd);
        }

        /// <summary>Meshes the supported rectangular beam (record in listDikdortgentKiris) from its section kept under its label.</summary>
        public void addElement6Dikdortgen(double x1, double y1, double z1, double x2, double y2, double z2, double fck, string label, bool hingedStart, bool hingedEnd)
        {
            ProjectGlobal.addMeshedSundurma(x1, y1, z1, x2, y2, z2, fck, label, hingedStart, hingedEnd);
        }

        /// <summary>Meshes the supported bridge girder (record in listKopruKiris) from its section kept under its label.</summary>
        public void addElement6KopruKiris(double x1, double y1, double z1, double x2, double y2, double z2, double fck, string label, bool hingedStart, bool hingedEnd)
        {
            ProjectGlobal.addMeshedSundurma(x1, y1, z1, x2, y2, z2, fck, label, hingedStart, hingedEnd);
        }

        /// <summary>The roof truss section chosen in OlukProfileSelectButton, else the catalogue's first; null when it holds none.</summary>
        private Cls_MakasShapeSection selectedMakasSection()
        {
            List<Cls_MakasShapeSection> list = ProjectGlobal.projeAyarları.listMakasSection;
            if (list == null) return null;
            for (int i = 0; i < list.Count; i++)
                if (list[i].name == OlukProfileSelectButton.Text) return list[i];
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>Rebuilds a saved roof truss (record in listMakas) from its section kept under its label.</summary>
        public void addMakasFile(double x1, double y1, double z1, double x2, double y2, double z2, string label)
        {
            Cls_MakasShapeSection sec = ProjectGlobal.hashElementSections[label] as Cls_MakasShapeSection;
            if (sec == null) sec = selectedMakasSection();
            if (sec == null) return;
            ProjectGlobal.addMeshedMakas(x1, y1, z1, x2, y2, z2, label, sec);
        }

        /// <summary>
        /// A precast roof truss the truss mode places from (x1, y1, z1) to (x2, y2, z2), labelled
        /// label, of the section the caller stored under that label in hashElementSections. Its
        /// concrete is CBTMakasSınıfı (fck, as the caller passes) and its ends are seated (pinned)
        /// unless the roof connection type joins the roof rigidly (ProjectGlobal.addMeshedMakas).
        /// With no section stored under the label nothing is built and the user is told.
        /// </summary>
        public void addElementMakas6(double x1, double y1, double z1, double x2, double y2, double z2, double fck, string label, bool hinged)
        {
            Cls_MakasShapeSection sec = ProjectGlobal.hashElementSections[label] as Cls_MakasShapeSection;
            if (sec == null)
            {
                ProjectGlobal.hashElementSections.Remove(label);
                alertUser(AppResources.StringTable.zGovT11BYak(166514));
                return;
            }
            ProjectGlobal.addMeshedMakas(x1, y1, z1, x2, y2, z2, label, sec);
        }

        /// <summary>Steel purlins between neighbouring steel trusses of listSteelTrussMakas, of the box section kept for them.</summary>
        public void addAşıkElementsTrussMakasFile()
        {
            List<Point[][]> points = new List<Point[][]>();
            foreach (Element_SteelTruss t in ProjectGlobal.listSteelTrussMakas)
                points.Add(ProjectGlobal.getSteelTrussPoints(t.StartNode.Location.X, t.StartNode.Location.Y, t.StartNode.Location.Z, t.L, t.sideH, t.mahyaH,
                    t.sec.numberOfDikmeOnEachSideWithoutMahyaDikme, false));
            ProjectGlobal.addSteelPurlins(points, ProjectGlobal.hashElementSections[AppResources.StringTable.zGovT11BYak(147090)] as CBoxSteelSection);
        }

        /// <summary>
        /// Purlins over every roof member as it stands: concrete purlins over the trusses and roof
        /// beams, steel purlins over the steel and inverted-V steel trusses.
        /// </summary>
        private void addAllRoofElements()
        {
            ProjectGlobal.addConcretePurlins();
            addAşıkElementsTrussMakasFile();
            List<Point[][]> points = new List<Point[][]>();
            foreach (Element_SteelTrussTersV t in ProjectGlobal.listSteelTrussMakasTersV)
                points.Add(ProjectGlobal.getSteelTrussPoints(t.StartNode.Location.X, t.StartNode.Location.Y, t.StartNode.Location.Z, t.L, t.sideH, t.mahyaH,
                    t.sec.numberOfDikmeOnEachSideWithoutMahyaDikme, true));
            ProjectGlobal.addSteelPurlins(points, ProjectGlobal.hashElementSections[AppResources.StringTable.zGovT11BYak(147090)] as CBoxSteelSection);
        }

        /// <summary>
        /// Takes every purlin out of the model and lays them again over the roof members as they
        /// stand now, as a run does before it analyses.
        /// </summary>
        public void removeAndAddAşıkElementsMakasSundurma()
        {
            ProjectGlobal.deleteRoofElements();
            addAllRoofElements();
        }

        //------------------------------Slabs and walls-----------------------------

        /// <summary>
        /// The topping of a slab bay over its corners (round the bay), t thick (m), of class fck,
        /// joined rigidly to the frame; status marks the slab kind in its label.
        /// </summary>
        public void addSlabFile(double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3, double x4, double y4, double z4,
            double t, double fck, string status, Cls_Floor floor)
        {
            ProjectGlobal.addSlab(new double[] { x1, y1, z1, x2, y2, z2, x3, y3, z3, x4, y4, z4 }, t, fck, status, floor, false);
        }

        /// <summary>The topping of a slab bay for pinned connections: it ties its corners in its plane only.</summary>
        public void addSlabReleasedFile(double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3, double x4, double y4, double z4,
            double t, double fck, string status, Cls_Floor floor)
        {
            ProjectGlobal.addSlab(new double[] { x1, y1, z1, x2, y2, z2, x3, y3, z3, x4, y4, z4 }, t, fck, status, floor, true);
        }

        /// <summary>A triangular slab (record in listTriangleFloor) of the topping, joined rigidly to the frame.</summary>
        public void addSlabTriangle(double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3, CTriangleFloor floor)
        {
            ProjectGlobal.addTriangle("TRI", new double[] { x1, y1, z1, x2, y2, z2, x3, y3, z3 }, floor, false);
        }

        /// <summary>A triangular slab for pinned connections, working in its plane only.</summary>
        public void addSlabTriangleReleased(double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3, CTriangleFloor floor)
        {
            ProjectGlobal.addTriangle("TRI", new double[] { x1, y1, z1, x2, y2, z2, x3, y3, z3 }, floor, true);
        }

        /// <summary>A triangular roof slab (record in listTriangleCati), working in its plane only.</summary>
        public void addSlabTriangleReleasedCati(double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3, CTriangleFloor floor)
        {
            ProjectGlobal.addTriangle("CATI", new double[] { x1, y1, z1, x2, y2, z2, x3, y3, z3 }, floor, true);
        }

        /// <summary>A shear wall panel in an X plane: one shell over its corners, thickness (m) and class fck, labelled with its name.</summary>
        public void addPerdeXFile(double x0, double y0, double z0, double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3,
            double thickness, double fck, Element_PerdeX item)
        {
            double[] xyz = { x0, y0, z0, x1, y1, z1, x2, y2, z2, x3, y3, z3 };
            ProjectGlobal.addQuadShell(item.name, xyz, thickness, fck, false, item);
        }

        /// <summary>A shear wall panel in a Y plane, as addPerdeXFile.</summary>
        public void addPerdeYFile(double x0, double y0, double z0, double x1, double y1, double z1, double x2, double y2, double z2, double x3, double y3, double z3,
            double thickness, double fck, Element_PerdeY item)
        {
            double[] xyz = { x0, y0, z0, x1, y1, z1, x2, y2, z2, x3, y3, z3 };
            ProjectGlobal.addQuadShell(item.name, xyz, thickness, fck, false, item);
        }

        //------------------------------Removal-----------------------------

        /// <summary>Deletes an element the user picked (ProjectGlobal.removeElement), laying the purlins again when roof members went.</summary>
        public void removeElement(Element element)
        {
            if (ProjectGlobal.removeElement(element)) addAllRoofElements();
        }

        /// <summary>Deletes a tie beam from its list.</summary>
        public void removeElementBK(Element_BagKirişi element)
        {
            ProjectGlobal.listBkX.Remove(element);
            ProjectGlobal.listBkY.Remove(element);
        }

        /// <summary>Deletes a wall footing along X.</summary>
        public void removeElementDuvarAltıTemel(Element_DuvarPerdeAltıTemelX element)
        {
            ProjectGlobal.listDuvarPerdeAltıX.Remove(element);
        }

        /// <summary>Deletes a wall footing along Y.</summary>
        public void removeElementDuvarAltıTemel(Element_DuvarPerdeAltıTemelY element)
        {
            ProjectGlobal.listDuvarPerdeAltıY.Remove(element);
        }

        /// <summary>Deletes a beam-stiffened strip footing along X.</summary>
        public void removeElementKirisSeritTemelX(Element_KirisSeritTemelX element)
        {
            ProjectGlobal.listKirisSeritTemelX.Remove(element);
        }

        /// <summary>Deletes a beam-stiffened strip footing along Y.</summary>
        public void removeElementKirisSeritTemelY(Element_KirisSeritTemelY element)
        {
            ProjectGlobal.listKirisSeritTemelY.Remove(element);
        }

        /// <summary>Deletes a strip footing along X.</summary>
        public void removeElementSeritTemelX(Element_SeritTemelX element)
        {
            ProjectGlobal.listSeritTemelX.Remove(element);
        }

        /// <summary>Deletes a strip footing along Y.</summary>
        public void removeElementSeritTemelY(Element_SeritTemelY element)
        {
            ProjectGlobal.listSeritTemelY.Remove(element);
        }

        /// <summary>Deletes a mat foundation.</summary>
        public void removeElementMatTemel(Element_MatFoundation element)
        {
            ProjectGlobal.listMatTemel.Remove(element);
        }

        /// <summary>Deletes a combined footing along X.</summary>
        public void removeElementBirlesikTemelX(Element_BirlesikTemelX element)
        {
            ProjectGlobal.listBirlesikTemelX.Remove(element);
        }

        /// <summary>Deletes a combined footing along Y.</summary>
        public void removeElementBirlesikTemelY(Element_BirlesikTemelY element)
        {
            ProjectGlobal.listBirlesikTemelY.Remove(element);
        }

        /// <summary>Deletes the single footings of this name and their design result.</summary>
        public void removeTemel(string name)
        {
            for (int i = ProjectGlobal.listTekilTemel.Count - 1; i >= 0; i--)
                if (ProjectGlobal.listTekilTemel[i].name == name) ProjectGlobal.listTekilTemel.RemoveAt(i);
            ProjectGlobal.hashTekilTemelResults.Remove(name);
        }
    }
}

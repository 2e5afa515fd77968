/*
 * The main window's model builders: the members its axis-grid handlers, mode clicks and the
 * project loader place in ProjectGlobal.model and the project lists. The work is done by
 * ProjectGlobal (ProjectGlobal.Model.cs); these methods pick the catalogue sections from the
 * window's combos and hand on. Written without lambdas.
 */
namespace FAB2015
{
    using System;
    using System.Collections.Generic;
    using BriefFiniteElementNet;
    using FAB2015.elements;
    using ProjectAnalysis.elements;
    using ProjectAnalysis.mesh;
    using ProjectAnalysis.sections;
    using ProjectAnalysis.steel;

    public partial class FAB2015ENTEGREFORM
    {
        /// <summary>
        /// A concrete member of class fck (MPa) from (x1, y1, z1) to (x2, y2, z2) with the outline
        /// as its section (m), labelled label; hinged releases the bending at both ends (a precast
        /// member seated on its supports). A vertical member is a column, fixed when it stands on
        /// the base level.
        /// </summary>
        public void addElement6(double x1, double y1, double z1, double x2, double y2, double z2, PolygonYz section, double fck, string label, bool hinged)
        {
            ProjectGlobal.addConcreteFrame(x1, y1, z1, x2, y2, z2, section, fck, label, hinged);
        }

        /// <summary>A steel member (E = 200 GPa) with the outline as its section, hinged at both ends when asked.</summary>
        public void addElementSteel6(double x1, double y1, double z1, double x2, double y2, double z2, PolygonYz section, string label, bool hinged)
        {
            ProjectGlobal.addSteelFrame(x1, y1, z1, x2, y2, z2, section, label, hinged, hinged);
        }

        /// <summary>Meshes the supported I beam (record in listIKiris) from its CIKiris section, of class fck.</summary>
        public void addElement6IKiris(double x1, double y1, double z1, double x2, double y2, double z2, double fck, string label, bool hingedStart, bool hingedEnd)
        {
            ProjectGlobal.addMeshedSundurma(x1, y1, z1, x2, y2, z2, fck, label, hingedStart, hingedEnd);
        }

        /// <summary>Meshes the supported rectangular beam (record in listDikdortgentKiris) from its CDikdortgenKiris section.</summary>
        public void addElement6Dikdortgen(double x1, double y1, double z1, double x2, double y2, double z2, double fck, string label, bool hingedStart, bool hingedEnd)
        {
            ProjectGlobal.addMeshedSundurma(x1, y1, z1, x2, y2, z2, fck, label, hingedStart, hingedEnd);
        }

        /// <summary>Meshes the supported bridge girder (record in listKopruKiris) from its CIKopruKirisi section.</summary>
        public void addElement6KopruKiris(double x1, double y1, double z1, double x2, double y2, double z2, double fck, string label, bool hingedStart, bool hingedEnd)
        {
            ProjectGlobal.addMeshedSundurma(x1, y1, z1, x2, y2, z2, fck, label, hingedStart, hingedEnd);
        }

        /// <summary>The catalogue roof truss section named in comboBeamSection, else the first one; null when there is none.</summary>
        Cls_MakasShapeSection selectedMakasSection()
        {
            List<Cls_MakasShapeSection> list = ProjectGlobal.projeAyarları.listMakasSection;
            for (int i = 0; i < list.Count; i++)
                if (list[i].name == comboBeamSection.Text) return list[i];
            return list.Count > 0 ? list[0] : null;
        }

        Cls_OlukSection selectedOlukSection()
        {
            List<Cls_OlukSection> list = ProjectGlobal.projeAyarları.listOlukSection;
            for (int i = 0; i < list.Count; i++)
                if (list[i].name == comboBeamSection.Text) return list[i];
            return list.Count > 0 ? list[0] : null;
        }

        CSacakSection selectedSacakSection()
        {
            List<CSacakSection> list = ProjectGlobal.projeAyarları.listSacakSection;
            for (int i = 0; i < list.Count; i++)
                if (list[i].name == comboBeamSection.Text) return list[i];
            return list.Count > 0 ? list[0] : null;
        }

        /// <summary>
        /// A precast concrete roof truss from (x1, y1, z1) to (x2, y2, z2), labelled MAKs and the
        /// next truss number, of the catalogue section chosen (see selectedMakasSection); the user
        /// is told when the catalogue holds no truss section.
        /// </summary>
        public void addMakas(double x1, double y1, double z1, double x2, double y2, double z2)
        {
            Cls_MakasShapeSection sec = selectedMakasSection();
            if (sec == null)
            {
                alertUser(AppResources.StringTable.zGovT11BYak(166514));
                return;
            }
            string label = "MAKs" + ProjectGlobal.makName.ToString();
            ProjectGlobal.makName++;
            ProjectGlobal.addMeshedMakas(x1, y1, z1, x2, y2, z2, label, sec);
        }

        /// <summary>
        /// A click on the node at (x, y, z) (m) of the 3D view in the placing mode a mode button
        /// set: its pick (ProjectGlobal.pickPoint) of two nodes places a beam (beam mode, addKiris,
        /// hinged unless continuous), a roof truss (addMakas) or a gutter (addOlukMakas) between
        /// them, a pick of three a roof triangle (listTriangleCati); the edit then goes to the
        /// history and the window. Outside these modes the click places nothing.
        /// </summary>
        public void placeByMode(double x, double y, double z)
        {
            bool triangle = ProjectGlobal.addTriangleModeCati;
            if (!(ProjectGlobal.addKirisMode || ProjectGlobal.addMakasMode || ProjectGlobal.addOlukMode || triangle)) return;
            if (!ProjectGlobal.pickPoint(x, y, z, triangle ? 3 : 2)) return;
            if (ProjectGlobal.addKirisMode)
                addKiris(ProjectGlobal.x1, ProjectGlobal.y1, ProjectGlobal.z1, ProjectGlobal.x2, ProjectGlobal.y2, ProjectGlobal.z2, !checkBoxContinuous.Checked);
            else if (ProjectGlobal.addMakasMode)
                addMakas(ProjectGlobal.x1, ProjectGlobal.y1, ProjectGlobal.z1, ProjectGlobal.x2, ProjectGlobal.y2, ProjectGlobal.z2);
            else if (ProjectGlobal.addOlukMode)
                addOlukMakas(ProjectGlobal.x1, ProjectGlobal.y1, ProjectGlobal.z1, ProjectGlobal.x2, ProjectGlobal.y2, ProjectGlobal.z2);
            else
            {
                CTriangleFloor plate = new CTriangleFloor(new GridPointXYZ(ProjectGlobal.x1, ProjectGlobal.y1, ProjectGlobal.z1, true),
                    new GridPointXYZ(ProjectGlobal.x2, ProjectGlobal.y2, ProjectGlobal.z2, true), new GridPointXYZ(ProjectGlobal.x3, ProjectGlobal.y3, ProjectGlobal.z3, true));
                ProjectGlobal.listTriangleCati.Add(plate);
                addSlabTriangleReleasedCati(ProjectGlobal.x1, ProjectGlobal.y1, ProjectGlobal.z1, ProjectGlobal.x2, ProjectGlobal.y2, ProjectGlobal.z2,
                    ProjectGlobal.x3, ProjectGlobal.y3, ProjectGlobal.z3, plate);
            }
            updateHistoryForward();
            fillTreeView();
            UpdateUi();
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
        /// An inverted-V steel roof truss of the section from (x1, y1, z1) towards (x2, y2, z2),
        /// labelled TRUSSV and a free number: its members go into the model and its record into
        /// listSteelTrussMakasTersV. The section's span must be the distance between the axes.
        /// </summary>
        public Element_SteelTrussTersV addMakasCelikTersV(double x1, double y1, double z1, double x2, double y2, double z2, CTrussMakasSectionTersV sec)
        {
            if (sec == null) throw new ArgumentNullException("sec", "No inverted-V truss section chosen");
            double span = Math.Sqrt((x2 - x1) * (x2 - x1) + (y2 - y1) * (y2 - y1));
            if (Math.Abs(span - sec.Span) > 0.001)
                throw new InvalidOperationException("Truss section " + sec.Label + " spans " + sec.Span + " m, the axes " + span + " m");
            int k = ProjectGlobal.listSteelTrussMakasTersV.Count + 1;
            while (!ProjectGlobal.isElementNameUnique("TRUSSV" + k.ToString())) k++;
            Element_SteelTrussTersV truss = new Element_SteelTrussTersV("TRUSSV" + k.ToString(), sec, Math.Min(x1, x2), y1, z1);
            truss.addElementstoModel();
            ProjectGlobal.listSteelTrussMakasTersV.Add(truss);
            return truss;
        }

        /// <summary>
        /// A concrete gutter beam from (x1, y1, z1) to (x2, y2, z2) (along Y between two trusses'
        /// ends), labelled OL∙a and the next gutter number, of class COlukSınıfı: the gutter
        /// section chosen, else the eaves gutter section (its outer wall outwards on the first X
        /// axis); pinned at its ends unless the roof connection is rigid.
        /// </summary>
        public void addOlukMakas(double x1, double y1, double z1, double x2, double y2, double z2)
        {
            object record = null;
            PolygonYz section = null;
            Cls_OlukSection oluk = selectedOlukSection();
            if (oluk != null)
            {
                record = oluk;
                section = KesitUret.GetOlukSection(oluk.hk / 1000.0, oluk.bottomWidth / 1000.0, (oluk.bottomWidth - 2.0 * oluk.bw) / 1000.0, oluk.bw / 1000.0);
            }
            else
            {
                CSacakSection sacak = selectedSacakSection();
                if (sacak == null)
                {
                    alertUser(AppResources.StringTable.zGovT11BYak(166514));
                    return;
                }
                record = sacak;
                if (ProjectGlobal.Trc(x1, 3) == ProjectGlobal.Trc(ProjectGlobal.getGridCoordinate(ProjectGlobal.listDX, 0), 3))
                    section = KesitUret.GetSacakSectionSag(sacak.h1 / 1000.0, sacak.h2 / 1000.0, sacak.h3 / 1000.0, sacak.bw / 1000.0, sacak.b2 / 1000.0);
                else
                    section = KesitUret.GetSacakSectionSol(sacak.h1 / 1000.0, sacak.h2 / 1000.0, sacak.h3 / 1000.0, sacak.bw / 1000.0, sacak.b2 / 1000.0);
            }
            string label = "OL\u2219a" + ProjectGlobal.olukName.ToString();
            ProjectGlobal.hashElementSections[label] = record;
            ProjectGlobal.addConcreteFrame(x1, y1, z1, x2, y2, z2, section, ProjectGlobal.COlukSınıfı, label, !ProjectGlobal.isRoofConnectionRigid());
            ProjectGlobal.olukName++;
        }

        /// <summary>The steel box purlin section kept for the steel trusses (the key AddSteelTrussFromGrid stores it under).</summary>
        static CBoxSteelSection trussPurlinSection()
        {
            return ProjectGlobal.hashElementSections[AppResources.StringTable.zGovT11BYak(147090)] as CBoxSteelSection;
        }

        /// <summary>Steel purlins between neighbouring steel trusses of listSteelTrussMakas, of the kept box section.</summary>
        public void addAşıkElementsTrussMakasFile()
        {
            List<Point[][]> points = new List<Point[][]>();
            foreach (Element_SteelTruss t in ProjectGlobal.listSteelTrussMakas)
                points.Add(ProjectGlobal.getSteelTrussPoints(t.StartNode.Location.X, t.StartNode.Location.Y, t.StartNode.Location.Z, t.L, t.sideH, t.mahyaH,
                    t.sec.numberOfDikmeOnEachSideWithoutMahyaDikme, false));
            ProjectGlobal.addSteelPurlins(points, trussPurlinSection());
        }

        /// <summary>Steel purlins between neighbouring inverted-V trusses of listSteelTrussMakasTersV, of the kept box section.</summary>
        public void addAşıkElementsTrussMakasFileTersV()
        {
            addAşıkElementsTrussMakasTersV(trussPurlinSection(), ProjectGlobal.listSteelTrussMakasTersV);
        }

        /// <summary>Steel box purlins between neighbouring trusses of the list, at every top chord panel point.</summary>
        public void addAşıkElementsTrussMakasTersV(CBoxSteelSection box, List<Element_SteelTrussTersV> trusses)
        {
            List<Point[][]> points = new List<Point[][]>();
            foreach (Element_SteelTrussTersV t in trusses)
                points.Add(ProjectGlobal.getSteelTrussPoints(t.StartNode.Location.X, t.StartNode.Location.Y, t.StartNode.Location.Z, t.L, t.sideH, t.mahyaH,
                    t.sec.numberOfDikmeOnEachSideWithoutMahyaDikme, true));
            ProjectGlobal.addSteelPurlins(points, box);
        }

        /// <summary>Purlins over every roof truss and supported roof beam of the project, concrete and steel.</summary>
        public void addAllRoofElements()
        {
            ProjectGlobal.addConcretePurlins();
            addAşıkElementsTrussMakasFile();
            addAşıkElementsTrussMakasFileTersV();
        }

        /// <summary>Takes every purlin out of the model, before roof members change.</summary>
        public void deleteAllRoofElements()
        {
            ProjectGlobal.deleteRoofElements();
        }

        //------------------------------Slabs and walls-----------------------------
        /// <summary>
        /// The topping of a slab bay over its corners (round the bay), t thick (m), of class fck,
        /// joined rigidly to the frame (it bends with it); status marks the slab kind in its label.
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

        /// <summary>The bays between the chosen X and Y axes (grid coordinates, m) at the level in levelComboBox; false when a combo is empty.</summary>
        bool selectedBays(out double z, out List<double> xs, out List<double> ys)
        {
            z = 0;
            xs = new List<double>();
            ys = new List<double>();
            if (levelComboBox.Text == "" || comboX1.Text == "" || comboX2.Text == "" || comboY1.Text == "" || comboY2.Text == "") return false;
            z = Convert.ToDouble(levelComboBox.Text);
            double xa = Convert.ToDouble(ProjectGlobal.hashtableX[comboX1.Text]), xb = Convert.ToDouble(ProjectGlobal.hashtableX[comboX2.Text]);
            double ya = Convert.ToDouble(ProjectGlobal.hashtableY[comboY1.Text]), yb = Convert.ToDouble(ProjectGlobal.hashtableY[comboY2.Text]);
            int i1 = ProjectGlobal.findGridIndex(ProjectGlobal.listDX, Math.Min(xa, xb)), i2 = ProjectGlobal.findGridIndex(ProjectGlobal.listDX, Math.Max(xa, xb));
            int j1 = ProjectGlobal.findGridIndex(ProjectGlobal.listDY, Math.Min(ya, yb)), j2 = ProjectGlobal.findGridIndex(ProjectGlobal.listDY, Math.Max(ya, yb));
            if (i1 < 0 || i2 < 0 || j1 < 0 || j2 < 0) return false;
            for (int i = i1; i <= i2; i++) xs.Add(ProjectGlobal.getGridCoordinate(ProjectGlobal.listDX, i));
            for (int j = j1; j <= j2; j++) ys.Add(ProjectGlobal.getGridCoordinate(ProjectGlobal.listDY, j));
            return true;
        }

        /// <summary>
        /// Beamless (flat) slabs over every bay between the chosen axes at the level in
        /// levelComboBox that has no slab yet: a Cls_Floor (isKirissiz) joins listFloor and its
        /// topping (ProjectGlobal.topping cm, class CToppingSınıfı) goes into the model, rigid or
        /// released as the connection type says. Errors are shown to the user.
        /// </summary>
        public void katKirişsizDösemeEkle()
        {
            try
            {
                double z;
                List<double> xs, ys;
                if (!selectedBays(out z, out xs, out ys)) return;
                for (int i = 0; i + 1 < xs.Count; i++)
                    for (int j = 0; j + 1 < ys.Count; j++)
                    {
                        if (ProjectGlobal.ptHasFloor((xs[i] + xs[i + 1]) / 2, (ys[j] + ys[j + 1]) / 2, z)) continue;
                        Cls_Floor floor = new Cls_Floor();
                        floor.n1 = new GridPointXYZ(xs[i], ys[j], z, true);
                        floor.n2 = new GridPointXYZ(xs[i + 1], ys[j], z, true);
                        floor.n3 = new GridPointXYZ(xs[i + 1], ys[j + 1], z, true);
                        floor.n4 = new GridPointXYZ(xs[i], ys[j + 1], z, true);
                        floor.isKirissiz = true;
                        ProjectGlobal.listFloor.Add(floor);
                        double t = ProjectGlobal.topping / 100.0;
                        if (ProjectGlobal.isSlabConnectionRigid())
                            addSlabFile(floor.n1.x, floor.n1.y, z, floor.n4.x, floor.n4.y, z, floor.n3.x, floor.n3.y, z, floor.n2.x, floor.n2.y, z, t, ProjectGlobal.CToppingSınıfı, "хр", floor);
                        else
                            addSlabReleasedFile(floor.n1.x, floor.n1.y, z, floor.n4.x, floor.n4.y, z, floor.n3.x, floor.n3.y, z, floor.n2.x, floor.n2.y, z, t, ProjectGlobal.CToppingSınıfı, "хр", floor);
                    }
            }
            catch (Exception ex)
            {
                alertUser(ex.ToString());
            }
        }

        /// <summary>
        /// Flat roof slabs over every bay between the chosen axes at the level in levelComboBox
        /// that has none yet: two triangles per bay join listTriangleCati and go into the model as
        /// released roof slabs. Errors are shown to the user.
        /// </summary>
        public void katKirişsizDösemeEkleCati()
        {
            try
            {
                double z;
                List<double> xs, ys;
                if (!selectedBays(out z, out xs, out ys)) return;
                for (int i = 0; i + 1 < xs.Count; i++)
                    for (int j = 0; j + 1 < ys.Count; j++)
                    {
                        if (ProjectGlobal.ptHasRoofSlab((xs[i] + xs[i + 1]) / 2, (ys[j] + ys[j + 1]) / 2, z)) continue;
                        GridPointXYZ a = new GridPointXYZ(xs[i], ys[j], z, true), b = new GridPointXYZ(xs[i + 1], ys[j], z, true);
                        GridPointXYZ c = new GridPointXYZ(xs[i + 1], ys[j + 1], z, true), d = new GridPointXYZ(xs[i], ys[j + 1], z, true);
                        CTriangleFloor t1 = new CTriangleFloor(a, b, c), t2 = new CTriangleFloor(a, c, d);
                        ProjectGlobal.listTriangleCati.Add(t1);
                        ProjectGlobal.listTriangleCati.Add(t2);
                        addSlabTriangleReleasedCati(a.x, a.y, z, b.x, b.y, z, c.x, c.y, z, t1);
                        addSlabTriangleReleasedCati(a.x, a.y, z, c.x, c.y, z, d.x, d.y, z, t2);
                    }
            }
            catch (Exception ex)
            {
                alertUser(ex.ToString());
            }
        }

        //------------------------------Look-ups-----------------------------
        /// <summary>The section sizes of the column with this label (ProjectGlobal.getKolonSection).</summary>
        public KolonSection getKolonSection(string label)
        {
            return ProjectGlobal.getKolonSection(label);
        }

        /// <summary>The node of the model at the grid point (x, y, z), made when there is none.</summary>
        public Node getNodeXYZFromGrid(double x, double y, double z)
        {
            return ProjectGlobal.addNodeXYZ2(x, y, z);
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

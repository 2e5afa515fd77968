/*
 * Ribbon, backstage and menu event handlers for the TTPLAKKONSOL main form. Most handlers open a
 * modal design, report, spectrum or diagram form, or pass straight to a plan or detail method on
 * the drawer field; several pick between two form variants from global connection or footing
 * flags. Display handlers set the ProjectGlobal show* flags so that one view flag is on and the
 * others they list are off, then call UpdateUi. File handlers pair folderDialog or saveFileDialog
 * with geometry serialization, image, OBJ and print output, or with project open and save between
 * clearHistory and updateHistoryForward. Shared state is the static ProjectGlobal class, reached
 * through this alias, plus form members such as MainViewport, drawer and recentFilesList. Several
 * pairs of handlers run identical bodies.
 */
using ProjectGlobalTTPLAKKonsol = FAB2015.ProjectGlobal;
namespace FAB2015
{
	#region Using directives


	using drawing;
	using independent;
	using main;
	using rigidconn;
	using various;
	using Syncfusion.Windows.Forms;
	using Syncfusion.Windows.Forms.Tools;
	using System;
	using System.Windows.Controls;
	using System.Windows.Forms;
	using System.Windows.Media;
	using ProjectAnalysis.araclar;
	using buckling;
	using design;
	using ProjectAnalysis.diyagramlar;
    using ProjectAnalysis.responsespectrum;
    using System.Diagnostics;
    using System.IO;
    using HelixToolkit.Wpf;
    using ProjectAnalysis;

    #endregion

    public partial class TTPLAKKONSOL : RibbonForm
	{
		private void ApplyScaleFactor(object sender, EventArgs e) // Display ModShape Button
		{
			// Checked before the try, so an empty box leaves the current view as it is and skips
			// UpdateUi.
			if (scaleTextBox.Text == "")
				return;

			try
			{
				ProjectGlobalTTPLAKKonsol.showDeformedShape = false;
				ProjectGlobalTTPLAKKonsol.showModShape = true;
				ProjectGlobalTTPLAKKonsol.showSolidShape = false;
				ProjectGlobalTTPLAKKonsol.showInternalForcesShape = false;
				ProjectGlobalTTPLAKKonsol.showSkeletonShape = false;
				ProjectGlobalTTPLAKKonsol.showKolonDonati = false;
				ProjectGlobalTTPLAKKonsol.showSolidShapeLine = false;
				ProjectGlobalTTPLAKKonsol.showDeformedShapeNL = false;
				ProjectGlobalTTPLAKKonsol.showSolidShapePerformans = false;
				// Parsed only after the flags are set, so text such as "abc" reaches the catch
				// with the mode-shape flags already switched on and buyutmeFakt still holding its
				// previous value.
				ProjectGlobalTTPLAKKonsol.buyutmeFakt = System.Convert.ToDouble(scaleTextBox.Text);
			}
			catch (Exception ex) { alertUser(ProjectGlobalTTPLAKKonsol.findLanguageControlString(21)); } // Hatalı
			// Runs whether or not parsing succeeded, so the view is redrawn with the new flags in
			// both cases.
			UpdateUi();
		}

		/// <summary>
		/// Shows the internal-force diagram view by turning on showInternalForcesShape and clearing
		/// the other view flags set here. If anything in the try throws, the catch falls back to
		/// the solid-shape view and alerts with string 21.
		/// </summary>
		private void ShowInternalForces(object sender, EventArgs e) // Display Internak Forces Diagram Button
		{
			// Nothing happens unless boxed_BZSYS is set, and an empty internalForceCaseCombo also returns
			// without changing the display.
			if (ProjectGlobalTTPLAKKonsol.boxed_BZSYS)
			{
				if (internalForceCaseCombo.Text == "")
					return;

				try
				{
					ProjectGlobalTTPLAKKonsol.showSolidShapeLine = false;
					ProjectGlobalTTPLAKKonsol.showDeformedShape = false;
					ProjectGlobalTTPLAKKonsol.showModShape = false;
					ProjectGlobalTTPLAKKonsol.showSolidShape = false;
					ProjectGlobalTTPLAKKonsol.showInternalForcesShape = true;
					ProjectGlobalTTPLAKKonsol.showSkeletonShape = false;
					ProjectGlobalTTPLAKKonsol.showKolonDonati = false;
					ProjectGlobalTTPLAKKonsol.showSolidShapePerformans = false;
					// UpdateUi sits inside the try, so an exception thrown while redrawing the
					// internal forces also triggers the fallback view below.
					UpdateUi();
				}

				catch (Exception ex)
				{
					// Fallback turns on only showSolidShape among these flags, and UpdateUi runs
					// before the alert so the solid model is drawn behind the message.
					ProjectGlobalTTPLAKKonsol.showDeformedShape = false;
					ProjectGlobalTTPLAKKonsol.showModShape = false;
					ProjectGlobalTTPLAKKonsol.showSolidShape = true;
					ProjectGlobalTTPLAKKonsol.showInternalForcesShape = false;
					ProjectGlobalTTPLAKKonsol.showSkeletonShape = false;
					ProjectGlobalTTPLAKKonsol.showKolonDonati = false;
					ProjectGlobalTTPLAKKonsol.showSolidShapePerformans = false;

					ProjectGlobalTTPLAKKonsol.showDeformedShapeNL = false;
					UpdateUi();
					alertUser(ProjectGlobalTTPLAKKonsol.findLanguageControlString(21)); // Hatalı
				}
			}

		}

		private void IgnoreEvent01(object sender, EventArgs e)
		{

		}

		private void IgnoreEvent02(object sender, EventArgs e)
		{

		}

		private void IgnoreEvent03(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// ShowDialog blocks until ProjeSpecs closes; this handler and the other modal Show*
		/// handlers return only after their form is dismissed.
		/// </summary>
		private void ShowProjectSpecs(object sender, EventArgs e) // Proje Detayları
		{
			Form projeSpecs = new ProjeSpecs();
			projeSpecs.ShowDialog();
		}

		private void IgnoreEvent04(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Hands the whole analysis-and-design run to makeAnalysisAndDesign;
		/// RunAnalysisAndDesignAlt does exactly the same.
		/// </summary>
		private void RunAnalysisAndDesign(object sender, EventArgs e) // Solve Button
		{
			makeAnalysisAndDesign();
		}



		private void IgnoreEvent05(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Sets the default cursor before the modal CTeklif dialog and the wait cursor after it
		/// closes, the reverse of the order used by the design handlers below.
		/// </summary>
		private void ShowQuotation(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.Default;
			CTeklif teklif = new CTeklif();
			teklif.ShowDialog();
			Cursor.Current = Cursors.WaitCursor;
		}

		/// <summary>
		/// Asks for a folder and writes the geometry as two files: serializeGeometry gets the path
		/// ending in string 537 and serializeGeometry2 the one ending in string 538. The suffixes
		/// are joined to SelectedPath by plain concatenation, so any directory separator has to
		/// come from the strings themselves. Cancelling writes nothing; SaveGeometryFolder2 and
		/// SaveGeometryFolder3 do the same.
		/// </summary>
		private void SaveGeometryToFolder(object sender, EventArgs e)
		{
			DialogResult result = folderDialog.ShowDialog();
			if (result == DialogResult.OK)
			{
				string path = folderDialog.SelectedPath;

				string path1 = path + ProjectGlobalTTPLAKKonsol.findLanguageControlString(537);
				string path2 = path + ProjectGlobalTTPLAKKonsol.findLanguageControlString(538);
				serializeGeometry(path1);

				serializeGeometry2(path2);

			}
			
		}

		/// <summary>
		/// Reads back the two files the save handlers write, built from the same suffixes 537 and
		/// 538 and in the same order. A cancelled dialog loads nothing; LoadGeometryFolder2 and
		/// LoadGeometryFolder3 repeat these steps.
		/// </summary>
		private void LoadGeometryFromFolder(object sender, EventArgs e)
		{
			DialogResult result = folderDialog.ShowDialog();

			if (result == DialogResult.OK)
			{
				string path = folderDialog.SelectedPath;
				string path1 = path + ProjectGlobalTTPLAKKonsol.findLanguageControlString(537);
				string path2 = path + ProjectGlobalTTPLAKKonsol.findLanguageControlString(538);
				deserializeGeometry(path1);
				deserializeGeometry2(path2);
				// Comes after both deserialize calls so the section combo boxes are refilled from
				// what both files loaded.
				reloadSectionsCombos();
			}
		}

		private void ShowIndependentTool(object sender, EventArgs e) // Independent
		{
			Form independent = new IGuse();
			independent.ShowDialog();
		}

		private void CheckDecimalSeparator(object sender, EventArgs e)
		{
			checkDecimalSeperator();
		}

		private void ShowRebarCalculator(object sender, EventArgs e)
		{
			Form form = new FormHesapDonatıMakinesi();
			form.ShowDialog();
		}

		/// <summary>
		/// Unlike most handlers here, shows DynamicReport modelessly with Show, so the method
		/// returns at once and the main form stays usable while the report is open.
		/// </summary>
		private void ShowDynamicReport(object sender, EventArgs e)
		{
			Form report = new DynamicReport(); // Rapor
			report.Show();
		}

		private void IgnoreEvent06(object sender, EventArgs e)
		{

		}

		private void ShowReducedHorizontalSpectrum(object sender, EventArgs e) // Azaltılmış Yatay Tasarım İvme Spektrumu
		{
			Form azaltilmisYatayTasarimIvme = new AzaltılmısYatayTasarımİvme();
			azaltilmisYatayTasarimIvme.ShowDialog();
		}

		private void ShowVerticalElasticSpectrum(object sender, EventArgs e) // Düşey Elastik Tasarım İvme Spektrumu
		{
			Form duseyElastikTasarimIvmeSpektrum = new DuseyElastikTasarımİvmeSpektrum();
			duseyElastikTasarimIvmeSpektrum.ShowDialog();

		}

		private void ShowInternalForcesForm(object sender, EventArgs e)
		{
			Form form = new InternalForcesForm();
			form.ShowDialog();
		}

		private void ShowDisplacements(object sender, EventArgs e)
		{
			Form form = new Deplasmanlar();
			form.ShowDialog();
		}

		private void ShowLumpedMasses(object sender, EventArgs e) // Lumped Masses buttonu
		{
			Form form = new LumpedMasses();
			form.ShowDialog();
		}

		private void ShowSeismicForces(object sender, EventArgs e)
		{
			Form form = new ViewDepremKuvvetleri();
			form.ShowDialog();
		}

		private void ShowBucklingForm(object sender, EventArgs e) // Burkulma ToolStrip
		{
			CBuckleForm buckleForm = new CBuckleForm();
			buckleForm.ShowDialog();
		}

		private void ShowIrregularities(object sender, EventArgs e) // Düzensizliklerin Gösterimi
		{
			Duzensizlikler duzensizlikler = new Duzensizlikler();
			duzensizlikler.ShowDialog();
		}

		private void ShowQuadFoundationDiagramX(object sender, EventArgs e)
		{
			ProjectAnalysis.design.CQuadTemelsDiagramX diagram = new ProjectAnalysis.design.CQuadTemelsDiagramX();
			diagram.ShowDialog();
		}

		private void ShowQuadFoundationDiagramY(object sender, EventArgs e)
		{
			ProjectAnalysis.design.CQuadTemelsDiagramY diagram = new ProjectAnalysis.design.CQuadTemelsDiagramY();
			diagram.ShowDialog();
		}

		private void ShowQuadMatDiagram(object sender, EventArgs e)
		{
			CQuadMatDiyagram diagram = new CQuadMatDiyagram();
			diagram.ShowDialog();
		}

		/// <summary>
		/// The wait cursor is set before the modal DesignAşık dialog and reset to the default only
		/// after ShowDialog returns, that is, after the dialog is closed.
		/// </summary>
		private void ShowDesignAshik(object sender, EventArgs e) // Aşık
		{
			Cursor.Current = Cursors.WaitCursor;
			Form DesignAsik = new DesignAşık();
			DesignAsik.ShowDialog();
			Cursor.Current = Cursors.Default;
		}

		private void ShowDesignGroove(object sender, EventArgs e) // Oluk
		{
			Cursor.Current = Cursors.WaitCursor;
			Form DesignOluk = new DesignOluk();
			DesignOluk.ShowDialog();
			Cursor.Current = Cursors.Default;
		}

		private void ShowDesignGroove2(object sender, EventArgs e)
		{
			DesignOluk2 DesignOluk2 = new DesignOluk2();
			DesignOluk2.ShowDialog();
		}

		private void ShowDesignBracket(object sender, EventArgs e)
		{
			Form DesignSacak = new DesignSacak();
			DesignSacak.ShowDialog();
		}

		private void IgnoreEvent07(object sender, EventArgs e)
		{

		}

		private void ShowCanopyProjectingBeam(object sender, EventArgs e) // Konsol
		{
			Cursor.Current = Cursors.WaitCursor;
			Form DesignSundurmaKonsol = new DesignSundurmaCIKIRIS();
			DesignSundurmaKonsol.ShowDialog();
			Cursor.Current = Cursors.Default;
		}

		private void ShowCanopyBridgeBeam(object sender, EventArgs e) // Sundurma Köprü Kirişi
		{
			DesignSundurmaKOPRUKirisi form = new DesignSundurmaKOPRUKirisi();
			form.ShowDialog();
		}

		private void ShowCanopyRectangularBeam(object sender, EventArgs e) // Sundurma Dikdörtgen Kiriş
		{
			DesignSundurmaDikdörtgenKiris form = new DesignSundurmaDikdörtgenKiris();
			form.ShowDialog();
		}

		private void ShowDesignVincBeam(object sender, EventArgs e) // VINÇ
		{
			Cursor.Current = Cursors.WaitCursor;
			Form DesignVinc = new DesignVincKiris();
			DesignVinc.ShowDialog();
			Cursor.Current = Cursors.Default;
		}

		private void ShowDesignTTSlab(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			Form DesignTTplak = new DesignTTPlak();
			DesignTTplak.ShowDialog();
			Cursor.Current = Cursors.Default;
		}

		/// <summary>
		/// Chooses between two L-beam forms: if either isArakatMafsallıConnection or
		/// isCompleteMafsalConnection is true, DesignLKiriş opens; only when both are false does
		/// DesignLKirisRijit open. ShowTTBeamDesign, ShowBDBeamDesign and ShowHangingBeamDesign
		/// make the same test for their own form pairs.
		/// </summary>
		private void ShowLBeamDesign(object sender, EventArgs e) // Design L Kiris rijit
		{
			if (ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection || ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection)
			{
				DesignLKiriş DesignLKiris = new DesignLKiriş();
				DesignLKiris.ShowDialog();
			}
			else
			{
				DesignLKirisRijit DesignLKiris = new DesignLKirisRijit();
				DesignLKiris.ShowDialog();
			}
		}

		private void IgnoreEvent08(object sender, EventArgs e)
		{

		}

		private void ShowTTBeamDesign(object sender, EventArgs e) // Design TT Kiris rijit
		{
			if (ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection || ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection)
			{

				DesignTTKiriş DesignTTKiris = new DesignTTKiriş();
				DesignTTKiris.ShowDialog();
			}
			else
			{
				DesignTTKirisRijit DesignTTKiris = new DesignTTKirisRijit();
				DesignTTKiris.ShowDialog();
			}
		}

		private void ShowBDBeamDesign(object sender, EventArgs e) // Design BD Kiris rijit
		{
			if (ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection || ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection)
			{
				DesignBDKirisler DesignBDKiris = new DesignBDKirisler();
				DesignBDKiris.ShowDialog();
			}
			else
			{
				DesignBDKirislerRijit DesignBDKiris = new DesignBDKirislerRijit();
				DesignBDKiris.ShowDialog();
			}
		}

		private void IgnoreEvent09(object sender, EventArgs e)
		{

		}

		private void ShowHangingBeamDesign(object sender, EventArgs e)
		{
			if (ProjectGlobalTTPLAKKonsol.isArakatMafsallıConnection || ProjectGlobalTTPLAKKonsol.isCompleteMafsalConnection)
			{
				DesignTaliKiris DesignTaliKiris = new DesignTaliKiris();
				DesignTaliKiris.ShowDialog();
			}
			else
			{
				DesignTaliKirisRijit DesignTaliKiris = new DesignTaliKirisRijit();
				DesignTaliKiris.ShowDialog();
			}
		}

		private void ShowColumnDesign(object sender, EventArgs e) // Design Kolon RC
		{
			Cursor.Current = Cursors.WaitCursor;
			Form DesignKolon = new DesignKolon();
			DesignKolon.ShowDialog();
			Cursor.Current = Cursors.Default;
		}

		private void ShowWallFootingTrussDesign(object sender, EventArgs e)
		{
			Form DesignDuvarAltıTemelMakas = new ProjectAnalysis.design.DesignDuvarAltıTemelMakas();
			DesignDuvarAltıTemelMakas.ShowDialog();
		}

		private void ShowWallFootingGrooveDesign(object sender, EventArgs e)
		{
			Form DesignDuvarAltıTemelOluk = new ProjectAnalysis.design.DesignDuvarAltıTemelOluk();
			DesignDuvarAltıTemelOluk.ShowDialog();
		}

		/// <summary>
		/// Picks the footing form from useRigidTekilTemel: true opens DesignTemel, false opens
		/// DesignTekilTemelWinkler. Each branch resets the cursor itself once its dialog closes.
		/// </summary>
		private void ShowSingleFootingDesign(object sender, EventArgs e) // Design Footing
		{
			Cursor.Current = Cursors.WaitCursor;
			if (ProjectGlobalTTPLAKKonsol.useRigidTekilTemel)
			{
				Form DesignTemel = new DesignTemel();
				DesignTemel.ShowDialog();
				Cursor.Current = Cursors.Default;
			}
			else
			{
				Form tekilTekTemel = new ProjectAnalysis.design.DesignTekilTemelWinkler();
				tekilTekTemel.ShowDialog();
				Cursor.Current = Cursors.Default;
			}
		}

		private void ShowBagBeamDesign(object sender, EventArgs e)
		{
			Form form = new ProjectAnalysis.design.DesignBagKirisi();
			form.ShowDialog();
		}

		private void ShowStripFootingX(object sender, EventArgs e)
		{
			ProjectAnalysis.design.DesignSeritXForm form = new ProjectAnalysis.design.DesignSeritXForm();
			form.ShowDialog();
		}

		private void ShowStripFootingY(object sender, EventArgs e)
		{
			ProjectAnalysis.design.DesignSeritYForm form = new ProjectAnalysis.design.DesignSeritYForm();
			form.ShowDialog();
		}

		private void ShowMatFoundationDesign(object sender, EventArgs e) // Design MatFoundation
		{
			ProjectAnalysis.design.DesignMatFoundation DesignMatFoundation_ = new ProjectAnalysis.design.DesignMatFoundation();
			DesignMatFoundation_.ShowDialog();
		}

		/// <summary>
		/// This and the Draw* handlers below pass straight to the matching method on the drawer
		/// field and use nothing from the event arguments.
		/// </summary>
		private void DrawFoundationPlan(object sender, EventArgs e)
		{
			drawer.drawtemelAppPlanı();
		}

		private void DrawColumnPlan(object sender, EventArgs e)
		{
			drawer.kolonAppPlanı();
		}

		private void DrawSingleColumnPlan(object sender, EventArgs e)
		{
			drawer.TekkolonAppPlanı();
		}

		private void DrawFloorPlan(object sender, EventArgs e)
		{
			drawer.katAppPlanı();
		}

		private void DrawRoofPlan(object sender, EventArgs e)
		{
			drawer.catıAppPlanı();
		}

		private void IgnoreEvent10(object sender, EventArgs e)
		{

		}

		private void IgnoreEvent11(object sender, EventArgs e)
		{

		}

		private void DrawGrooveDetail(object sender, EventArgs e)
		{
			drawer.olukDetayÇizimi();
		}

		private void DrawCanopyDetail(object sender, EventArgs e)
		{
			drawer.sundurmaDetayÇizimi();
		}

		private void DrawBDIBeamDetail(object sender, EventArgs e)
		{
			drawer.BDIKirisDetayÇizimi();
		}

		private void DrawVincBeam(object sender, EventArgs e)
		{
			drawer.drawVincKiris();
		}

		private void DrawBeamDetail(object sender, EventArgs e)
		{
			drawer.kirisDetayÇizimi();
		}

		private void DrawTTSlabDetail(object sender, EventArgs e)
		{
			drawer.ttplakDetayÇizimi();
		}

		private void IgnoreEvent12(object sender, EventArgs e)
		{

		}

		private void DrawSingleFootingDetail(object sender, EventArgs e)
		{
			drawer.TekilTemelDetayÇizimi();
		}

		private void DrawContinuousFootingTrussDetail(object sender, EventArgs e)
		{
			drawer.SurekliTemelDetayÇizimiMakas();
		}

		private void DrawContinuousFootingGrooveDetail(object sender, EventArgs e)
		{
			drawer.SurekliTemelDetayÇizimiOluk();
		}

		private void DrawMatFoundationDetail(object sender, EventArgs e)
		{
			drawer.MatTemelDetayÇizimi();
		}

		/// <summary>
		/// Process.Start hands the fixed address to the system's default handler for it.
		/// </summary>
		private void OpenExternalLink(object sender, EventArgs e)
		{
			Process.Start("http://www.vendor.example");
		}

		private void ShowLicense(object sender, EventArgs e)
		{
			Form lisans = new lisans();
			lisans.ShowDialog();
		}

		private void ShowSplash(object sender, EventArgs e)
		{
			SplashForm splash = new SplashForm();
			splash.ShowDialog();
		}

		private void IgnoreEvent13(object sender, EventArgs e)
		{

		}

		private void RunAnalysisAndDesignAlt(object sender, EventArgs e) // Solve Button2
		{
			makeAnalysisAndDesign();
		}

		private void IgnoreEvent14(object sender, EventArgs e)
		{

		}

		private void ShowSplashAgain(object sender, EventArgs e)
		{
			SplashForm splash = new SplashForm();
			splash.ShowDialog();
		}

		/// <summary>
		/// Same form as ShowLicense but shown modelessly, so the handler returns immediately.
		/// </summary>
		private void ShowLicenseModeless(object sender, EventArgs e)
		{
			Form lisans = new lisans();
			lisans.Show();
		}

		private void IgnoreEvent15(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Flips tabControl between hidden and shown based on its current Visible value.
		/// </summary>
		private void ToggleTabPanel(object sender, EventArgs e)
		{
			if (tabControl.Visible)
			{
				tabControl.Hide();
			}
			else
			{
				tabControl.Show();
			}
		}

		private void Undo(object sender, EventArgs e) // Undo
		{
			geriAl();
		}

		private void Redo(object sender, EventArgs e) // Redo
		{
			ileriAl();
		}

		/// <summary>
		/// Inverts isViewToggled and lets ApplyViewState act on the new value, so successive clicks
		/// alternate between the two states.
		/// </summary>
		private void ToggleViewState(object sender, EventArgs e)
		{
			if (isViewToggled)
				isViewToggled = false;
			else
				isViewToggled = true;

			ApplyViewState();
		}

		private void IgnoreEvent16(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Any mouse click on the attached control ends the application; Application.Exit stops the
		/// message loops and closes the application's windows.
		/// </summary>
		private void ExitOnMouseClick(object sender, MouseEventArgs e)
		{
			Application.Exit();
		}

		private void IgnoreEvent17(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Clears the history before yeniProje runs; NewProject2 repeats the same two steps.
		/// </summary>
		private void NewProject(object sender, EventArgs e) // Yeni Proje BackstageView
		{
			clearHistory();

			yeniProje();

		}

		/// <summary>
		/// clearHistory runs before projeAç and updateHistoryForward only after projeAç returns, so
		/// the latter sees the project just opened. OpenProjectWithHistory2 and the recent-file
		/// handlers keep this same order.
		/// </summary>
		private void OpenProjectWithHistory(object sender, EventArgs e) // Proje Aç BackstageView
		{
			clearHistory();

			projeAç();

			updateHistoryForward();

		}

		/// <summary>
		/// Calls projeKaydet without a try block, unlike SaveProject2, so an exception from saving
		/// propagates out of this handler.
		/// </summary>
		private void SaveProject(object sender, EventArgs e) // Proje Kaydet BackstageView
		{
			projeKaydet();
		}

		/// <summary>
		/// On failure the user is shown only the exception's type name, such as
		/// System.IO.IOException, not its message.
		/// </summary>
		private void SaveProjectAs(object sender, EventArgs e) // Proje Farklı Kaydet BackstageView
		{
			try
			{
				projeFarklıKaydet();
			}
			catch (Exception ex)
			{
				alertUser(ex.GetType().ToString());
			}
		}

		/// <summary>
		/// Sets the viewport background to white, shows saveFileDialog with filter string 427 and,
		/// on OK, exports MainViewport to the chosen file and confirms with string 20. The
		/// background stays white afterwards, even if the dialog is cancelled. ExportViewportImage2
		/// is identical.
		/// </summary>
		private void ExportViewportImage(object sender, EventArgs e)
		{
			MainViewport.Background = Brushes.White;
			saveFileDialog.Filter = ProjectGlobalTTPLAKKonsol.findLanguageControlString(427);
			string filename = null;
			DialogResult result = saveFileDialog.ShowDialog();

			if (result == DialogResult.OK)
			{
				filename = saveFileDialog.FileName;
				MainViewport.Background = Brushes.White;
				MainViewport.Export(filename);
				alertUser(ProjectGlobalTTPLAKKonsol.findLanguageControlString(20));
			}
		}

		/// <summary>
		/// Writes the 3D scene as an OBJ file, only while boxed_BZSYS is set; ExportObjModel2 runs
		/// the same steps.
		/// </summary>
		private void ExportObjModel(object sender, EventArgs e)
		{
			if (ProjectGlobalTTPLAKKonsol.boxed_BZSYS)
			{
				saveFileDialog.Filter = ProjectGlobalTTPLAKKonsol.findLanguageControlString(23);
				string filename = null;
				DialogResult result = saveFileDialog.ShowDialog();

				if (result == DialogResult.OK)
				{

					filename = saveFileDialog.FileName;

					string test = "";

					// Uses Contains, not EndsWith: the suffix from string 607 is appended only
					// when it appears nowhere in the name, so a name holding it in the middle is
					// used unchanged.
					if (!filename.Contains(ProjectGlobalTTPLAKKonsol.findLanguageControlString(607)))
						test = filename + ProjectGlobalTTPLAKKonsol.findLanguageControlString(607);
					else
						test = filename;

					// FileMode.Create replaces any existing file of that name, and the using block
					// closes the stream even if Export throws.
					using (FileStream stream = File.Open(test, FileMode.Create))
					{
						ObjExporter aw = new ObjExporter();

						string path = Path.GetDirectoryName(Application.ExecutablePath);
						// The materials file path is the executable's directory plus string 24,
						// joined by concatenation.
						aw.MaterialsFile = path + ProjectGlobalTTPLAKKonsol.findLanguageControlString(24);

						// Writes the scene of MainViewport.Viewport into the open stream.
						aw.Export(MainViewport.Viewport, stream);
					}


				}
			}
		}

		private void SaveGeometryFolder2(object sender, EventArgs e)
		{
			DialogResult result = folderDialog.ShowDialog();
			if (result == DialogResult.OK)
			{
				string path = folderDialog.SelectedPath;

				string path1 = path + ProjectGlobalTTPLAKKonsol.findLanguageControlString(537);
				string path2 = path + ProjectGlobalTTPLAKKonsol.findLanguageControlString(538);
				serializeGeometry(path1);

				serializeGeometry2(path2);

			}
		}

		private void LoadGeometryFolder2(object sender, EventArgs e)
		{
			DialogResult result = folderDialog.ShowDialog();

			if (result == DialogResult.OK)
			{
				string path = folderDialog.SelectedPath;
				string path1 = path + ProjectGlobalTTPLAKKonsol.findLanguageControlString(537);
				string path2 = path + ProjectGlobalTTPLAKKonsol.findLanguageControlString(538);
				deserializeGeometry(path1);
				deserializeGeometry2(path2);
				reloadSectionsCombos();
			}
		}

		private void ExitApplication(object sender, EventArgs e) // Application Exit ToolStripMenuItem
		{
			Application.Exit();
		}

		private void IgnoreLinkClick1(object sender, LinkLabelLinkClickedEventArgs e)
		{

		}

		/// <summary>
		/// Empties the global hashDrawingElementNameList and then confirms with string 202.
		/// </summary>
		private void ClearDrawingElementNames(object sender, LinkLabelLinkClickedEventArgs e) // Elemanları Temizle
		{
			ProjectGlobalTTPLAKKonsol.hashDrawingElementNameList.Clear();
			alertUser(ProjectGlobalTTPLAKKonsol.findLanguageControlString(202));

		}

		private void SaveGeometryFolder3(object sender, EventArgs e)
		{
			DialogResult result = folderDialog.ShowDialog();
			if (result == DialogResult.OK)
			{
				string path = folderDialog.SelectedPath;
				string path1 = path + ProjectGlobalTTPLAKKonsol.findLanguageControlString(537);
				string path2 = path + ProjectGlobalTTPLAKKonsol.findLanguageControlString(538);
				serializeGeometry(path1);
				serializeGeometry2(path2);


			}
		}

		private void LoadGeometryFolder3(object sender, EventArgs e)
		{
			DialogResult result = folderDialog.ShowDialog();

			if (result == DialogResult.OK)
			{
				string path = folderDialog.SelectedPath;
				string path1 = path + ProjectGlobalTTPLAKKonsol.findLanguageControlString(537);
				string path2 = path + ProjectGlobalTTPLAKKonsol.findLanguageControlString(538);
				deserializeGeometry(path1);
				deserializeGeometry2(path2);
				reloadSectionsCombos();
			}
		}

		private void ExportViewportImage2(object sender, EventArgs e)
		{
			MainViewport.Background = Brushes.White;
			saveFileDialog.Filter = ProjectGlobalTTPLAKKonsol.findLanguageControlString(427);
			string filename = null;
			DialogResult result = saveFileDialog.ShowDialog();

			if (result == DialogResult.OK)
			{
				filename = saveFileDialog.FileName;
				MainViewport.Background = Brushes.White;
				MainViewport.Export(filename);
				alertUser(ProjectGlobalTTPLAKKonsol.findLanguageControlString(20));
			}
		}

		private void ExportObjModel2(object sender, EventArgs e)
		{
			if (ProjectGlobalTTPLAKKonsol.boxed_BZSYS)
			{
				saveFileDialog.Filter = ProjectGlobalTTPLAKKonsol.findLanguageControlString(23);
				string filename = null;
				DialogResult result = saveFileDialog.ShowDialog();

				if (result == DialogResult.OK)
				{

					filename = saveFileDialog.FileName;

					string test = "";

					if (!filename.Contains(ProjectGlobalTTPLAKKonsol.findLanguageControlString(607)))
						test = filename + ProjectGlobalTTPLAKKonsol.findLanguageControlString(607);
					else
						test = filename;

					using (FileStream stream = File.Open(test, FileMode.Create))
					{
						ObjExporter aw = new ObjExporter();

						string path = Path.GetDirectoryName(Application.ExecutablePath);
						aw.MaterialsFile = path + ProjectGlobalTTPLAKKonsol.findLanguageControlString(24);
						aw.Export(MainViewport.Viewport, stream);
					}


				}
			}
		}

		private void NewProject2(object sender, EventArgs e) // Yeni Proje
		{
			clearHistory();

			yeniProje();

		}

		private void OpenProjectWithHistory2(object sender, EventArgs e) // Proje Aç
		{
			clearHistory();

			projeAç();

			updateHistoryForward();

		}

		/// <summary>
		/// Catches any failure from projeKaydet and reports only the exception's type name.
		/// </summary>
		private void SaveProject2(object sender, EventArgs e) // Proje Kaydet
		{
			try
			{
				projeKaydet();
			}
			catch (Exception ex)
			{
				alertUser(ex.GetType().ToString());
			}
		}

		private void SaveProjectAs2(object sender, EventArgs e) // Proje Farklı Kaydet
		{
			try
			{
				projeFarklıKaydet();
			}
			catch (Exception ex)
			{
				alertUser(ex.GetType().ToString());
			}
		}

		/// <summary>
		/// Prints MainViewport.Viewport through Viewport3DHelper.Print, passing string 539 as the
		/// print job description.
		/// </summary>
		private void PrintViewport(object sender, EventArgs e)
		{
			Viewport3DHelper.Print(MainViewport.Viewport, ProjectGlobalTTPLAKKonsol.findLanguageControlString(539));
		}

		private void IgnoreEvent18(object sender, EventArgs e)
		{

		}

		private void IgnoreEvent19(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Clears the history, calls updateHistoryForward, then hides the backstage view.
		/// </summary>
		private void HideBackStageOnClick(object sender, MouseEventArgs e)
		{
			clearHistory();
			updateHistoryForward();
			backStage.HideBackStage();
		}

		/// <summary>
		/// Does nothing without a selection; otherwise removes the first selected item's text
		/// through RemoveRecentFile and calls RefreshRecentFiles so the list is rebuilt after the
		/// removal.
		/// </summary>
		private void RemoveSelectedRecentFile(object sender, EventArgs e)
		{
			if (recentFilesList.SelectedItems.Count > 0)
			{
				string newGroupName = recentFilesList.SelectedItems[0].Text;

				RemoveRecentFile(newGroupName);

				RefreshRecentFiles();
			}
		}

		/// <summary>
		/// Opens the project named by the first selected recent-file entry through projeAç2,
		/// between the same clearHistory and updateHistoryForward calls as the open handlers, then
		/// hides the backstage view. OpenSelectedRecentFile2 has the same body.
		/// </summary>
		private void OpenSelectedRecentFile(object sender, EventArgs e)
		{
			clearHistory();

			projeAç2(recentFilesList.SelectedItems[0].Text);
			updateHistoryForward();
			backStage.HideBackStage();
		}

		/// <summary>
		/// Computes count × π × (diameter / 2)² from countComboBox and diameterComboBox and shows
		/// it rounded to two decimals with string 811 appended. For count 4 and diameter 10: 4 × π
		/// × 25 = 314.159…, shown as 314.16.
		/// </summary>
		private void CalculateCircleArea(object sender, EventArgs e)
		{
			double tane, capMM, hacimMM, hacimM;
			tane = 0.0;
			capMM = 0.0;
			hacimMM = 0.0;
			hacimM = 0.0;
			try
			{
				tane = System.Convert.ToDouble(countComboBox.Text);
				capMM = System.Convert.ToDouble(diameterComboBox.Text);
			}
			catch (Exception ex) { alertUser(ProjectGlobalTTPLAKKonsol.findLanguageControlString(21)); return; } // Hatalı
			hacimMM = tane * Math.PI * ((capMM / 2.0) * (capMM / 2.0));
			hacimM = hacimMM;
			// Math.Round with two digits rounds midpoints to even, so a result of exactly 0.125 is
			// shown as 0.12.
			resultLabel.Text = System.Math.Round(hacimM, 2).ToString() + ProjectGlobalTTPLAKKonsol.findLanguageControlString(811);
		}

		/// <summary>
		/// Same computation as CalculateCircleArea, reading and writing the same three controls.
		/// </summary>
		private void CalculateCircleArea2(object sender, EventArgs e)
		{

			double tane, capMM, hacimMM, hacimM;
			tane = 0.0;
			capMM = 0.0;
			hacimMM = 0.0;
			hacimM = 0.0;
			try
			{
				tane = System.Convert.ToDouble(countComboBox.Text);
				capMM = System.Convert.ToDouble(diameterComboBox.Text);
			}
			catch (Exception ex) { alertUser(ProjectGlobalTTPLAKKonsol.findLanguageControlString(21)); return; } // Hatalı
			hacimMM = tane * Math.PI * ((capMM / 2.0) * (capMM / 2.0));
			hacimM = hacimMM;
			resultLabel.Text = System.Math.Round(hacimM, 2).ToString() + ProjectGlobalTTPLAKKonsol.findLanguageControlString(811);

		}

		/// <summary>
		/// Same call as DrawVincBeam.
		/// </summary>
		private void DrawVincBeam2(object sender, EventArgs e)
		{
			drawer.drawVincKiris();
		}

		private void IgnoreEvent20(object sender, EventArgs e)
		{

		}

		private void OpenSelectedRecentFile2(object sender, EventArgs e)
		{
			clearHistory();

			projeAç2(recentFilesList.SelectedItems[0].Text);
			updateHistoryForward();
			backStage.HideBackStage();
		}

		/// <summary>
		/// Same as ExitApplication: Application.Exit closes the application's windows.
		/// </summary>
		private void ExitApplication2(object sender, EventArgs e)
		{
			Application.Exit();
		}

		private void IgnoreLinkClick2(object sender, LinkLabelLinkClickedEventArgs e)
		{

		}
	}
}

/*
 * Hover and click handlers for the foundation and axis models in a 3D view, each instance serving
 * one model through its own tagGuid. When the pointer moves over a model, the show handler finds
 * or creates a Border on MainCanvas tagged with tagGuid, fills its TextBlock with the element's
 * label and sizes, and paints the model red after saving its materials in oldfrontm and oldbackm.
 * The placement handler puts the Border just above and left of the pointer, and the hide handler
 * hides it and puts the saved materials back. Show must run before hide so the saved materials are
 * there to restore; restoring clears them so the next hover saves again. In delete mode a click
 * removes the element, records history and refreshes the form.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using ProjectAnalysis.elements;
using HelixToolkit.Wpf;
using Syncfusion.Windows.Forms.Tools;

namespace FAB2015
{
	public partial class FAB2015ENTEGREFORM : RibbonForm
	{
		private sealed partial class SeritTemelYHoverHandlers
		{
			/// <summary>
			/// Reuses the Border from earlier hovers when there is one, so each element has at most
			/// one label Border on the canvas no matter how often the pointer moves.
			/// </summary>
			internal void ShowLabelOnMouseMove(object sender, MouseEventArgs e)
			{
				// The Cast<Border> after the child filter works only if that filter passes nothing
				// but Border instances; FirstOrDefault then picks the one whose Tag equals this
				// element's tagGuid, and the match delegate is built once and kept in
				// BorderFilter.
				Border border = Form.MainCanvas.Children.Cast<UIElement>().Where(HandlerCache.HandlerSource.SeritTemelYChildFilter).Cast<Border>()
					.FirstOrDefault(BorderFilter ?? (BorderFilter = MatchesSeritBorderTag));

				// First hover: the Border is created, tagged, wired and styled here; later hovers
				// skip this block and only refresh the text and material.
				if (border == null)
				{
					Form.MainCanvas.Children.Add(border = new Border
					{
						Tag = tagGuid
					});


					// Pointer events raised on the label Border itself go to shared handlers, so
					// moving onto the floating label is routed to those handlers rather than only
					// to this model's own.
					border.MouseMove += HandlerCache.HandlerSource.SeritTemelYBorderMouseMove;
					border.PreviewMouseMove += HandlerCache.HandlerSource.SeritTemelYBorderPreviewMouseMove;
					border.Child = new TextBlock();

					// Styling runs after the TextBlock child is set, so the form's hover style
					// covers a complete Border.
					Form.StyleHoverBorder(border);
				}

				TextBlock textBlock = border.Child as TextBlock;

				if (textBlock != null)
				{
					// The user label goes first, then the element's own Label, so both names
					// appear at the top.
					string userLabel = ProjectGlobal.getUserLabel(Element.Label);
					// Each size is multiplied by 100 before display, so a Genislik of 0.4 shows as
					// 40; the lines are width, H and soketHeight, in that order, each ending in a
					// newline.
					textBlock.Text = userLabel 
						+ Environment.NewLine 
						+ Element.Label 
						+ Environment.NewLine + (Element.Genislik * 100.0).ToString() 
						+ Environment.NewLine + (Element.H * 100.0).ToString() 
						+ Environment.NewLine + (Element.soketHeight * 100.0).ToString() 
						+ Environment.NewLine;
				}

				GeometryModel3D geometryModel3D = model.Model as GeometryModel3D;

				if (geometryModel3D != null)
				{
					// Materials are saved only while both slots are empty, so later move events,
					// which see the red material already set, cannot overwrite the real originals.
					if (oldfrontm == null && oldbackm == null)
					{
						oldfrontm = geometryModel3D.Material;
						oldbackm = geometryModel3D.BackMaterial;
					}
					// Front and back faces get the same red material so the model is highlighted
					// from either side.
					geometryModel3D.Material = (geometryModel3D.BackMaterial = MaterialHelper.CreateMaterial(Brushes.Red, 100.0, 255));
				}
			}

			/// <summary>
			/// string.Equals(object) is true only when the Tag is a string with the same characters
			/// as tagGuid, so Borders belonging to other elements never match.
			/// </summary>
			internal bool MatchesSeritBorderTag(Border i)
			{
				return tagGuid.Equals(i.Tag);
			}

			/// <summary>
			/// Does nothing until the show handler has created this element's Border; after that it
			/// makes the Border visible again and moves it with the pointer.
			/// </summary>
			internal void PlaceBorderOnPreviewMove(object sender, MouseEventArgs e)
			{
				Border border = null;

				foreach (object child in Form.MainCanvas.Children)
				{
					if (child is Border && tagGuid.Equals((child as Border).Tag))
					{
						border = (child as Border);
						break;
					}
				}
				if (border != null)
				{
					border.Visibility = Visibility.Visible;
					// The pointer is measured relative to MainCanvas because Canvas.SetLeft and
					// SetTop position the Border in that canvas's coordinates.
					System.Windows.Point position = e.GetPosition(Form.MainCanvas);

					// The Border's bottom-right corner sits 10 pixels above and left of the
					// pointer: with the pointer at (300, 200) and a 120 by 80 Border, left becomes
					// 170 and top 110. Before the Border's first layout ActualWidth and
					// ActualHeight are 0, so it then sits just 10 pixels off the pointer.
					Canvas.SetLeft(border, position.X - border.ActualWidth - 10.0);

					Canvas.SetTop(border, position.Y - border.ActualHeight - 10.0);
				}
			}

			/// <summary>
			/// The Border is hidden rather than removed, so the next hover reuses it; the material
			/// is restored only when this element's Border exists.
			/// </summary>
			internal void HideBorderRestoreMaterial(object sender, MouseEventArgs args)
			{
				Border border = null;

				foreach (object child in Form.MainCanvas.Children)
				{
					if (child is Border && tagGuid.Equals((child as Border).Tag))
					{
						border = (child as Border);
						break;
					}
				}
				if (border != null)
				{
					border.Visibility = Visibility.Hidden;
					GeometryModel3D geometryModel3D = model.Model as GeometryModel3D;
					if (geometryModel3D != null)
					{
						// Puts back whatever the show handler saved, even if that was null.
						geometryModel3D.Material = oldfrontm;
						geometryModel3D.BackMaterial = oldbackm;
						// Clearing both slots lets the next show handler save the model's current
						// materials again.
						oldfrontm = null;
						oldbackm = null;
					}
				}
			}

			/// <summary>
			/// Outside delete mode a click does nothing here.
			/// </summary>
			internal void DeleteElementOnClick(object sender, MouseButtonEventArgs args)
			{
				if (ProjectGlobal.elementDeleteMode)
				{


					Form.removeElementSeritTemelY(Element);

					// History is recorded after the removal, then the tree view and UI are rebuilt
					// so they stop listing the removed element.
					Form.updateHistoryForward();
					Form.fillTreeView();
					Form.UpdateUi();
				}
			}
		}

		/// <summary>
		/// Same hover, placement, hide and delete steps as above for an Element_BirlesikTemelX, but
		/// its label shows only the element's Label.
		/// </summary>
		private sealed class BirlesikTemelXHoverHandlers
		{
			/// <summary>
			/// The form whose MainCanvas holds the label Border and whose methods remove the
			/// element and refresh the view.
			/// </summary>
			public FAB2015ENTEGREFORM Owner;

			/// <summary>
			/// Tag value that ties one label Border on the canvas to this element.
			/// </summary>
			public string tagGuid;

			public Element_BirlesikTemelX elm;

			public ModelUIElement3D model;

			/// <summary>
			/// Front and back materials saved while the model is highlighted; both null means
			/// nothing is saved.
			/// </summary>
			public Material oldfrontm;

			public Material oldbackm;

			/// <summary>
			/// Match delegate created on first use by the show handler and reused afterwards.
			/// </summary>
			public Func<Border, bool> TagBorderFilter;

			internal void ShowLabelOnMouseMove(object sender, MouseEventArgs e)
			{
				Border border = Owner.MainCanvas.Children.Cast<UIElement>().Where(HandlerCache.HandlerSource.BirlesikTemelXChildFilter).Cast<Border>()
					.FirstOrDefault(TagBorderFilter ?? (TagBorderFilter = MatchesBirlesikXBorderTag));

				if (border == null)
				{
					Owner.MainCanvas.Children.Add(border = new Border
					{
						Tag = tagGuid
					});


					border.MouseMove += HandlerCache.HandlerSource.BirlesikTemelXBorderMouseMove;
					border.PreviewMouseMove += HandlerCache.HandlerSource.BirlesikTemelXBorderPreviewMouseMove;
					border.Child = new TextBlock();

					Owner.StyleHoverBorder(border);
				}

				TextBlock textBlock = border.Child as TextBlock;
				if (textBlock != null)
				{
					// Only the Label is shown for this element, with no sizes.
					textBlock.Text = elm.Label;
				}

				GeometryModel3D geometryModel3D = model.Model as GeometryModel3D;

				if (geometryModel3D != null)
				{
					if (oldfrontm == null && oldbackm == null)
					{
						oldfrontm = geometryModel3D.Material;

						oldbackm = geometryModel3D.BackMaterial;
					}

					geometryModel3D.Material = (geometryModel3D.BackMaterial = MaterialHelper.CreateMaterial(Brushes.Red, 100.0, 255));
				}
			}

			/// <summary>
			/// True only for a Border whose Tag is a string equal to tagGuid.
			/// </summary>
			internal bool MatchesBirlesikXBorderTag(Border i)
			{
				return tagGuid.Equals(i.Tag);
			}

			internal void PlaceBorderOnPreviewMove(object sender, MouseEventArgs e)
			{
				Border border = null;
				foreach (object child in Owner.MainCanvas.Children)
				{
					if (child is Border && tagGuid.Equals((child as Border).Tag))
					{
						border = (child as Border);
						break;
					}
				}
				if (border != null)
				{
					border.Visibility = Visibility.Visible;
					System.Windows.Point position = e.GetPosition(Owner.MainCanvas);
					Canvas.SetLeft(border, position.X - border.ActualWidth - 10.0);
					Canvas.SetTop(border, position.Y - border.ActualHeight - 10.0);
				}
			}

			/// <summary>
			/// Hides this element's Border and restores the saved materials, then clears them for
			/// the next hover.
			/// </summary>
			internal void HideBorderRestoreMaterial(object sender, MouseEventArgs args)
			{
				Border border = null;

				foreach (object child in Owner.MainCanvas.Children)
				{
					if (child is Border && tagGuid.Equals((child as Border).Tag))
					{
						border = (child as Border);
						break;
					}
				}
				if (border != null)
				{
					border.Visibility = Visibility.Hidden;

					GeometryModel3D geometryModel3D = model.Model as GeometryModel3D;

					if (geometryModel3D != null)
					{
						geometryModel3D.Material = oldfrontm;
						geometryModel3D.BackMaterial = oldbackm;
						oldfrontm = null;
						oldbackm = null;
					}
				}
			}

			/// <summary>
			/// This delete path records history and refreshes the UI but does not call
			/// fillTreeView.
			/// </summary>
			internal void DeleteElementOnClick(object sender, MouseButtonEventArgs args)
			{
				if (ProjectGlobal.elementDeleteMode)
				{
					Owner.removeElementBirlesikTemelX(elm);

					Owner.updateHistoryForward();

					Owner.UpdateUi();
				}
			}
		}

		/// <summary>
		/// Hover and delete handlers for an Element_MatFoundation; the label lists its Label and
		/// four sizes, each scaled by 100.
		/// </summary>
		private sealed class MatFoundationHoverHandlers
		{
			public FAB2015ENTEGREFORM Owner;

			public string tagGuid;

			/// <summary>
			/// The mat foundation whose Label, H, AmpatmanX, AmpatmanY and soketHeight fill the
			/// label.
			/// </summary>
			public Element_MatFoundation elm;

			public ModelUIElement3D model;

			public Material oldfrontm;

			public Material oldbackm;

			public Func<Border, bool> TagBorderFilter;

			internal void ShowLabelOnMouseMove(object sender, MouseEventArgs e)
			{
				Border border = Owner.MainCanvas.Children.Cast<UIElement>().Where(HandlerCache.HandlerSource.MatFoundationChildFilter).Cast<Border>()
					.FirstOrDefault(TagBorderFilter ?? (TagBorderFilter = MatchesMatFoundationBorderTag));
				if (border == null)
				{
					Owner.MainCanvas.Children.Add(border = new Border
					{
						Tag = tagGuid
					});
					border.MouseMove += HandlerCache.HandlerSource.MatFoundationBorderMouseMove;
					border.PreviewMouseMove += HandlerCache.HandlerSource.MatFoundationBorderPreviewMouseMove;
					border.Child = new TextBlock();
					Owner.StyleHoverBorder(border);
				}
				TextBlock textBlock = border.Child as TextBlock;
				if (textBlock != null)
				{
					// Lines are Label, H, AmpatmanX, AmpatmanY and soketHeight in that order; an H
					// of 0.5 shows as 50.
					textBlock.Text = elm.Label + Environment.NewLine + (elm.H * 100.0).ToString() + Environment.NewLine + (elm.AmpatmanX * 100.0).ToString() + Environment.NewLine + (elm.AmpatmanY * 100.0).ToString() + Environment.NewLine + (elm.soketHeight * 100.0).ToString() + Environment.NewLine;
				}
				GeometryModel3D geometryModel3D = model.Model as GeometryModel3D;
				if (geometryModel3D != null)
				{
					if (oldfrontm == null && oldbackm == null)
					{
						oldfrontm = geometryModel3D.Material;
						oldbackm = geometryModel3D.BackMaterial;
					}
					// Same red highlight on both faces as the other elements use.
					geometryModel3D.Material = (geometryModel3D.BackMaterial = MaterialHelper.CreateMaterial(Brushes.Red, 100.0, 255));
				}
			}

			internal bool MatchesMatFoundationBorderTag(Border i)
			{
				return tagGuid.Equals(i.Tag);
			}

			internal void PlaceBorderOnPreviewMove(object sender, MouseEventArgs e)
			{
				Border border = null;
				foreach (object child in Owner.MainCanvas.Children)
				{
					if (child is Border && tagGuid.Equals((child as Border).Tag))
					{
						border = (child as Border);
						break;
					}
				}
				if (border != null)
				{
					border.Visibility = Visibility.Visible;
					System.Windows.Point position = e.GetPosition(Owner.MainCanvas);
					Canvas.SetLeft(border, position.X - border.ActualWidth - 10.0);
					Canvas.SetTop(border, position.Y - border.ActualHeight - 10.0);
				}
			}

			internal void HideBorderRestoreMaterial(object sender, MouseEventArgs args)
			{
				Border border = null;

				foreach (object child in Owner.MainCanvas.Children)
				{
					if (child is Border && tagGuid.Equals((child as Border).Tag))
					{
						border = (child as Border);
						break;
					}
				}
				if (border != null)
				{
					border.Visibility = Visibility.Hidden;

					GeometryModel3D geometryModel3D = model.Model as GeometryModel3D;

					if (geometryModel3D != null)
					{
						geometryModel3D.Material = oldfrontm;

						geometryModel3D.BackMaterial = oldbackm;
						oldfrontm = null;
						oldbackm = null;
					}
				}
			}

			/// <summary>
			/// In delete mode calls removeElementMatTemel, then records history and refreshes the
			/// tree view and UI.
			/// </summary>
			internal void DeleteElementOnClick(object sender, MouseButtonEventArgs args)
			{
				if (ProjectGlobal.elementDeleteMode)
				{
					Owner.removeElementMatTemel(elm);

					Owner.updateHistoryForward();
					Owner.fillTreeView();
					Owner.UpdateUi();
				}
			}
		}

		/// <summary>
		/// Hover and delete handlers for an Element_BirlesikTemelY, matching the X variant: label
		/// text is the Label alone.
		/// </summary>
		private sealed class BirlesikTemelYHoverHandlers
		{
			public FAB2015ENTEGREFORM Owner;

			public string tagGuid;

			public Element_BirlesikTemelY elm;

			public ModelUIElement3D model;

			public Material oldfrontm;

			public Material oldbackm;

			public Func<Border, bool> TagBorderFilter;

			internal void ShowLabelOnMouseMove(object sender, MouseEventArgs e)
			{
				Border border = Owner.MainCanvas.Children.Cast<UIElement>().Where(HandlerCache.HandlerSource.BirlesikTemelYChildFilter).Cast<Border>()
					.FirstOrDefault(TagBorderFilter ?? (TagBorderFilter = MatchesBirlesikYBorderTag));
				if (border == null)
				{
					Owner.MainCanvas.Children.Add(border = new Border
					{
						Tag = tagGuid
					});
					border.MouseMove += HandlerCache.HandlerSource.BirlesikTemelYBorderMouseMove;
					border.PreviewMouseMove += HandlerCache.HandlerSource.BirlesikTemelYBorderPreviewMouseMove;
					border.Child = new TextBlock();
					Owner.StyleHoverBorder(border);
				}
				TextBlock textBlock = border.Child as TextBlock;
				if (textBlock != null)
				{
					// Only the element's Label is shown.
					textBlock.Text = elm.Label;
				}
				GeometryModel3D geometryModel3D = model.Model as GeometryModel3D;
				if (geometryModel3D != null)
				{
					if (oldfrontm == null && oldbackm == null)
					{
						oldfrontm = geometryModel3D.Material;
						oldbackm = geometryModel3D.BackMaterial;
					}
					geometryModel3D.Material = (geometryModel3D.BackMaterial = MaterialHelper.CreateMaterial(Brushes.Red, 100.0, 255));
				}
			}

			internal bool MatchesBirlesikYBorderTag(Border i)
			{
				return tagGuid.Equals(i.Tag);
			}

			internal void PlaceBorderOnPreviewMove(object sender, MouseEventArgs e)
			{
				Border border = null;
				foreach (object child in Owner.MainCanvas.Children)
				{
					if (child is Border && tagGuid.Equals((child as Border).Tag))
					{
						border = (child as Border);
						break;
					}
				}
				if (border != null)
				{
					border.Visibility = Visibility.Visible;
					System.Windows.Point position = e.GetPosition(Owner.MainCanvas);
					Canvas.SetLeft(border, position.X - border.ActualWidth - 10.0);
					Canvas.SetTop(border, position.Y - border.ActualHeight - 10.0);
				}
			}

			internal void HideBorderRestoreMaterial(object sender, MouseEventArgs args)
			{
				Border border = null;

				foreach (object child in Owner.MainCanvas.Children)
				{
					if (child is Border && tagGuid.Equals((child as Border).Tag))
					{
						border = (child as Border);
						break;
					}
				}
				if (border != null)
				{
					border.Visibility = Visibility.Hidden;

					GeometryModel3D geometryModel3D = model.Model as GeometryModel3D;

					if (geometryModel3D != null)
					{
						geometryModel3D.Material = oldfrontm;
						geometryModel3D.BackMaterial = oldbackm;
						oldfrontm = null;
						oldbackm = null;
					}
				}
			}

			/// <summary>
			/// Unlike the mat and strip variants, the tree view is not refilled after this
			/// deletion.
			/// </summary>
			internal void DeleteElementOnClick(object sender, MouseButtonEventArgs args)
			{
				// In delete mode the element is removed, history is recorded and the UI is refreshed.
				if (ProjectGlobal.elementDeleteMode)
				{
					Owner.removeElementBirlesikTemelY(elm);

					Owner.updateHistoryForward();

					Owner.UpdateUi();
				}
			}
		}

		private sealed partial class AxisClickHandler
		{
			/// <summary>
			/// Handlers for a 3D axis model: they highlight the model and place a Border, but have
			/// no element and no delete handler.
			/// </summary>
			public FAB2015ENTEGREFORM Owner;

			public string tagGuid;

			public ModelUIElement3D model;

			public Material oldfrontm;

			public Material oldbackm;

			public TextVisual3D txt;

			public Func<Border, bool> TagBorderFilter;

			/// <summary>
			/// Creates the tagged Border with an empty TextBlock and never sets its text, so the
			/// Border carries only the form's hover styling.
			/// </summary>
			internal void ShowMarkerOnMouseMove(object sender, MouseEventArgs e)
			{
				Border border = Owner.MainCanvas.Children.Cast<UIElement>().Where(HandlerCache.HandlerSource.AxisChildFilter).Cast<Border>()
					.FirstOrDefault(TagBorderFilter ?? (TagBorderFilter = MatchesTextBorderTag));
				if (border == null)
				{
					Owner.MainCanvas.Children.Add(border = new Border
					{
						Tag = tagGuid
					});
					border.MouseMove += HandlerCache.HandlerSource.AxisBorderMouseMove;
					border.PreviewMouseMove += HandlerCache.HandlerSource.AxisBorderPreviewMouseMove;
					border.Child = new TextBlock();
					Owner.StyleHoverBorder(border);
				}
				// Saves and replaces the axis model's materials the same way the foundation
				// handlers do.
				GeometryModel3D geometryModel3D = model.Model as GeometryModel3D;
				if (geometryModel3D != null)
				{
					if (oldfrontm == null && oldbackm == null)
					{
						oldfrontm = geometryModel3D.Material;
						oldbackm = geometryModel3D.BackMaterial;
					}
					geometryModel3D.Material = (geometryModel3D.BackMaterial = MaterialHelper.CreateMaterial(Brushes.Red, 100.0, 255));
				}
			}

			internal bool MatchesTextBorderTag(Border i)
			{
				return tagGuid.Equals(i.Tag);
			}

			/// <summary>
			/// Moves the axis Border 10 pixels above and left of the pointer, as the other
			/// placement handlers do.
			/// </summary>
			internal void PlaceBorderOnPreviewMove(object sender, MouseEventArgs e)
			{
				Border border = null;
				foreach (object child in Owner.MainCanvas.Children)
				{
					if (child is Border && tagGuid.Equals((child as Border).Tag))
					{
						border = (child as Border);
						break;
					}
				}
				if (border != null)
				{
					border.Visibility = Visibility.Visible;
					System.Windows.Point position = e.GetPosition(Owner.MainCanvas);
					Canvas.SetLeft(border, position.X - border.ActualWidth - 10.0);
					Canvas.SetTop(border, position.Y - border.ActualHeight - 10.0);
				}
			}

			/// <summary>
			/// Hides the axis Border and restores the axis model's saved materials.
			/// </summary>
			internal void HideBorderRestoreMaterial(object sender, MouseEventArgs args)
			{
				Border border = null;

				foreach (object child in Owner.MainCanvas.Children)
				{
					if (child is Border && tagGuid.Equals((child as Border).Tag))
					{
						border = (child as Border);
						break;
					}
				}
				if (border != null)
				{
					border.Visibility = Visibility.Hidden;

					GeometryModel3D geometryModel3D = model.Model as GeometryModel3D;

					if (geometryModel3D != null)
					{
						geometryModel3D.Material = oldfrontm;
						geometryModel3D.BackMaterial = oldbackm;
						oldfrontm = null;
						oldbackm = null;
					}
				}
			}
		}
	}
}

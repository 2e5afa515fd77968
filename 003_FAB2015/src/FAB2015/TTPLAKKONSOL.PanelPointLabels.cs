/*
 * Two nested handler classes give 3D model elements a hover label and a red highlight on the
 * form's MainCanvas. On a mouse move, OnModelMouseMove finds the Border whose Tag equals the
 * handler's tagGuid, or creates and styles one, then fills its text and paints the model red after
 * saving its original front and back materials. ShowLabel and HideLabel return early until that
 * Border exists, so a mouse move must come first. HideLabel collapses the label, puts back the
 * saved materials and clears them, so the next move saves afresh. The panel handler also removes
 * its Element on click while delete mode is on.
 */
using ProjectGlobalTTPLAKKonsol = FAB2015.ProjectGlobal;
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Media3D;
using HelixToolkit.Wpf;

namespace FAB2015
{
	public partial class TTPLAKKONSOL : Syncfusion.Windows.Forms.Tools.RibbonForm
	{
		private sealed partial class PanelHoverHandler
		{
			internal void OnModelMouseMove(object sender, MouseEventArgs e)
			{
				// The MatchesTag delegate is cached in BorderFilter on first use, so later moves
				// reuse it rather than building a new one.
				Border label = Form.MainCanvas.Children.Cast<UIElement>().Where(HandlerCache.Instance.BorderTypeCheck5).Cast<Border>().FirstOrDefault(BorderFilter ?? (BorderFilter = MatchesTag));
				if (label == null)
				{
					// Tagging with tagGuid ties this one label to this handler, so later moves,
					// ShowLabel and HideLabel all find the same Border instead of adding another.
					label = new Border { Tag = tagGuid };
					Form.MainCanvas.Children.Add(label);
					label.MouseMove += HandlerCache.Instance.KeepMouseUnhandled9;
					label.PreviewMouseMove += HandlerCache.Instance.KeepMouseUnhandled10;
					label.Child = new TextBlock();
					Form.StyleHoverLabel(label);
				}
				TextBlock text = label.Child as TextBlock;
				if (text != null)
				{
					// Thickness is multiplied by 100 before formatting, e.g. 0.25 is shown as 25.
					text.Text = string.Concat(Element.name, AppResources.StringTable.zGovT11BYak(441910), (Element.thickness * 100.0).ToString(), AppResources.StringTable.zGovT11BYak(20624));
				}
				GeometryModel3D geometry = model.Model as GeometryModel3D;
				if (geometry != null)
				{
					if (oldfrontm == null && oldbackm == null)
					{
						oldfrontm = geometry.Material;
						oldbackm = geometry.BackMaterial;
					}
					// The original materials are saved only on the first move so HideLabel can
					// restore them; later moves before HideLabel keep the saved values.
					geometry.Material = geometry.BackMaterial = MaterialHelper.CreateMaterial(Brushes.Red, 100.0, 255, true);
				}
			}

			internal bool MatchesTag(Border i)
			{
				return tagGuid.Equals(i.Tag);
			}

			/// <summary>
			/// Sets the label's right and bottom edges 10 units left of and above the pointer. For
			/// a pointer at (300, 200) and an 80×20 label, that gives left 210 and top 170.
			/// </summary>
			internal void ShowLabel(object sender, MouseEventArgs e)
			{
				Border label = null;
				foreach (object child in Form.MainCanvas.Children)
				{
					if (child is Border && tagGuid.Equals((child as Border).Tag))
					{
						label = child as Border;
						break;
					}
				}
				if (label == null)
				{
					return;
				}
				label.Visibility = Visibility.Visible;
				Point position = e.GetPosition(Form.MainCanvas);
				// ActualWidth and ActualHeight are 0 until WPF has laid the label out, so an
				// unmeasured label is placed with its corner at the pointer minus 10.
				Canvas.SetLeft(label, position.X - label.ActualWidth - 10.0);
				Canvas.SetTop(label, position.Y - label.ActualHeight - 10.0);
			}

			internal void HideLabel(object sender, MouseEventArgs args)
			{
				Border label = null;
				foreach (object child in Form.MainCanvas.Children)
				{
					if (child is Border && tagGuid.Equals((child as Border).Tag))
					{
						label = child as Border;
						break;
					}
				}
				if (label == null)
				{
					return;
				}
				label.Visibility = Visibility.Collapsed;
				GeometryModel3D geometry = model.Model as GeometryModel3D;
				// Materials are restored only when some were saved. Setting both back to null lets
				// the next OnModelMouseMove save the current materials again.
				if (geometry != null && (oldfrontm != null || oldbackm != null))
				{
					geometry.Material = oldfrontm;
					geometry.BackMaterial = oldbackm;
					oldfrontm = oldbackm = null;
				}
			}

			/// <summary>
			/// Acts only while elementDeleteMode is set. After removing Element from listPanelY, it
			/// calls updateHistoryForward, fillTreeView and UpdateUi in that order.
			/// </summary>
			internal void DeleteElementOnClick(object sender, MouseButtonEventArgs args)
			{
				if (ProjectGlobalTTPLAKKonsol.elementDeleteMode)
				{
					ProjectGlobalTTPLAKKonsol.listPanelY.Remove(Element);
					Form.updateHistoryForward();
					Form.fillTreeView();
					Form.UpdateUi();
				}
			}
		}

		private sealed partial class PointHoverHandler
		{
			public TTPLAKKONSOL Form;

			public string tagGuid;

			/// <summary>
			/// X, Y and Z are the point's coordinates. They are used both for the node lookup and
			/// for finding the axis labels.
			/// </summary>
			public double X;

			public double Y;

			public double Z;

			public ModelUIElement3D model;

			public Material oldfrontm;

			public Material oldbackm;

			/// <summary>
			/// Holds the MatchesTag delegate, created lazily on the first OnModelMouseMove.
			/// </summary>
			public Func<Border, bool> Filter;

			internal void OnModelMouseMove(object sender, MouseEventArgs e)
			{
				Border label = Form.MainCanvas.Children.Cast<UIElement>().Where(HandlerCache.Instance.BorderTypeCheck6).Cast<Border>().FirstOrDefault(Filter ?? (Filter = MatchesTag));
				if (label == null)
				{
					label = new Border { Tag = tagGuid };
					Form.MainCanvas.Children.Add(label);
					label.MouseMove += HandlerCache.Instance.KeepMouseUnhandled11;
					label.PreviewMouseMove += HandlerCache.Instance.KeepMouseUnhandled12;
					label.Child = new TextBlock();
					Form.StyleHoverLabel(label);
				}
				TextBlock text = label.Child as TextBlock;
				// The node lookup runs on every move, even when the label has no TextBlock child.
				int nodeIndex = ProjectGlobalTTPLAKKonsol.getNodeXYZ(X, Y, Z).Index;
				if (text != null)
				{
					int xIndex = Form.findIndexOfAralıkX(X);
					// When X lies in no X interval, the method returns here. The text keeps its
					// previous contents and the model is not highlighted.
					if (xIndex == -1)
					{
						return;
					}
					string xAxis = Form.AxisLabels[xIndex];
					// Adding 1 turns a not-found index of -1 into 0, which is caught below. A
					// found index of 0 is shown as axis "1".
					int yAxisNumber = 1 + Form.findIndexOfAralıkY(Y);
					if (yAxisNumber == 0)
					{
						return;
					}
					string yAxis = yAxisNumber.ToString();
					text.Text = string.Concat(new string[]
					{
						AppResources.StringTable.zGovT11BYak(441940),
						nodeIndex.ToString(),
						AppResources.StringTable.zGovT11BYak(405684),
						X.ToString(),
						AppResources.StringTable.zGovT11BYak(441968),
						Y.ToString(),
						AppResources.StringTable.zGovT11BYak(441984),
						Z.ToString(),
						AppResources.StringTable.zGovT11BYak(442000),
						xAxis,
						AppResources.StringTable.zGovT11BYak(15236),
						yAxis
					});
				}
				// The highlight works the same way as in the panel handler: originals are saved
				// only when none are held.
				GeometryModel3D geometry = model.Model as GeometryModel3D;
				if (geometry != null)
				{
					if (oldfrontm == null && oldbackm == null)
					{
						oldfrontm = geometry.Material;
						oldbackm = geometry.BackMaterial;
					}
					geometry.Material = geometry.BackMaterial = MaterialHelper.CreateMaterial(Brushes.Red, 100.0, 255, true);
				}
			}

			internal bool MatchesTag(Border i)
			{
				return tagGuid.Equals(i.Tag);
			}

			internal void ShowLabel(object sender, MouseEventArgs e)
			{
				Border label = null;
				foreach (object child in Form.MainCanvas.Children)
				{
					if (child is Border && tagGuid.Equals((child as Border).Tag))
					{
						label = child as Border;
						break;
					}
				}
				if (label == null)
				{
					return;
				}
				label.Visibility = Visibility.Visible;
				Point position = e.GetPosition(Form.MainCanvas);
				Canvas.SetLeft(label, position.X - label.ActualWidth - 10.0);
				Canvas.SetTop(label, position.Y - label.ActualHeight - 10.0);
			}

			/// <summary>
			/// Mirrors the panel handler's HideLabel. It collapses this point's label and restores
			/// any saved materials.
			/// </summary>
			internal void HideLabel(object sender, MouseEventArgs args)
			{
				Border label = null;
				foreach (object child in Form.MainCanvas.Children)
				{
					if (child is Border && tagGuid.Equals((child as Border).Tag))
					{
						label = child as Border;
						break;
					}
				}
				if (label == null)
				{
					return;
				}
				label.Visibility = Visibility.Collapsed;
				GeometryModel3D geometry = model.Model as GeometryModel3D;
				if (geometry != null && (oldfrontm != null || oldbackm != null))
				{
					geometry.Material = oldfrontm;
					geometry.BackMaterial = oldbackm;
					oldfrontm = oldbackm = null;
				}
			}
		}
	}
}

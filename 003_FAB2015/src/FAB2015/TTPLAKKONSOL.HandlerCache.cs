/*
 * Provides nested helpers for the TTPLAKKONSOL partial class: a cache of reusable delegates, a log
 * writer, and hover helpers for elements shown in a WPF 3D finite element view. HandlerCache keeps
 * one shared instance of small methods: type tests, coordinate readers, length and sign checks,
 * and mouse handlers that leave events unhandled. Callers wrap these methods in delegates on first
 * use and store them in its static fields, so later uses get the same delegate back. LogWriter
 * holds an owner form and a message and writes a timestamped line to the owner's analysis log, its
 * progress bar and a project-wide notes list. InternalForcesHighlighter and ElementHighlighter
 * each hold an owner, a tag string, an element, a 3D model and two saved materials. The former
 * finds or creates a tagged Border on the owner's canvas, asks the owner for the element's
 * internal forces diagram, and records the model's current materials.
 */
using ProjectGlobalTTPLAKKonsol = FAB2015.ProjectGlobal;
using System;
using System.Drawing;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Media3D;
using BriefFiniteElementNet;



using BriefFiniteElementNet.Common;
using BriefFiniteElementNet.CustomLinkerLibrary2015;
using BriefFiniteElementNet.Loads;

using bFSection = BriefFiniteElementNet.Loads.PointLoad;
using bFSectionFaceLoad = BriefFiniteElementNet.Loads.PointLoad;
using BriefFiniteElementNet.Elements;
using BriefFiniteElementNet.CustomLinkerLibrary2015.Elements;
using BriefFiniteElementNet.SectionHelpers;
using Clipboard = System.Windows.Clipboard;

namespace FAB2015 {
    public partial class TTPLAKKONSOL {

        [Serializable]
        private sealed class HandlerCache {
            /// <summary>
            /// Single instance whose methods back every cached delegate below; callers read it as
            /// HandlerCache.Instance and never construct their own.
            /// </summary>
            public static readonly HandlerCache Instance = new HandlerCache();
            /// <summary>
            /// Cached delegates start out null; a caller fills one with the pattern "Field ??
            /// (Field = Instance.Method)", so the delegate is built once and the same object is
            /// returned on every later call.
            /// </summary>
            public static Func<Cls_GuseSection, double> SectionValueSelector1;
            public static Func<Cls_GuseSection, double> SectionValueSelector2;
            public static Func<Cls_GuseSection, double> SectionValueSelector3;
            /// <summary>
            /// Null filters for node sequences, bound to NodeNotNullCheck1 and NodeNotNullCheck2.
            /// </summary>
            public static Func<BriefFiniteElementNet.Node, bool> NodeNotNullFilter1;
            public static Func<BriefFiniteElementNet.Node, bool> NodeNotNullFilter2;
            /// <summary>
            /// Filters and handlers come in numbered groups: a Border type test, then a MouseMove
            /// and a PreviewMouseMove handler, and in some groups an empty button handler.
            /// BorderFilter1 and the first two mouse handlers are the ones wired up by
            /// InternalForcesHighlighter.
            /// </summary>
            public static Func<UIElement, bool> BorderFilter1;
            public static MouseEventHandler BorderMouseHandler1;
            public static MouseEventHandler BorderMouseHandler2;
            public static Func<UIElement, bool> BorderFilter2;
            public static MouseEventHandler BorderMouseHandler3;
            public static MouseEventHandler BorderMouseHandler4;
            public static Func<UIElement, bool> BorderFilter3;
            public static MouseEventHandler BorderMouseHandler5;
            public static MouseEventHandler BorderMouseHandler6;
            public static Func<UIElement, bool> BorderFilter4;
            public static MouseEventHandler BorderMouseHandler7;
            public static MouseEventHandler BorderMouseHandler8;
            public static Func<UIElement, bool> BorderFilter5;
            public static MouseEventHandler BorderMouseHandler9;
            public static MouseEventHandler BorderMouseHandler10;
            public static Func<UIElement, bool> BorderFilter6;
            public static MouseEventHandler BorderMouseHandler11;
            public static MouseEventHandler BorderMouseHandler12;
            public static Func<UIElement, bool> BorderFilter7;
            public static MouseEventHandler BorderMouseHandler13;
            public static MouseEventHandler BorderMouseHandler14;
            public static Func<UIElement, bool> BorderFilter8;
            public static MouseEventHandler BorderMouseHandler15;
            public static MouseEventHandler BorderMouseHandler16;
            /// <summary>
            /// Button handlers bind to the EmptyButtonHandler methods, which do nothing.
            /// </summary>
            public static MouseButtonEventHandler BorderButtonHandler1;
            public static Func<UIElement, bool> BorderFilter9;
            public static MouseEventHandler BorderMouseHandler17;
            public static MouseEventHandler BorderMouseHandler18;
            public static Func<UIElement, bool> BorderFilter10;
            public static MouseEventHandler BorderMouseHandler19;
            public static MouseEventHandler BorderMouseHandler20;
            public static Func<UIElement, bool> BorderFilter11;
            public static MouseEventHandler BorderMouseHandler21;
            public static MouseEventHandler BorderMouseHandler22;
            public static Func<UIElement, bool> BorderFilter12;
            public static MouseEventHandler BorderMouseHandler23;
            public static MouseEventHandler BorderMouseHandler24;
            public static Func<UIElement, bool> BorderFilter13;
            public static MouseEventHandler BorderMouseHandler25;
            public static MouseEventHandler BorderMouseHandler26;
            public static Func<UIElement, bool> BorderFilter14;
            public static MouseEventHandler BorderMouseHandler27;
            public static MouseEventHandler BorderMouseHandler28;
            public static Func<UIElement, bool> BorderFilter15;
            public static MouseEventHandler BorderMouseHandler29;
            public static MouseEventHandler BorderMouseHandler30;
            public static Func<UIElement, bool> BorderFilter16;
            public static MouseEventHandler BorderMouseHandler31;
            public static MouseEventHandler BorderMouseHandler32;
            public static Func<UIElement, bool> BorderFilter17;
            public static MouseEventHandler BorderMouseHandler33;
            public static MouseEventHandler BorderMouseHandler34;
            public static Func<UIElement, bool> BorderFilter18;
            public static MouseEventHandler BorderMouseHandler35;
            public static MouseEventHandler BorderMouseHandler36;
            public static Func<UIElement, bool> BorderFilter19;
            public static MouseEventHandler BorderMouseHandler37;
            public static MouseEventHandler BorderMouseHandler38;
            public static Func<UIElement, bool> BorderFilter20;
            public static MouseEventHandler BorderMouseHandler39;
            public static MouseEventHandler BorderMouseHandler40;
            public static Func<UIElement, bool> BorderFilter21;
            public static MouseEventHandler BorderMouseHandler41;
            public static MouseEventHandler BorderMouseHandler42;
            public static Func<UIElement, bool> BorderFilter22;
            public static MouseEventHandler BorderMouseHandler43;
            public static MouseEventHandler BorderMouseHandler44;
            public static MouseButtonEventHandler BorderButtonHandler2;
            public static Func<UIElement, bool> BorderFilter23;
            public static MouseEventHandler BorderMouseHandler45;
            public static MouseEventHandler BorderMouseHandler46;
            public static MouseButtonEventHandler BorderButtonHandler3;
            public static Func<UIElement, bool> BorderFilter24;
            public static MouseEventHandler BorderMouseHandler47;
            public static MouseEventHandler BorderMouseHandler48;
            public static Func<UIElement, bool> BorderFilter25;
            public static MouseEventHandler BorderMouseHandler49;
            public static MouseEventHandler BorderMouseHandler50;
            public static Func<UIElement, bool> BorderFilter26;
            public static MouseEventHandler BorderMouseHandler51;
            public static MouseEventHandler BorderMouseHandler52;
            public static MouseButtonEventHandler BorderButtonHandler4;
            public static Func<UIElement, bool> BorderFilter27;
            public static MouseEventHandler BorderMouseHandler53;
            public static MouseEventHandler BorderMouseHandler54;
            public static MouseButtonEventHandler BorderButtonHandler5;
            /// <summary>
            /// Coordinate pipeline delegates: a node-to-location selector, X, Y and Z readers in
            /// pairs, a non-zero filter and element length selectors, in two parallel sets.
            /// </summary>
            public static Func<BriefFiniteElementNet.Node, BriefFiniteElementNet.Point> NodeLocationSelector1;
            public static Func<BriefFiniteElementNet.Point, double> PointCoordinateSelector1;
            public static Func<BriefFiniteElementNet.Point, double> PointCoordinateSelector2;
            public static Func<BriefFiniteElementNet.Point, double> PointCoordinateSelector3;
            public static Func<BriefFiniteElementNet.Point, double> PointCoordinateSelector4;
            public static Func<BriefFiniteElementNet.Point, double> PointCoordinateSelector5;
            public static Func<BriefFiniteElementNet.Point, double> PointCoordinateSelector6;
            /// <summary>
            /// Bound to NonZeroCheck1; passes any value other than zero, so both 0.0 and -0.0 are
            /// rejected and NaN passes.
            /// </summary>
            public static Func<double, bool> NonZeroFilter1;
            /// <summary>
            /// Bound to ElementLengthCalc1, which measures the straight distance from the first
            /// node to the last node.
            /// </summary>
            public static Func<BriefFiniteElementNet.Element, double> ElementLengthSelector1;
            public static Func<BriefFiniteElementNet.Node, BriefFiniteElementNet.Point> NodeLocationSelector2;
            public static Func<BriefFiniteElementNet.Point, double> PointCoordinateSelector7;
            public static Func<BriefFiniteElementNet.Point, double> PointCoordinateSelector8;
            public static Func<BriefFiniteElementNet.Point, double> PointCoordinateSelector9;
            public static Func<BriefFiniteElementNet.Point, double> PointCoordinateSelector10;
            public static Func<BriefFiniteElementNet.Point, double> PointCoordinateSelector11;
            public static Func<BriefFiniteElementNet.Point, double> PointCoordinateSelector12;
            public static Func<double, bool> NonZeroFilter2;
            public static Func<BriefFiniteElementNet.Element, double> ElementLengthSelector2;
            public static Func<BriefFiniteElementNet.Element, double> ElementLengthSelector3;
            /// <summary>
            /// Bound to PositiveCheck; only strictly positive values pass.
            /// </summary>
            public static Func<double, bool> PositiveFilter;

            /// <summary>
            /// Three identical readers of the same section member; each one backs its own selector
            /// field (SectionValueSelector1 to 3).
            /// </summary>
            internal double SectionValueReader1(Cls_GuseSection o) => o.v;
            internal double SectionValueReader2(Cls_GuseSection o) => o.v;
            internal double SectionValueReader3(Cls_GuseSection o) => o.v;
            /// <summary>
            /// Returns false only for a null reference, so a Where over nodes with this predicate
            /// drops null entries and keeps every real node.
            /// </summary>
            internal bool NodeNotNullCheck1(BriefFiniteElementNet.Node i) => i != null;
            internal bool NodeNotNullCheck2(BriefFiniteElementNet.Node i) => i != null;
            /// <summary>
            /// The "is" test is false for null as well as for any non-Border element, so Where(...)
            /// followed by Cast&lt;Border&gt;() cannot throw on the cast.
            /// </summary>
            internal bool BorderTypeCheck1(UIElement i) => i is Border;
            /// <summary>
            /// Resets Handled to false so the mouse event goes on along its route. Because
            /// PreviewMouseMove is paired with MouseMove, keeping the preview unhandled also keeps
            /// the bubbling MouseMove from arriving already handled.
            /// </summary>
            internal void KeepMouseUnhandled1(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled2(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal bool BorderTypeCheck2(UIElement i) => i is Border;
            internal void KeepMouseUnhandled3(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled4(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal bool BorderTypeCheck3(UIElement i) => i is Border;
            internal void KeepMouseUnhandled5(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled6(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal bool BorderTypeCheck4(UIElement i) => i is Border;
            internal void KeepMouseUnhandled7(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled8(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal bool BorderTypeCheck5(UIElement i) => i is Border;
            internal void KeepMouseUnhandled9(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled10(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal bool BorderTypeCheck6(UIElement i) => i is Border;
            internal void KeepMouseUnhandled11(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled12(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal bool BorderTypeCheck7(UIElement i) => i is Border;
            internal void KeepMouseUnhandled13(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled14(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal bool BorderTypeCheck8(UIElement i) => i is Border;
            internal void KeepMouseUnhandled15(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled16(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            /// <summary>
            /// Intentionally empty; subscribing it adds a button handler that has no effect on the
            /// event.
            /// </summary>
            internal void EmptyButtonHandler1(object sender, MouseButtonEventArgs args) {
            }
            internal bool BorderTypeCheck9(UIElement i) => i is Border;
            internal void KeepMouseUnhandled17(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled18(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal bool BorderTypeCheck10(UIElement i) => i is Border;
            internal void KeepMouseUnhandled19(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled20(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal bool BorderTypeCheck11(UIElement i) => i is Border;
            internal void KeepMouseUnhandled21(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled22(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal bool BorderTypeCheck12(UIElement i) => i is Border;
            internal void KeepMouseUnhandled23(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled24(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal bool BorderTypeCheck13(UIElement i) => i is Border;
            internal void KeepMouseUnhandled25(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled26(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal bool BorderTypeCheck14(UIElement i) => i is Border;
            internal void KeepMouseUnhandled27(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled28(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal bool BorderTypeCheck15(UIElement i) => i is Border;
            internal void KeepMouseUnhandled29(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled30(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal bool BorderTypeCheck16(UIElement i) => i is Border;
            internal void KeepMouseUnhandled31(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled32(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal bool BorderTypeCheck17(UIElement i) => i is Border;
            internal void KeepMouseUnhandled33(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled34(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal bool BorderTypeCheck18(UIElement i) => i is Border;
            internal void KeepMouseUnhandled35(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled36(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal bool BorderTypeCheck19(UIElement i) => i is Border;
            internal void KeepMouseUnhandled37(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled38(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal bool BorderTypeCheck20(UIElement i) => i is Border;
            internal void KeepMouseUnhandled39(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled40(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal bool BorderTypeCheck21(UIElement i) => i is Border;
            internal void KeepMouseUnhandled41(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled42(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal bool BorderTypeCheck22(UIElement i) => i is Border;
            internal void KeepMouseUnhandled43(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled44(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void EmptyButtonHandler2(object sender, MouseButtonEventArgs args) {
            }
            internal bool BorderTypeCheck23(UIElement i) => i is Border;
            internal void KeepMouseUnhandled45(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled46(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void EmptyButtonHandler3(object sender, MouseButtonEventArgs args) {
            }
            internal bool BorderTypeCheck24(UIElement i) => i is Border;
            internal void KeepMouseUnhandled47(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled48(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal bool BorderTypeCheck25(UIElement i) => i is Border;
            internal void KeepMouseUnhandled49(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled50(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal bool BorderTypeCheck26(UIElement i) => i is Border;
            internal void KeepMouseUnhandled51(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled52(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void EmptyButtonHandler4(object sender, MouseButtonEventArgs args) {
            }
            internal bool BorderTypeCheck27(UIElement i) => i is Border;
            internal void KeepMouseUnhandled53(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void KeepMouseUnhandled54(object o, MouseEventArgs args) {
                args.Handled = false;
            }
            internal void EmptyButtonHandler5(object sender, MouseButtonEventArgs args) {
            }
            /// <summary>
            /// Reads a node's position; later selectors take the X, Y or Z coordinate from it.
            /// </summary>
            internal BriefFiniteElementNet.Point NodeLocationReader(BriefFiniteElementNet.Node i) => i.Location;
            /// <summary>
            /// The readers come in duplicate pairs (X, X, Y, Y, Z, Z), one per selector field, and
            /// they all return the raw coordinate without any transformation.
            /// </summary>
            internal double PointCoordinateReader1(BriefFiniteElementNet.Point i) => i.X;
            internal double PointCoordinateReader2(BriefFiniteElementNet.Point i) => i.X;
            internal double PointCoordinateReader3(BriefFiniteElementNet.Point i) => i.Y;
            internal double PointCoordinateReader4(BriefFiniteElementNet.Point i) => i.Y;
            internal double PointCoordinateReader5(BriefFiniteElementNet.Point i) => i.Z;
            internal double PointCoordinateReader6(BriefFiniteElementNet.Point i) => i.Z;
            /// <summary>
            /// Compares with exact equality, so tiny values such as 1e-12 count as non-zero.
            /// </summary>
            internal bool NonZeroCheck1(double i) => i != 0d;
            /// <summary>
            /// Subtracts the last node's location from the first node's and takes the vector
            /// length. Example: nodes at (0,0,0) and (3,4,0) give 5. Intermediate nodes are
            /// ignored, a single node gives 0, and an empty node list throws on Nodes[0].
            /// </summary>
            internal double ElementLengthCalc1(BriefFiniteElementNet.Element i) => (i.Nodes[0].Location - i.Nodes.Last().Location).Length;
            internal BriefFiniteElementNet.Point NodeLocationReader2(BriefFiniteElementNet.Node i) => i.Location;
            internal double PointCoordinateReader7(BriefFiniteElementNet.Point i) => i.X;
            internal double PointCoordinateReader8(BriefFiniteElementNet.Point i) => i.X;
            internal double PointCoordinateReader9(BriefFiniteElementNet.Point i) => i.Y;
            internal double PointCoordinateReader10(BriefFiniteElementNet.Point i) => i.Y;
            internal double PointCoordinateReader11(BriefFiniteElementNet.Point i) => i.Z;
            internal double PointCoordinateReader12(BriefFiniteElementNet.Point i) => i.Z;
            internal bool NonZeroCheck2(double i) => i != 0d;
            /// <summary>
            /// Same first-to-last distance as ElementLengthCalc1; it backs the second selector set.
            /// </summary>
            internal double ElementLengthCalc2(BriefFiniteElementNet.Element i) => (i.Nodes[0].Location - i.Nodes.Last().Location).Length;
            /// <summary>
            /// Hands the length calculation to Extensions.GetElementLength instead of using the
            /// first-to-last node distance.
            /// </summary>
            internal double ElementLengthFromExtension(BriefFiniteElementNet.Element i) => Extensions.GetElementLength(i);
            /// <summary>
            /// Rejects zero, negative values and NaN, because NaN &gt; 0 is false.
            /// </summary>
            internal bool PositiveCheck(double i) => i > 0d;
        }

        /// <summary>
        /// Carries the owning form and the message for one log entry; WriteLog reads both.
        /// </summary>
        private sealed class LogWriter {
            /// <summary>
            /// Must be set before WriteLog runs, because every output step goes through the owner's
            /// controls.
            /// </summary>
            public TTPLAKKONSOL Owner;
            public string text;

            /// <summary>
            /// Writes one entry to three places: the log list box, the progress bar (one step) and
            /// the project notes list. The timestamp is computed once, so the list box and the
            /// notes list show the same time.
            /// </summary>
            internal void WriteLog() {
                // When this string table check returns true, the method returns before any output,
                // so nothing is added to the log, the bar or the notes.
                if (AppResources.StringTable.T0JvTHAdiZy(14844)) return;
                // The date format string comes from the string table, not from a literal.
                string time = DateTime.Now.ToString(AppResources.StringTable.zGovT11BYak(441856));
                // The entry is the timestamp, a separator from the string table, then the message.
                Owner.analysisLog.listBox1.Items.Add(time + AppResources.StringTable.zGovT11BYak(143150) + text);
                // Scrolls so the newest entry is the top visible line. The item was just added, so
                // Count is at least 1 and the index is never negative.
                Owner.analysisLog.listBox1.TopIndex = Owner.analysisLog.listBox1.Items.Count - 1;
                // Forces an immediate repaint, so the new line shows up even while the calling
                // code keeps the UI thread busy.
                Owner.analysisLog.Refresh();
                // Each logged line advances the progress bar by one step, so the number of
                // WriteLog calls sets how far the bar moves.
                Owner.progressBar.PerformStep();
                // Adds the same text as the list box line to the project-wide notes list.
                ProjectGlobalTTPLAKKonsol.analizNotları.Add(time + AppResources.StringTable.zGovT11BYak(143150) + text);
            }
        }

        /// <summary>
        /// Holds the data for one element's hover behaviour: the owner form, the tag that
        /// identifies its label Border, the element, its 3D model and the model's saved front and
        /// back materials.
        /// </summary>
        private sealed class InternalForcesHighlighter {
            public TTPLAKKONSOL Owner;
            public string tagGuid;
            public BriefFiniteElementNet.Element elm;
            public ModelUIElement3D model;
            public Material oldfrontm;
            public Material oldbackm;
            /// <summary>
            /// Starts null and is set to MatchesTag on the first lookup; later calls reuse the same
            /// delegate.
            /// </summary>
            public Func<Border, bool> TagMatchFilter;

            /// <summary>
            /// Runs as a mouse event handler: it finds or creates this element's label Border, asks
            /// the owner to draw the element's internal forces diagram, then records the model's
            /// current materials.
            /// </summary>
            internal void ShowForcesOnClick(object sender, MouseEventArgs e) {
                // Note the opposite sense to LogWriter: here the method returns when the string
                // table check is false.
                if (!AppResources.StringTable.T0JvTHAdiZy(14848)) return;

                // Filters the canvas children down to Borders using the shared cached filter, then
                // takes the first one whose Tag equals tagGuid. At most one match is used even if
                // several Borders carry the same tag.
                Border border = Owner.MainCanvas.Children.Cast<UIElement>()
                    .Where(HandlerCache.BorderFilter1 ?? (HandlerCache.BorderFilter1 = HandlerCache.Instance.BorderTypeCheck1))
                    .Cast<Border>()
                    .FirstOrDefault(TagMatchFilter ?? (TagMatchFilter = MatchesTag));
                // The Border is created only when none exists yet. Later calls find it by its tag,
                // so handlers are not attached twice and the label is not added twice.
                if (border == null) {
                    // The tag must be set before the Border is added, because MatchesTag finds it
                    // on later calls by this value.
                    border = new Border { Tag = tagGuid };
                    Owner.MainCanvas.Children.Add(border);
                    // The cached handlers clear Handled on both the tunnelling and the bubbling
                    // move events, so mouse moves over the label still reach the elements below it
                    // on the route.
                    border.MouseMove += HandlerCache.BorderMouseHandler1 ?? (HandlerCache.BorderMouseHandler1 = HandlerCache.Instance.KeepMouseUnhandled1);
                    border.PreviewMouseMove += HandlerCache.BorderMouseHandler2 ?? (HandlerCache.BorderMouseHandler2 = HandlerCache.Instance.KeepMouseUnhandled2);
                    // The new Border always gets a TextBlock child, so the check below is always
                    // true for a Border created by this call.
                    border.Child = new TextBlock();
                    // Styling is left to the owner; it runs after the child is set, so it sees the
                    // finished label.
                    Owner.StyleHoverLabel(border);
                }
                // A Border found by tag only gets the diagram if its child is still a TextBlock;
                // Borders with any other child are skipped.
                if (border.Child is TextBlock) {
                    Owner.showInternalForcesDiagram(elm.Label);
                }
                // Only GeometryModel3D carries Material and BackMaterial. For other model types,
                // or a null Model, the fields keep whatever they held before.
                GeometryModel3D geometry = model.Model as GeometryModel3D;
                if (geometry != null) {
                    // These fields are overwritten on every call where the model is a
                    // GeometryModel3D, so they always hold the materials seen at the latest call.
                    oldfrontm = geometry.Material;
                    oldbackm = geometry.BackMaterial;
                }
            }

            /// <summary>
            /// string.Equals(object) returns false when the Tag is null or is not a string, and
            /// calling it throws if tagGuid itself is null.
            /// </summary>
            internal bool MatchesTag(Border i) => tagGuid.Equals(i.Tag);
        }

        private sealed partial class ElementHighlighter {
            /// <summary>
            /// Holds the same kind of data as InternalForcesHighlighter: an owner, a tag string, an
            /// element, a model and two saved materials.
            /// </summary>
            public TTPLAKKONSOL Owner;
            public string tagGuid;
            public BriefFiniteElementNet.Element Element;
            public ModelUIElement3D model;
            public Material oldfrontm;
            public Material oldbackm;
            /// <summary>
            /// Per-instance predicate over Borders. Like TagMatchFilter in
            /// InternalForcesHighlighter, it is null until something assigns it.
            /// </summary>
            public Func<Border, bool> BorderFilter;
        }
    }
}

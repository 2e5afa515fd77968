/*
 * Supplies localized text through static read-only properties. Each getter turns a fixed integer
 * into a resource name with AppResources.StringTable.Get, then asks ResourceManager for that name
 * in resourceCulture. Nothing is cached at this level, so every read repeats both lookups and
 * reflects whatever resourceCulture holds at that moment. ResourceManager and resourceCulture are
 * the only shared state these getters touch, and none of them writes to it. Callers just read a
 * property; the only requirement is that those two members are usable when a getter runs.
 */
namespace App.Localization {
    internal partial class ReportTexts {

        /// <summary>
        /// The resource name comes from the integer argument, not from the property name. Renaming
        /// this property only affects the code that reads it, while changing the integer changes
        /// which text is fetched. Trace for a read: 287036 goes to StringTable.Get, and the string
        /// it returns is the name handed to GetString together with resourceCulture.
        /// </summary>
        internal static string BDKIRISI_Text2 {
            get {
                // ResourceManager.GetString falls back through parent cultures to the neutral
                // resources when resourceCulture has no entry for the name. It returns null when
                // no culture has it, and it uses the current UI culture when resourceCulture is
                // null. Callers that concatenate, trim or measure the result should allow for
                // null.
                return ResourceManager.GetString(AppResources.StringTable.Get(287036), resourceCulture);
            }
        }
        
        /// <summary>
        /// This getter has no backing field. Reading it twice in a loop therefore runs two table
        /// lookups and two resource lookups. A caller that fills many rows with the same text can
        /// read it once into a local and reuse that.
        /// </summary>
        internal static string BDKIRISI_Text3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287068), resourceCulture);
            }
        }
        
        /// <summary>
        /// Text4 differs from Text3 only in its argument, 287100 against 287068. Copying a getter
        /// to add an entry means changing that integer too. If the integer is left unchanged, both
        /// properties return the same text.
        /// </summary>
        internal static string BDKIRISI_Text4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287100), resourceCulture);
            }
        }
        
        internal static string BDKIRISI_Text5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287132), resourceCulture);
            }
        }
        
        internal static string BDKIRISI_Text6 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287164), resourceCulture);
            }
        }
        
        /// <summary>
        /// Properties are ordered by ordinal comparison of their names, not numerically. That is
        /// why BDKIRISIRIJIT_Text10 through Text19 sit between Text1 and Text2. Find a property by
        /// its full name rather than by its position among its neighbours.
        /// </summary>
        internal static string BDKIRISIRIJIT_Text1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287196), resourceCulture);
            }
        }
        
        /// <summary>
        /// Only 287238 decides what this property returns. The code relies on StringTable.Get
        /// mapping that integer to a name that exists in the resources. The integers of
        /// neighbouring properties have no effect on it.
        /// </summary>
        internal static string BDKIRISIRIJIT_Text10 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287238), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text11 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287282), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text12 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287326), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text13 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287370), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text14 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287414), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text15 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287458), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text16 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287502), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text17 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287546), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text18 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287590), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text19 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287634), resourceCulture);
            }
        }
        
        /// <summary>
        /// In ordinal order Text2 comes after Text19, so it appears here rather than second in the
        /// group. Its argument is 287678, which goes to StringTable.Get and from there, as a name,
        /// to GetString with resourceCulture.
        /// </summary>
        internal static string BDKIRISIRIJIT_Text2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287678), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text20 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287720), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text21 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287764), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text22 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287808), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text23 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287852), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text24 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287896), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text25 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287940), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text26 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(287984), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text27 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(288028), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text28 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(288072), resourceCulture);
            }
        }
        
        /// <summary>
        /// Text3 follows Text28 in the ordinal layout. Text3 through Text9 close the BDKIRISIRIJIT
        /// group, so all twenty-eight numbered texts of this group are present in this file.
        /// </summary>
        internal static string BDKIRISIRIJIT_Text3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(288116), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(288158), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(288200), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text6 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(288242), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text7 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(288284), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text8 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(288326), resourceCulture);
            }
        }
        
        internal static string BDKIRISIRIJIT_Text9 {
            get {
                // This is the last BDKIRISIRIJIT getter. Like the rest, it returns whatever
                // GetString yields for the name built from 288368, including null when no resource
                // of that name exists in any fallback culture.
                return ResourceManager.GetString(AppResources.StringTable.Get(288368), resourceCulture);
            }
        }
        
        /// <summary>
        /// Form-related entries begin here, and their getter shape is unchanged. A form that copies
        /// this value into a label picks up a later change of resourceCulture only when it reads
        /// the property again. Nothing here notifies the form.
        /// </summary>
        internal static string CBuckleForm_label1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(288410), resourceCulture);
            }
        }
        
        /// <summary>
        /// The form title and its label1 are separate entries with separate arguments, 288450 and
        /// 288410. Translating one leaves the other as it was.
        /// </summary>
        internal static string CBuckleForm_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(288450), resourceCulture);
            }
        }
        
        /// <summary>
        /// The checkBox arguments are not in the order of the property names: 205822 here, 205922
        /// for checkBox_akslar and 206328 for checkBox_asiklar. A neighbour's integer gives no hint
        /// of this one's. Check the value passed to StringTable.Get directly when changing an
        /// entry.
        /// </summary>
        internal static string checkBox_3DOlcu {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(205822), resourceCulture);
            }
        }
        
        internal static string checkBox_akslar {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(205922), resourceCulture);
            }
        }
        
        internal static string checkBox_asiklar {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(206328), resourceCulture);
            }
        }
        
        internal static string checkBox_bk {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(206202), resourceCulture);
            }
        }
        
        internal static string checkBox_catipanel {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(205990), resourceCulture);
            }
        }
        
        internal static string checkBox_dosemeler {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(206162), resourceCulture);
            }
        }
        
        internal static string checkBox_fener {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(206030), resourceCulture);
            }
        }
        
        /// <summary>
        /// The identifier contains a non-ASCII letter, which C# accepts. Callers must spell it
        /// exactly. The resource name does not derive from it, so a rename has to be applied at
        /// each use and leaves the fetched text unchanged.
        /// </summary>
        internal static string checkBox_kirişler {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(206402), resourceCulture);
            }
        }
        
        /// <summary>
        /// Capitalisation differs across these names, for example checkBox_Kolonlar next to
        /// checkBox_kureler. C# identifiers are case-sensitive, so callers must match the case
        /// exactly. The ordinal ordering also puts the capitalised names among the lower-case ones,
        /// because the ordering compares with case ignored.
        /// </summary>
        internal static string checkBox_Kolonlar {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(206290), resourceCulture);
            }
        }
        
        internal static string checkBox_kureler {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(205874), resourceCulture);
            }
        }
        
        internal static string checkBox_makaslar {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(206364), resourceCulture);
            }
        }
        
        /// <summary>
        /// The argument 195662 lies outside the range used by the surrounding checkBox getters. The
        /// lookup does not depend on that, because StringTable.Get receives the integer alone.
        /// </summary>
        internal static string checkBox_mutlak {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(195662), resourceCulture);
            }
        }
        
        internal static string checkBox_oluklar {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(206484), resourceCulture);
            }
        }
        
        internal static string checkBox_paneller {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(206062), resourceCulture);
            }
        }
        
        internal static string checkBox_perdeler {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(206520), resourceCulture);
            }
        }
        
        /// <summary>
        /// checkBox_perdetemel and checkBox_perdeler are distinct entries with different arguments,
        /// 288494 and 206520. Editing the resource text for one does not alter the other, even
        /// though their names share a prefix.
        /// </summary>
        internal static string checkBox_perdetemel {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(288494), resourceCulture);
            }
        }
        
        internal static string checkBox_sundurmalar {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(206440), resourceCulture);
            }
        }
        
        internal static string checkBox_temeller {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(206252), resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last checkBox entry. If a caller assigns the result straight into a
        /// control's text, a missing resource yields null rather than an exception from this
        /// getter.
        /// </summary>
        internal static string checkBox_Vincler {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(206126), resourceCulture);
            }
        }
        
        /// <summary>
        /// Despite its name, this getter checks no decimal value. Its only work is the two lookups.
        /// Any validation that displays this text happens wherever the property is read.
        /// </summary>
        internal static string CheckDecimal_Text1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(288536), resourceCulture);
            }
        }
        
        internal static string CheckDecimal_Text2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(288576), resourceCulture);
            }
        }
        
        /// <summary>
        /// The four CQuadMatDiyagram labels each use their own argument: 288616, 288666, 288716 and
        /// 288766. Translating one label touches only that resource entry. The getters share
        /// nothing but ResourceManager and resourceCulture.
        /// </summary>
        internal static string CQuadMatDiyagram_label1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(288616), resourceCulture);
            }
        }
        
        internal static string CQuadMatDiyagram_label2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(288666), resourceCulture);
            }
        }
        
        internal static string CQuadMatDiyagram_label3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(288716), resourceCulture);
            }
        }
        
        internal static string CQuadMatDiyagram_label4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(288766), resourceCulture);
            }
        }
        
        /// <summary>
        /// Each property reads resourceCulture on its own at call time. If resourceCulture changes
        /// between reading this form title and reading its labels, the texts can come back in
        /// different cultures.
        /// </summary>
        internal static string CQuadMatDiyagram_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(288816), resourceCulture);
            }
        }
        
        /// <summary>
        /// The X and Y diagram groups mirror each other in their property names but not in their
        /// arguments: 288870 here against 289098 for CQuadTemelsDiagramY_label1. They therefore
        /// resolve to separate resource entries that can be translated independently.
        /// </summary>
        internal static string CQuadTemelsDiagramX_label1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(288870), resourceCulture);
            }
        }
        
        internal static string CQuadTemelsDiagramX_label2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(288926), resourceCulture);
            }
        }
        
        internal static string CQuadTemelsDiagramX_label3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(288982), resourceCulture);
            }
        }
        
        /// <summary>
        /// The X form title uses 289038 and the Y form title below uses 289266. Giving both forms
        /// the same caption requires the two resource entries to hold the same text; the code does
        /// not link them.
        /// </summary>
        internal static string CQuadTemelsDiagramX_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(289038), resourceCulture);
            }
        }
        
        internal static string CQuadTemelsDiagramY_label1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(289098), resourceCulture);
            }
        }
        
        internal static string CQuadTemelsDiagramY_label2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(289154), resourceCulture);
            }
        }
        
        internal static string CQuadTemelsDiagramY_label3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(289210), resourceCulture);
            }
        }
        
        internal static string CQuadTemelsDiagramY_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(289266), resourceCulture);
            }
        }
        
        /// <summary>
        /// CSeritTemelX has Text1 through Text44 in this file, arranged ordinally. With so many
        /// getters of identical shape, an integer mistyped in one compiles without complaint. At
        /// run time it returns another entry's text, or null. Compare each argument with its
        /// intended entry when editing.
        /// </summary>
        internal static string CSeritTemelX_Text1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(289326), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text10 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(289366), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text11 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(289408), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text12 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(289450), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text13 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(289492), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text14 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(289534), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text15 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(289576), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text16 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(289618), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text17 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(289660), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text18 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(289702), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text19 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(289744), resourceCulture);
            }
        }
        
        /// <summary>
        /// In ordinal order Text2 comes after Text19. Its argument is 289786, and Text20, with
        /// 289826, follows it.
        /// </summary>
        internal static string CSeritTemelX_Text2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(289786), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text20 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(289826), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text21 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(289868), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text22 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(289910), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text23 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(289952), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text24 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(289994), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text25 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290036), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text26 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290078), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text27 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290120), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text28 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290162), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text29 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290204), resourceCulture);
            }
        }
        
        /// <summary>
        /// Text3 sits between Text29 and Text30 for the same ordinal reason. Its argument, 290246,
        /// is what reaches StringTable.Get.
        /// </summary>
        internal static string CSeritTemelX_Text3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290246), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text30 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290286), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text31 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290328), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text32 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290370), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text33 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290412), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text34 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290454), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text35 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290496), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text36 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290538), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text37 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290580), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text38 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290622), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text39 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290664), resourceCulture);
            }
        }
        
        /// <summary>
        /// Text4 follows Text39 in ordinal order and uses 290706. Its value comes only from that
        /// integer and the current resourceCulture.
        /// </summary>
        internal static string CSeritTemelX_Text4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290706), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text40 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290746), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text41 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290788), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text42 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290830), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text43 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290872), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text44 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290914), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290956), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text6 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(290996), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text7 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(291036), resourceCulture);
            }
        }
        
        internal static string CSeritTemelX_Text8 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(291076), resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last CSeritTemelX getter. Like its siblings, it is read-only and has no
        /// fallback text of its own. Any default must come from the resource fallback chain inside
        /// GetString.
        /// </summary>
        internal static string CSeritTemelX_Text9 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(291116), resourceCulture);
            }
        }

        
        /// <summary>
        /// This is the text for a column header, looked up by name in the same way. The getter sets
        /// no header itself; the caller decides where the string is used. A null result reaches the
        /// caller unchanged.
        /// </summary>
        internal static string Deplasmanlar_Column3_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(291156), resourceCulture);
            }
        }
        
        internal static string Deplasmanlar_label1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(291222), resourceCulture);
            }
        }
        
        /// <summary>
        /// Despite the "this" suffix, this is a plain static string property with no instance
        /// involved. Reading it needs no Deplasmanlar object, only the shared ResourceManager and
        /// resourceCulture.
        /// </summary>
        internal static string Deplasmanlar_this {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(291264), resourceCulture);
            }
        }

        
        /// <summary>
        /// The two DesignAsik column headers use 291302 and 291364. Each column's caption can
        /// change in the resources without touching this code.
        /// </summary>
        internal static string DesignAsik_Column1_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(291302), resourceCulture);
            }
        }
        
        internal static string DesignAsik_Column2_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(291364), resourceCulture);
            }
        }
        
        /// <summary>
        /// This name ends in HeaderText, so a caller can use it as a grid column header. Like every
        /// getter here, it returns the string as GetString produces it, with no trimming,
        /// formatting or substitution.
        /// </summary>
        internal static string DesignAsik_dataGridViewTextBoxColumn1_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(291426), resourceCulture);
            }
        }
        
        internal static string DesignAsik_dataGridViewTextBoxColumn2_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(291526), resourceCulture);
            }
        }
        
        internal static string DesignAsik_dataGridViewTextBoxColumn3_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(291626), resourceCulture);
            }
        }
        
        /// <summary>
        /// The identifier holds a non-ASCII character and must be matched exactly by callers. The
        /// text it returns depends only on the argument 291726 and resourceCulture.
        /// </summary>
        internal static string DesignAsik_Değeri_HeaderText {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(291726), resourceCulture);
            }
        }
        
        internal static string DesignAsik_label2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(291786), resourceCulture);
            }
        }
        
        internal static string DesignAsik_label4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(291824), resourceCulture);
            }
        }
        
        internal static string DesignAsik_label5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(291862), resourceCulture);
            }
        }
        
        internal static string DesignAsik_label8 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(291900), resourceCulture);
            }
        }
        
        /// <summary>
        /// This is the last property in this file. It follows the same rule as the rest: the
        /// integer passed to StringTable.Get must map to an existing resource name, or the result
        /// is null.
        /// </summary>
        internal static string DesignAsik_label9 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(291938), resourceCulture);
            }
        }
    }
}

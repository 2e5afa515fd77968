/*
 * Exposes read-only static string properties that each fetch one localized text through the
 * ResourceManager member, and do nothing besides that lookup. Every getter first turns a fixed
 * integer into a resource key by calling AppResources.StringTable.Get. It then hands that key,
 * together with the shared resourceCulture member, to ResourceManager.GetString and returns the
 * result. Nothing is cached, so every read repeats both calls, and any change made to
 * resourceCulture elsewhere in the partial class shows up in the next read of any property. The
 * property names only serve callers as accessors; the integer passed to StringTable.Get alone
 * decides which entry is read.
 */
namespace App.Localization {
    internal partial class ReportTexts {
        /// <summary>
        /// Reading this property traces the shape every getter here shares: StringTable.Get(176790)
        /// yields the key, GetString resolves that key for resourceCulture, and the string comes
        /// straight back. Only a getter is declared, so callers cannot assign text through the
        /// property; the returned text changes only through the resources or the culture value.
        /// </summary>
        internal static string toolStripButton59 {
            get {
                // C# evaluates arguments left to right, so StringTable.Get(176790) runs before
                // resourceCulture is read and before GetString is entered. If Get throws,
                // GetString is never called and the exception reaches whoever read
                // toolStripButton59.
                return ResourceManager.GetString(AppResources.StringTable.Get(176790), resourceCulture);
            }
        }
        internal static string toolStripButton60 {
            get {
                // Whatever GetString yields, including a null or an exception it raises, reaches
                // the caller unchanged, since none of these getters checks or catches anything.
                // Code that reads toolStripButton60 or any sibling must handle those outcomes
                // itself.
                return ResourceManager.GetString(AppResources.StringTable.Get(176932), resourceCulture);
            }
        }
        internal static string toolStripButton61 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(177070), resourceCulture);
            }
        }
        internal static string toolStripButton62 {
            get {
                // The integer, not the property name, picks the entry. Renaming toolStripButton62
                // leaves its text unchanged and only breaks callers that use the old name, while
                // editing 177708 points the property at a different key.
                return ResourceManager.GetString(AppResources.StringTable.Get(177708), resourceCulture);
            }
        }
        internal static string toolStripButton63 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(177880), resourceCulture);
            }
        }
        internal static string toolStripButton64 {
            get {
                // Each access calls out afresh. Reading toolStripButton64 several times in a row
                // repeats both the StringTable.Get call and the GetString call every time, so a
                // caller that needs the same text often can keep the returned string in a local
                // variable.
                return ResourceManager.GetString(AppResources.StringTable.Get(177998), resourceCulture);
            }
        }
        internal static string toolStripButton65 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(178118), resourceCulture);
            }
        }
        internal static string toolStripButton66 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(178236), resourceCulture);
            }
        }
        internal static string toolStripButton67 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(178386), resourceCulture);
            }
        }
        internal static string toolStripButton68 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(178528), resourceCulture);
            }
        }
        internal static string toolStripButton69 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(178678), resourceCulture);
            }
        }
        /// <summary>
        /// toolStripButton7 sits between 69 and 70 because the members follow the ordinal order of
        /// their names rather than numeric order, and "7" sorts after "69". Its integer 182718 is
        /// also out of step with its neighbours, which shows that position in the file and the
        /// lookup number are independent.
        /// </summary>
        internal static string toolStripButton7 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(182718), resourceCulture);
            }
        }
        internal static string toolStripButton70 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(178880), resourceCulture);
            }
        }
        internal static string toolStripButton71 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(179088), resourceCulture);
            }
        }
        internal static string toolStripButton72 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(179226), resourceCulture);
            }
        }
        internal static string toolStripButton73 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(179348), resourceCulture);
            }
        }
        internal static string toolStripButton74 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(179528), resourceCulture);
            }
        }
        internal static string toolStripButton75 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(179684), resourceCulture);
            }
        }
        /// <summary>
        /// toolStripButton76 passes 177158, lower than the values its neighbours 75 and 77 use.
        /// Nothing in these getters requires the integers to rise with the names, so a property can
        /// carry any key number without the file being reordered.
        /// </summary>
        internal static string toolStripButton76 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(177158), resourceCulture);
            }
        }
        internal static string toolStripButton77 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(179870), resourceCulture);
            }
        }
        internal static string toolStripButton78 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(180282), resourceCulture);
            }
        }
        internal static string toolStripButton79 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(180446), resourceCulture);
            }
        }
        /// <summary>
        /// toolStripButton8 comes after toolStripButton79 and before toolStripButton80 for the same
        /// ordinal-name reason as toolStripButton7. Its integer, 103982, lies far below those
        /// around it.
        /// </summary>
        internal static string toolStripButton8 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(103982), resourceCulture);
            }
        }
        internal static string toolStripButton80 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(180688), resourceCulture);
            }
        }
        internal static string toolStripButton81 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(180820), resourceCulture);
            }
        }
        internal static string toolStripButton82 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(181020), resourceCulture);
            }
        }
        internal static string toolStripButton83 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(181178), resourceCulture);
            }
        }
        internal static string toolStripButton84 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(181334), resourceCulture);
            }
        }
        internal static string toolStripButton85 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(184142), resourceCulture);
            }
        }
        internal static string toolStripButton86 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(183862), resourceCulture);
            }
        }
        internal static string toolStripButton87 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(183998), resourceCulture);
            }
        }
        internal static string toolStripButton88 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(183730), resourceCulture);
            }
        }
        internal static string toolStripButton89 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(183596), resourceCulture);
            }
        }
        internal static string toolStripButton90 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(174386), resourceCulture);
            }
        }
        internal static string toolStripButton91 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(106058), resourceCulture);
            }
        }
        /// <summary>
        /// Within this file no two properties pass the same integer, so each one reads its own key.
        /// If a new property reused an integer already listed here, both would return the same
        /// text.
        /// </summary>
        internal static string toolStripButton92 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(184372), resourceCulture);
            }
        }
        internal static string toolStripButton93 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(184498), resourceCulture);
            }
        }
        internal static string toolStripButton94 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(184720), resourceCulture);
            }
        }
        internal static string toolStripButton95 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(185994), resourceCulture);
            }
        }
        internal static string toolStripButton96 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(184954), resourceCulture);
            }
        }
        internal static string toolStripButton97 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(185110), resourceCulture);
            }
        }
        /// <summary>
        /// This is the last entry of the toolStripButton run. The next group starts with
        /// toolStripEx10 because the ordinal sort places "toolStripButton" before "toolStripEx".
        /// </summary>
        internal static string toolStripButton99 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(186148), resourceCulture);
            }
        }
        /// <summary>
        /// The toolStripEx group uses the same two-call lookup. toolStripEx10 comes before
        /// toolStripEx100 because in ordinal order a name that is a prefix of a longer one sorts
        /// first.
        /// </summary>
        internal static string toolStripEx10 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(170202), resourceCulture);
            }
        }
        internal static string toolStripEx100 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(180160), resourceCulture);
            }
        }
        internal static string toolStripEx101 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(180558), resourceCulture);
            }
        }
        internal static string toolStripEx102 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(180900), resourceCulture);
            }
        }
        internal static string toolStripEx103 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(183460), resourceCulture);
            }
        }
        internal static string toolStripEx104 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(184228), resourceCulture);
            }
        }
        internal static string toolStripEx105 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(184582), resourceCulture);
            }
        }
        internal static string toolStripEx106 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(184822), resourceCulture);
            }
        }
        internal static string toolStripEx107 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(185208), resourceCulture);
            }
        }
        internal static string toolStripEx108 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(105378), resourceCulture);
            }
        }
        internal static string toolStripEx109 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(181412), resourceCulture);
            }
        }
        /// <summary>
        /// toolStripEx11 follows toolStripEx109 and precedes toolStripEx110. Comparing character by
        /// character, "11" and "109" first differ at the third character, where "0" sorts before
        /// the end of the shorter name only in the longer one's favour, so 10x names come first.
        /// </summary>
        internal static string toolStripEx11 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(170354), resourceCulture);
            }
        }
        internal static string toolStripEx110 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(103268), resourceCulture);
            }
        }
        internal static string toolStripEx111 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(175030), resourceCulture);
            }
        }
        internal static string toolStripEx112 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(113014), resourceCulture);
            }
        }
        internal static string toolStripEx113 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(113446), resourceCulture);
            }
        }
        internal static string toolStripEx115 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(105542), resourceCulture);
            }
        }
        internal static string toolStripEx119 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(186032), resourceCulture);
            }
        }
        /// <summary>
        /// toolStripEx12 lands after toolStripEx119 and before toolStripEx120. A maintainer adding
        /// a property in the matching ordinal slot keeps this file's ordering intact, though the
        /// compiler does not require it.
        /// </summary>
        internal static string toolStripEx12 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(104048), resourceCulture);
            }
        }
        internal static string toolStripEx120 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(185862), resourceCulture);
            }
        }
        internal static string toolStripEx124 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(100518), resourceCulture);
            }
        }
        internal static string toolStripEx126 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(100666), resourceCulture);
            }
        }
        internal static string toolStripEx127 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(100790), resourceCulture);
            }
        }
        internal static string toolStripEx128 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(100942), resourceCulture);
            }
        }
        internal static string toolStripEx129 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(168298), resourceCulture);
            }
        }
        internal static string toolStripEx13 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(170504), resourceCulture);
            }
        }
        internal static string toolStripEx130 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(101108), resourceCulture);
            }
        }
        internal static string toolStripEx131 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(168442), resourceCulture);
            }
        }
        internal static string toolStripEx14 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(170708), resourceCulture);
            }
        }
        internal static string toolStripEx15 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(101276), resourceCulture);
            }
        }
        internal static string toolStripEx16 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(170956), resourceCulture);
            }
        }
        internal static string toolStripEx17 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(104218), resourceCulture);
            }
        }
        internal static string toolStripEx18 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(172996), resourceCulture);
            }
        }
        internal static string toolStripEx19 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(102332), resourceCulture);
            }
        }
        internal static string toolStripEx21 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(101696), resourceCulture);
            }
        }
        internal static string toolStripEx23 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(171608), resourceCulture);
            }
        }
        /// <summary>
        /// toolStripEx3 follows toolStripEx23 because "3" sorts after "2" at the first differing
        /// character, whatever digits come later. toolStripEx4 through toolStripEx7 and then the 75
        /// to 79 run follow in the same way.
        /// </summary>
        internal static string toolStripEx3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(123502), resourceCulture);
            }
        }
        internal static string toolStripEx4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(103496), resourceCulture);
            }
        }
        internal static string toolStripEx5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(169344), resourceCulture);
            }
        }
        internal static string toolStripEx6 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(105720), resourceCulture);
            }
        }
        internal static string toolStripEx7 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(169764), resourceCulture);
            }
        }
        internal static string toolStripEx75 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(102502), resourceCulture);
            }
        }
        internal static string toolStripEx76 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(102764), resourceCulture);
            }
        }
        internal static string toolStripEx77 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(174448), resourceCulture);
            }
        }
        internal static string toolStripEx78 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(103094), resourceCulture);
            }
        }
        internal static string toolStripEx79 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(171916), resourceCulture);
            }
        }
        /// <summary>
        /// toolStripEx8 falls between toolStripEx79 and toolStripEx80, and toolStripEx9 below falls
        /// between 89 and 90, each placed by its leading digit.
        /// </summary>
        internal static string toolStripEx8 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(169910), resourceCulture);
            }
        }
        internal static string toolStripEx80 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(183158), resourceCulture);
            }
        }
        internal static string toolStripEx82 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(182350), resourceCulture);
            }
        }
        internal static string toolStripEx83 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(103904), resourceCulture);
            }
        }
        internal static string toolStripEx85 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(168566), resourceCulture);
            }
        }
        internal static string toolStripEx86 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(175330), resourceCulture);
            }
        }
        internal static string toolStripEx87 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(175986), resourceCulture);
            }
        }
        internal static string toolStripEx88 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(168684), resourceCulture);
            }
        }
        internal static string toolStripEx89 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(168806), resourceCulture);
            }
        }
        internal static string toolStripEx9 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(170054), resourceCulture);
            }
        }
        internal static string toolStripEx90 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(176386), resourceCulture);
            }
        }
        internal static string toolStripEx91 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(176654), resourceCulture);
            }
        }
        internal static string toolStripEx92 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(177628), resourceCulture);
            }
        }
        internal static string toolStripEx93 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(177776), resourceCulture);
            }
        }
        internal static string toolStripEx94 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(178156), resourceCulture);
            }
        }
        internal static string toolStripEx95 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(178306), resourceCulture);
            }
        }
        internal static string toolStripEx96 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(178788), resourceCulture);
            }
        }
        internal static string toolStripEx97 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(178960), resourceCulture);
            }
        }
        internal static string toolStripEx98 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(179422), resourceCulture);
            }
        }
        internal static string toolStripEx99 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(179764), resourceCulture);
            }
        }
        /// <summary>
        /// The toolStripLabel properties use exactly the same lookup as the button and Ex
        /// properties. The code makes no distinction by the kind of control a name suggests, so the
        /// prefix of a property name has no effect on the result.
        /// </summary>
        internal static string toolStripLabel2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(183282), resourceCulture);
            }
        }
        internal static string toolStripLabel3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(183392), resourceCulture);
            }
        }
        internal static string toolStripLabel4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(103188), resourceCulture);
            }
        }
        internal static string toolStripLabel5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(102926), resourceCulture);
            }
        }
        internal static string toolStripLabel6 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(102182), resourceCulture);
            }
        }
        /// <summary>
        /// toolStripTabItem10 opens this group and toolStripTabItem11 follows it. Both sort ahead
        /// of toolStripTabItem13_Dosya and toolStripTabItem2_Tanımla by ordinal comparison of the
        /// characters after "toolStripTabItem".
        /// </summary>
        internal static string toolStripTabItem10 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(183088), resourceCulture);
            }
        }
        internal static string toolStripTabItem11 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(190758), resourceCulture);
            }
        }
        /// <summary>
        /// The _Dosya suffix is simply part of the identifier and plays no part in the lookup; only
        /// 333444 does. Callers must use the full name, suffix included, to reach this property.
        /// </summary>
        internal static string toolStripTabItem13_Dosya {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(333444), resourceCulture);
            }
        }
        internal static string toolStripTabItem15 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(333496), resourceCulture);
            }
        }
        internal static string toolStripTabItem16 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(181832), resourceCulture);
            }
        }
        /// <summary>
        /// This identifier contains a non-ASCII letter, which C# accepts in identifiers. Every
        /// caller has to spell it with that exact character, or the reference will not compile.
        /// </summary>
        internal static string toolStripTabItem2_Tanımla {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(333536), resourceCulture);
            }
        }
        internal static string toolStripTabItem3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(103430), resourceCulture);
            }
        }
        internal static string toolStripTabItem4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(101440), resourceCulture);
            }
        }
        internal static string toolStripTabItem5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(171552), resourceCulture);
            }
        }
        internal static string toolStripTabItem6 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(333590), resourceCulture);
            }
        }
        internal static string toolStripTabItem7 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(102652), resourceCulture);
            }
        }
        internal static string toolStripTabItem8 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(177544), resourceCulture);
            }
        }
        internal static string toolStripTabItem9 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(182284), resourceCulture);
            }
        }
        /// <summary>
        /// The six TTPlak2_Text properties share only a name prefix. Each has its own integer and
        /// its own independent lookup, so reading one never triggers or affects a lookup for
        /// another.
        /// </summary>
        internal static string TTPlak2_Text1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(333628), resourceCulture);
            }
        }
        internal static string TTPlak2_Text2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(333658), resourceCulture);
            }
        }
        internal static string TTPlak2_Text3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(333688), resourceCulture);
            }
        }
        internal static string TTPlak2_Text4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(333718), resourceCulture);
            }
        }
        internal static string TTPlak2_Text5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(333748), resourceCulture);
            }
        }
        internal static string TTPlak2_Text6 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(333778), resourceCulture);
            }
        }
        /// <summary>
        /// ViewDepremKuvvetleri_Mainform does not follow the toolStrip naming, yet it runs the
        /// identical getter body. Its name therefore says nothing about how the text is fetched.
        /// </summary>
        internal static string ViewDepremKuvvetleri_Mainform {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(333808), resourceCulture);
            }
        }
        /// <summary>
        /// This is the final property of this part. ReportTexts is partial, so any new property
        /// name must be unique across every part of the class, or compilation fails. A new property
        /// copies this getter shape with its own integer.
        /// </summary>
        internal static string VincKiris2_Text1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.Get(333870), resourceCulture);
            }
        }
    }
}

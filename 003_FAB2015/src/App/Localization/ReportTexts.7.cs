/*
 * Provides localized report text as static, read-only properties that fetch the text again on
 * every read. Each getter first asks AppResources.StringTable for a resource key using a fixed
 * integer. It then passes that key and the class's shared resourceCulture to
 * ResourceManager.GetString and returns the answer unchanged. Nothing is cached, checked or caught
 * here, so the text follows whatever resourceCulture holds at the moment of the read. The integers
 * rise strictly from top to bottom in declaration order, and the declarations are sorted by name
 * as text rather than by numeric suffix.
 */
namespace App.Localization
{
    internal partial class ReportTexts {

        /// <summary>
        /// Reading this property runs StringTable.GetString(333906) and looks up the returned key
        /// in ResourceManager under resourceCulture. The property name never reaches the lookup, so
        /// renaming the property leaves the returned text unchanged, while changing the integer
        /// selects a different key.
        /// </summary>
        internal static string VincKiris2_Text2 {
            get {
                // The two calls must run in this order because the resource key is not known until
                // StringTable returns it. No null or empty check sits between them, so whatever
                // comes back is used as the key as it is.
                return ResourceManager.GetString(AppResources.StringTable.GetString(333906), resourceCulture);
            }
        }

        /// <summary>
        /// The getter reads resourceCulture at call time. If that field changes between two reads
        /// of VincKiris2_Text3, the two reads can return different strings, so the value is not
        /// fixed when the class loads.
        /// </summary>
        internal static string VincKiris2_Text3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(333942), resourceCulture);
            }
        }

        /// <summary>
        /// The VincKiris2 accessors differ only in their integers, here 333978. If two properties
        /// were given the same integer they would return the same text, since nothing else in the
        /// getter varies.
        /// </summary>
        internal static string VincKiris2_Text4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(333978), resourceCulture);
            }
        }

        /// <summary>
        /// The getter keeps no state of its own, so every read repeats both lookups. Code that
        /// reads VincKiris2_Text5 many times in a loop can hold the result in a local variable
        /// instead.
        /// </summary>
        internal static string VincKiris2_Text5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334014), resourceCulture);
            }
        }

        /// <summary>
        /// This is the last accessor with the VincKiris2_ prefix. Its integer 334050 is followed by
        /// 334086 on LocalizedText1, so the rising sequence continues across the change of prefix.
        /// </summary>
        internal static string VincKiris2_Text6 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334050), resourceCulture);
            }
        }

        /// <summary>
        /// Worked trace: reading LocalizedText1 evaluates StringTable.GetString(334086), passes
        /// that string and resourceCulture to ResourceManager.GetString, and returns that call's
        /// answer straight to the caller.
        /// </summary>
        internal static string LocalizedText1 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334086), resourceCulture);
            }
        }

        /// <summary>
        /// LocalizedText10 is declared right after LocalizedText1 and before LocalizedText100
        /// because the members are ordered as strings, character by character. Its integer 334096
        /// still follows 334086, so the numbers track declaration order, not the suffix.
        /// </summary>
        internal static string LocalizedText10 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334096), resourceCulture);
            }
        }

        /// <summary>
        /// Ordinal ordering puts this three-digit suffix before LocalizedText11. Reading it uses
        /// 334108, the next value after LocalizedText10's 334096.
        /// </summary>
        internal static string LocalizedText100 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334108), resourceCulture);
            }
        }

        /// <summary>
        /// Like every accessor here, this property is static and get-only. Callers cannot assign
        /// text through it, and they read it without any instance, as ReportTexts.LocalizedText101.
        /// </summary>
        internal static string LocalizedText101 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334122), resourceCulture);
            }
        }

        internal static string LocalizedText102 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334136), resourceCulture);
            }
        }

        /// <summary>
        /// No try or catch surrounds the two calls. An exception from StringTable.GetString(334150)
        /// or from ResourceManager.GetString therefore reaches whatever code reads
        /// LocalizedText103.
        /// </summary>
        internal static string LocalizedText103 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334150), resourceCulture);
            }
        }

        internal static string LocalizedText104 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334164), resourceCulture);
            }
        }

        /// <summary>
        /// Marking the property internal limits reading LocalizedText105 to this assembly and to
        /// any assembly it grants access to. The text itself comes from the key that 334178
        /// selects.
        /// </summary>
        internal static string LocalizedText105 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334178), resourceCulture);
            }
        }

        internal static string LocalizedText106 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334192), resourceCulture);
            }
        }

        /// <summary>
        /// LocalizedText107 is a property, not a static readonly field, so it is evaluated on each
        /// read instead of capturing one string when the type initializes. That is what lets later
        /// culture changes show through.
        /// </summary>
        internal static string LocalizedText107 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334206), resourceCulture);
            }
        }

        internal static string LocalizedText108 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334220), resourceCulture);
            }
        }

        /// <summary>
        /// LocalizedText109 closes the run from 100 to 109. The next declaration is LocalizedText11
        /// with 334248, because "11" sorts after "10" followed by any further digit.
        /// </summary>
        internal static string LocalizedText109 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334234), resourceCulture);
            }
        }

        /// <summary>
        /// Trace for LocalizedText11: StringTable.GetString(334248) supplies the key, and
        /// ResourceManager.GetString resolves it for resourceCulture. The string is returned with
        /// no trimming, formatting or fallback applied in this getter.
        /// </summary>
        internal static string LocalizedText11 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334248), resourceCulture);
            }
        }

        /// <summary>
        /// Sorting as text puts LocalizedText110 right after LocalizedText11, because a name that
        /// is a prefix of a longer one comes first. Its integer 334260 keeps the ascending sequence
        /// intact.
        /// </summary>
        internal static string LocalizedText110 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334260), resourceCulture);
            }
        }

        internal static string LocalizedText111 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334274), resourceCulture);
            }
        }

        internal static string LocalizedText112 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334288), resourceCulture);
            }
        }

        /// <summary>
        /// The getter builds no string itself. Any placeholders the stored text may contain are
        /// left for the caller to fill.
        /// </summary>
        internal static string LocalizedText113 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334302), resourceCulture);
            }
        }

        internal static string LocalizedText114 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334316), resourceCulture);
            }
        }

        /// <summary>
        /// Returning the result in a single expression means a missing entry is not replaced by a
        /// default. Whatever ResourceManager.GetString yields for the key from 334330, null
        /// included, reaches the caller.
        /// </summary>
        internal static string LocalizedText115 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334330), resourceCulture);
            }
        }

        internal static string LocalizedText116 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334344), resourceCulture);
            }
        }

        /// <summary>
        /// Each read of LocalizedText117 costs two lookups: first StringTable.GetString(334358),
        /// then the resource lookup. This getter stores neither result.
        /// </summary>
        internal static string LocalizedText117 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334358), resourceCulture);
            }
        }

        internal static string LocalizedText118 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334372), resourceCulture);
            }
        }

        /// <summary>
        /// The integer 334386 is the only detail that distinguishes this getter from its
        /// neighbours. Pointing it at another table entry changes the text that every caller of
        /// LocalizedText119 receives.
        /// </summary>
        internal static string LocalizedText119 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334386), resourceCulture);
            }
        }

        /// <summary>
        /// Under ordinal ordering, LocalizedText12 sits after LocalizedText119 and before
        /// LocalizedText120. Its integer 334400 lies between those neighbours' 334386 and 334412.
        /// </summary>
        internal static string LocalizedText12 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334400), resourceCulture);
            }
        }

        internal static string LocalizedText120 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334412), resourceCulture);
            }
        }

        internal static string LocalizedText121 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334426), resourceCulture);
            }
        }

        /// <summary>
        /// Trace for LocalizedText122: the constant 334440 goes to StringTable.GetString, and the
        /// key that comes back goes with resourceCulture to ResourceManager.GetString, whose value
        /// becomes the property's value.
        /// </summary>
        internal static string LocalizedText122 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334440), resourceCulture);
            }
        }

        internal static string LocalizedText123 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334454), resourceCulture);
            }
        }

        internal static string LocalizedText124 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334468), resourceCulture);
            }
        }

        /// <summary>
        /// The only input besides the constant 334482 is resourceCulture. Two reads of
        /// LocalizedText125 with the same culture and unchanged resources therefore ask for exactly
        /// the same thing.
        /// </summary>
        internal static string LocalizedText125 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334482), resourceCulture);
            }
        }

        internal static string LocalizedText126 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334496), resourceCulture);
            }
        }

        internal static string LocalizedText127 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334510), resourceCulture);
            }
        }

        internal static string LocalizedText128 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334524), resourceCulture);
            }
        }

        /// <summary>
        /// As a static property, LocalizedText129 adds no field to ReportTexts. The only class
        /// state it reads is ResourceManager and resourceCulture.
        /// </summary>
        internal static string LocalizedText129 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334538), resourceCulture);
            }
        }

        /// <summary>
        /// LocalizedText13 follows LocalizedText129 and precedes LocalizedText130, mirroring the
        /// placement of LocalizedText12. Its integer 334552 falls between 334538 and 334564.
        /// </summary>
        internal static string LocalizedText13 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334552), resourceCulture);
            }
        }

        /// <summary>
        /// LocalizedText130 is the highest suffix among these accessors. After it the ordering
        /// drops back to LocalizedText14, which string order places after every name beginning with
        /// LocalizedText13.
        /// </summary>
        internal static string LocalizedText130 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334564), resourceCulture);
            }
        }

        /// <summary>
        /// From LocalizedText14 through LocalizedText19 the names have two digits and follow one
        /// another in plain numeric order. Their integers run from 334578 to 334638 and rise at
        /// each step.
        /// </summary>
        internal static string LocalizedText14 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334578), resourceCulture);
            }
        }

        internal static string LocalizedText15 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334590), resourceCulture);
            }
        }

        /// <summary>
        /// If resourceCulture names a culture that has no entry for the key, the text returned is
        /// decided by ResourceManager. This getter passes the culture along and adds no fallback of
        /// its own.
        /// </summary>
        internal static string LocalizedText16 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334602), resourceCulture);
            }
        }

        internal static string LocalizedText17 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334614), resourceCulture);
            }
        }

        internal static string LocalizedText18 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334626), resourceCulture);
            }
        }

        internal static string LocalizedText19 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334638), resourceCulture);
            }
        }

        /// <summary>
        /// LocalizedText2 comes after LocalizedText19 because the character '2' sorts after '1'.
        /// Its integer 334650 again follows the previous one, 334638.
        /// </summary>
        internal static string LocalizedText2 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334650), resourceCulture);
            }
        }

        /// <summary>
        /// Trace for LocalizedText20: 334660 is handed to StringTable.GetString, and the returned
        /// key plus resourceCulture go to ResourceManager.GetString, whose result is returned
        /// directly.
        /// </summary>
        internal static string LocalizedText20 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334660), resourceCulture);
            }
        }

        internal static string LocalizedText21 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334672), resourceCulture);
            }
        }

        internal static string LocalizedText22 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334684), resourceCulture);
            }
        }

        internal static string LocalizedText23 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334696), resourceCulture);
            }
        }

        internal static string LocalizedText24 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334708), resourceCulture);
            }
        }

        /// <summary>
        /// The getter accepts no culture argument. A caller that needs LocalizedText25 in a fixed
        /// culture regardless of resourceCulture cannot ask for it through this property.
        /// </summary>
        internal static string LocalizedText25 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334720), resourceCulture);
            }
        }

        internal static string LocalizedText26 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334732), resourceCulture);
            }
        }

        /// <summary>
        /// Any new accessor in this style needs an integer whose StringTable entry is the intended
        /// key. Reusing 334744 would only make another name for LocalizedText27.
        /// </summary>
        internal static string LocalizedText27 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334744), resourceCulture);
            }
        }

        internal static string LocalizedText28 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334756), resourceCulture);
            }
        }

        internal static string LocalizedText29 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334768), resourceCulture);
            }
        }

        /// <summary>
        /// LocalizedText3 follows LocalizedText29 under ordinal order, just as LocalizedText2
        /// followed LocalizedText19. Its integer 334780 continues the rise from 334768.
        /// </summary>
        internal static string LocalizedText3 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334780), resourceCulture);
            }
        }

        internal static string LocalizedText30 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334790), resourceCulture);
            }
        }

        internal static string LocalizedText31 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334802), resourceCulture);
            }
        }

        internal static string LocalizedText32 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334814), resourceCulture);
            }
        }

        internal static string LocalizedText33 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334826), resourceCulture);
            }
        }

        /// <summary>
        /// The return statement is the getter's only statement. The property therefore has no side
        /// effects of its own beyond the two calls it makes.
        /// </summary>
        internal static string LocalizedText34 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334838), resourceCulture);
            }
        }

        internal static string LocalizedText35 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334850), resourceCulture);
            }
        }

        internal static string LocalizedText36 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334862), resourceCulture);
            }
        }

        internal static string LocalizedText37 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334874), resourceCulture);
            }
        }

        internal static string LocalizedText38 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334886), resourceCulture);
            }
        }

        internal static string LocalizedText39 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334898), resourceCulture);
            }
        }

        /// <summary>
        /// LocalizedText4 follows LocalizedText39 because '4' sorts after '3'. Its integer 334910
        /// sits between 334898 and LocalizedText40's 334920.
        /// </summary>
        internal static string LocalizedText4 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334910), resourceCulture);
            }
        }

        /// <summary>
        /// The property name need not match a resource key. When tracing which text LocalizedText40
        /// shows, the key to look for is whatever StringTable.GetString(334920) returns, not the
        /// identifier.
        /// </summary>
        internal static string LocalizedText40 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334920), resourceCulture);
            }
        }

        internal static string LocalizedText41 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334932), resourceCulture);
            }
        }

        internal static string LocalizedText42 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334944), resourceCulture);
            }
        }

        internal static string LocalizedText43 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334956), resourceCulture);
            }
        }

        /// <summary>
        /// Every read of LocalizedText44 performs both calls in full. Binding it in a repeated
        /// report layout means the two lookups run once per use.
        /// </summary>
        internal static string LocalizedText44 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334968), resourceCulture);
            }
        }

        internal static string LocalizedText45 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334980), resourceCulture);
            }
        }

        internal static string LocalizedText46 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(334992), resourceCulture);
            }
        }

        internal static string LocalizedText47 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335004), resourceCulture);
            }
        }

        internal static string LocalizedText48 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335016), resourceCulture);
            }
        }

        internal static string LocalizedText49 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335028), resourceCulture);
            }
        }

        /// <summary>
        /// LocalizedText5 comes after LocalizedText49 and before LocalizedText50 in string order.
        /// Its integer 335040 lies between 335028 and 335050.
        /// </summary>
        internal static string LocalizedText5 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335040), resourceCulture);
            }
        }

        /// <summary>
        /// Trace for LocalizedText50: StringTable.GetString(335050) gives the key, and
        /// ResourceManager.GetString looks it up for the current resourceCulture and returns it.
        /// </summary>
        internal static string LocalizedText50 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335050), resourceCulture);
            }
        }

        internal static string LocalizedText51 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335062), resourceCulture);
            }
        }

        internal static string LocalizedText52 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335074), resourceCulture);
            }
        }

        internal static string LocalizedText53 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335086), resourceCulture);
            }
        }

        /// <summary>
        /// Because the culture is read per call, setting resourceCulture before a report is built
        /// decides which language LocalizedText54 and its neighbours deliver for that build.
        /// </summary>
        internal static string LocalizedText54 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335098), resourceCulture);
            }
        }

        internal static string LocalizedText55 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335110), resourceCulture);
            }
        }

        internal static string LocalizedText56 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335122), resourceCulture);
            }
        }

        internal static string LocalizedText57 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335134), resourceCulture);
            }
        }

        internal static string LocalizedText58 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335146), resourceCulture);
            }
        }

        internal static string LocalizedText59 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335158), resourceCulture);
            }
        }

        /// <summary>
        /// LocalizedText6 follows LocalizedText59 because '6' sorts after '5'. Its integer 335170
        /// continues the strictly rising order after 335158.
        /// </summary>
        internal static string LocalizedText6 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335170), resourceCulture);
            }
        }

        internal static string LocalizedText60 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335180), resourceCulture);
            }
        }

        internal static string LocalizedText61 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335192), resourceCulture);
            }
        }

        internal static string LocalizedText62 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335204), resourceCulture);
            }
        }

        internal static string LocalizedText63 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335216), resourceCulture);
            }
        }

        internal static string LocalizedText64 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335228), resourceCulture);
            }
        }

        /// <summary>
        /// No result is memoized. If the underlying resources or resourceCulture change, the next
        /// read of LocalizedText65 reflects the change without any reset step.
        /// </summary>
        internal static string LocalizedText65 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335240), resourceCulture);
            }
        }

        internal static string LocalizedText66 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335252), resourceCulture);
            }
        }

        internal static string LocalizedText67 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335264), resourceCulture);
            }
        }

        internal static string LocalizedText68 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335276), resourceCulture);
            }
        }

        internal static string LocalizedText69 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335288), resourceCulture);
            }
        }

        /// <summary>
        /// LocalizedText7 follows LocalizedText69 in string order. Its integer 335300 sits between
        /// 335288 and LocalizedText70's 335310.
        /// </summary>
        internal static string LocalizedText7 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335300), resourceCulture);
            }
        }

        internal static string LocalizedText70 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335310), resourceCulture);
            }
        }

        internal static string LocalizedText71 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335322), resourceCulture);
            }
        }

        internal static string LocalizedText72 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335334), resourceCulture);
            }
        }

        internal static string LocalizedText73 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335346), resourceCulture);
            }
        }

        internal static string LocalizedText74 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335358), resourceCulture);
            }
        }

        internal static string LocalizedText75 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335370), resourceCulture);
            }
        }

        /// <summary>
        /// An exception from either lookup for 335382 propagates out of this getter, so a caller
        /// building a report sees the failure at the point where LocalizedText76 is read.
        /// </summary>
        internal static string LocalizedText76 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335382), resourceCulture);
            }
        }

        internal static string LocalizedText77 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335394), resourceCulture);
            }
        }

        internal static string LocalizedText78 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335406), resourceCulture);
            }
        }

        internal static string LocalizedText79 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335418), resourceCulture);
            }
        }

        /// <summary>
        /// LocalizedText8 follows LocalizedText79 because '8' sorts after '7'. Its integer 335430
        /// keeps the rising order before LocalizedText80's 335440.
        /// </summary>
        internal static string LocalizedText8 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335430), resourceCulture);
            }
        }

        internal static string LocalizedText80 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335440), resourceCulture);
            }
        }

        internal static string LocalizedText81 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335452), resourceCulture);
            }
        }

        internal static string LocalizedText82 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335464), resourceCulture);
            }
        }

        internal static string LocalizedText83 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335476), resourceCulture);
            }
        }

        internal static string LocalizedText84 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335488), resourceCulture);
            }
        }

        /// <summary>
        /// Editing the integer 335500 changes only LocalizedText85. Other properties each pass
        /// their own constant, so no other property's text is affected.
        /// </summary>
        internal static string LocalizedText85 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335500), resourceCulture);
            }
        }

        internal static string LocalizedText86 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335512), resourceCulture);
            }
        }

        internal static string LocalizedText87 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335524), resourceCulture);
            }
        }

        internal static string LocalizedText88 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335536), resourceCulture);
            }
        }

        internal static string LocalizedText89 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335548), resourceCulture);
            }
        }

        /// <summary>
        /// LocalizedText9 follows LocalizedText89 and precedes LocalizedText90. Its integer 335560
        /// sits between 335548 and 335570.
        /// </summary>
        internal static string LocalizedText9 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335560), resourceCulture);
            }
        }

        internal static string LocalizedText90 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335570), resourceCulture);
            }
        }

        internal static string LocalizedText91 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335582), resourceCulture);
            }
        }

        internal static string LocalizedText92 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335594), resourceCulture);
            }
        }

        internal static string LocalizedText93 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335606), resourceCulture);
            }
        }

        internal static string LocalizedText94 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335618), resourceCulture);
            }
        }

        /// <summary>
        /// Trace for LocalizedText95: StringTable.GetString(335630) yields the key, and
        /// ResourceManager.GetString with resourceCulture yields the string handed back to the
        /// reader.
        /// </summary>
        internal static string LocalizedText95 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335630), resourceCulture);
            }
        }

        internal static string LocalizedText96 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335642), resourceCulture);
            }
        }

        internal static string LocalizedText97 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335654), resourceCulture);
            }
        }

        internal static string LocalizedText98 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335666), resourceCulture);
            }
        }

        /// <summary>
        /// LocalizedText99 is the final accessor and carries the largest integer, 335678. It ends
        /// the strictly rising sequence that runs through the whole class body.
        /// </summary>
        internal static string LocalizedText99 {
            get {
                return ResourceManager.GetString(AppResources.StringTable.GetString(335678), resourceCulture);
            }
        }
    }
}

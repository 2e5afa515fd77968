namespace App.Localization {
    /// <summary>
    ///   Yerelleştirilmiş dizeleri aramak gibi işlemler için, türü katı şekilde yazılmış bir kaynak sınıfı.
    /// </summary>
    // Bu sınıf, ResGen veya Visual Studio gibi bir araç kullanılarak StronglyTypedResourceBuilder
// sınıfından otomatik olarak oluşturuldu.
// Üye eklemek veya kaldırmak için .ResX dosyanızı düzenleyin, ardından ResGen
// komutunu /str seçeneği ile yeniden çalıştırın veya VS projenizi yeniden oluşturun.
    internal partial class ReportTexts {

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitDD_label3 {
            get {
                // The key string, not the property name, ties this accessor to its .resx entry.
                // The generator turns the dot into an underscore because a dot cannot appear in a
                // C# identifier. Renaming the property leaves the lookup unchanged. Changing the
                // literal still compiles, but the getter then finds no entry and returns null.
                return ResourceManager.GetString("KesitDD.label3", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitDD_label4 {
            get {
                // If resourceCulture is null, GetString uses the thread's CurrentUICulture. It
                // then walks the parent chain down to the neutral resources. For example, a de-DE
                // thread tries de-DE first, then de, then the neutral .resx, and takes the first
                // one holding this key.
                return ResourceManager.GetString("KesitDD.label4", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitDD_Mainform {
            get {
                // Nothing here stores the result, so each read goes back to the ResourceManager.
                // Text read after the UI culture changes comes back in the new language. Text
                // already copied into a control keeps the old language until it is read again.
                return ResourceManager.GetString("KesitDD.Mainform", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitGuse_button2 {
            get {
                // Accessors exist only for keys that were in the .resx when the class was
                // generated. This dialog group has button2 and button3 but no button1 here. A key
                // added to the .resx later is reachable only by name through ResourceManager until
                // the class is regenerated.
                return ResourceManager.GetString("KesitGuse.button2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitGuse_button3 {
            get {
                // Each key is looked up separately. A translation missing in one satellite falls
                // back on its own, so one dialog can mix languages when a satellite is only partly
                // filled.
                return ResourceManager.GetString("KesitGuse.button3", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitGuse_label6 {
            get {
                return ResourceManager.GetString("KesitGuse.label6", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitGuse_Mainform {
            get {
                return ResourceManager.GetString("KesitGuse.Mainform", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitIKiris_button1 {
            get {
                return ResourceManager.GetString("KesitIKiris.button1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitIKiris_button2 {
            get {
                return ResourceManager.GetString("KesitIKiris.button2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitIKiris_label1 {
            get {
                return ResourceManager.GetString("KesitIKiris.label1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitIKiris_label2 {
            get {
                return ResourceManager.GetString("KesitIKiris.label2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitIKiris_label3 {
            get {
                return ResourceManager.GetString("KesitIKiris.label3", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitIKiris_Label4 {
            get {
                // The key uses an upper-case L, unlike the lower-case label keys around it. By
                // default the ResourceManager matches key names case-sensitively, so
                // "KesitIKiris.label4" would not find this entry unless IgnoreCase is set on the
                // manager.
                return ResourceManager.GetString("KesitIKiris.Label4", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitIKiris_label5 {
            get {
                // The label numbers follow the designer's control names, not the order of the
                // captions. Label4 comes before label5 here only because the names sort that way.
                return ResourceManager.GetString("KesitIKiris.label5", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitIKiris_label6 {
            get {
                return ResourceManager.GetString("KesitIKiris.label6", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitIKiris_Mainform {
            get {
                return ResourceManager.GetString("KesitIKiris.Mainform", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitIKiris_tabPage1 {
            get {
                // Tab page captions have their own keys, separate from the dialog caption key.
                // Renaming a tab in one language means editing this entry, not the Mainform entry.
                return ResourceManager.GetString("KesitIKiris.tabPage1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitIKiris_tabPage2 {
            get {
                return ResourceManager.GetString("KesitIKiris.tabPage2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitKKiris_button1 {
            get {
                return ResourceManager.GetString("KesitKKiris.button1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitKKiris_button2 {
            get {
                return ResourceManager.GetString("KesitKKiris.button2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitKKiris_label1 {
            get {
                return ResourceManager.GetString("KesitKKiris.label1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitKKiris_label4 {
            get {
                return ResourceManager.GetString("KesitKKiris.label4", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitKKiris_Mainform {
            get {
                return ResourceManager.GetString("KesitKKiris.Mainform", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitLKiris_button1 {
            get {
                return ResourceManager.GetString("KesitLKiris.button1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitLKiris_button2 {
            get {
                return ResourceManager.GetString("KesitLKiris.button2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitLKiris_label1 {
            get {
                return ResourceManager.GetString("KesitLKiris.label1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitLKiris_label2 {
            get {
                return ResourceManager.GetString("KesitLKiris.label2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitLKiris_label4 {
            get {
                return ResourceManager.GetString("KesitLKiris.label4", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitLKiris_Mainform {
            get {
                return ResourceManager.GetString("KesitLKiris.Mainform", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitMakas_button1 {
            get {
                return ResourceManager.GetString("KesitMakas.button1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitMakas_button2 {
            get {
                return ResourceManager.GetString("KesitMakas.button2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitMakas_button3 {
            get {
                return ResourceManager.GetString("KesitMakas.button3", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitMakas_GroupBox5 {
            get {
                // Capital G in GroupBox5, as with Label4 above. The literal has to match the .resx
                // key exactly, letter case included.
                return ResourceManager.GetString("KesitMakas.GroupBox5", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitMakas_label1 {
            get {
                return ResourceManager.GetString("KesitMakas.label1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitMakas_label2 {
            get {
                return ResourceManager.GetString("KesitMakas.label2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitMakas_label5 {
            get {
                return ResourceManager.GetString("KesitMakas.label5", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitMakas_label6 {
            get {
                return ResourceManager.GetString("KesitMakas.label6", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitMakas_label7 {
            get {
                return ResourceManager.GetString("KesitMakas.label7", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitMakas_label8 {
            get {
                return ResourceManager.GetString("KesitMakas.label8", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitMakas_label9 {
            get {
                return ResourceManager.GetString("KesitMakas.label9", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitMakas_Mainform {
            get {
                return ResourceManager.GetString("KesitMakas.Mainform", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitMakas_tabPage1 {
            get {
                return ResourceManager.GetString("KesitMakas.tabPage1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitMakas_tabPage2 {
            get {
                return ResourceManager.GetString("KesitMakas.tabPage2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitMakas_tabPage3 {
            get {
                return ResourceManager.GetString("KesitMakas.tabPage3", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitOluk_button1 {
            get {
                return ResourceManager.GetString("KesitOluk.button1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitOluk_button2 {
            get {
                return ResourceManager.GetString("KesitOluk.button2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitOluk_label2 {
            get {
                return ResourceManager.GetString("KesitOluk.label2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitOluk_Label4 {
            get {
                // Upper-case L again. A satellite .resx that spells this key label4 adds a
                // separate entry, and this getter never reads it.
                return ResourceManager.GetString("KesitOluk.Label4", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitOluk_Mainform {
            get {
                return ResourceManager.GetString("KesitOluk.Mainform", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitOluk_tabPage1 {
            get {
                return ResourceManager.GetString("KesitOluk.tabPage1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitOluk_tabPage2 {
            get {
                return ResourceManager.GetString("KesitOluk.tabPage2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitOluk2_button1 {
            get {
                // KesitOluk2 keys are separate from KesitOluk keys even where the suffixes match.
                // Editing KesitOluk.button1 does not change the caption returned here.
                return ResourceManager.GetString("KesitOluk2.button1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitOluk2_button2 {
            get {
                return ResourceManager.GetString("KesitOluk2.button2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitOluk2_label2 {
            get {
                return ResourceManager.GetString("KesitOluk2.label2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitOluk2_Label4 {
            get {
                // Upper-case key, matched exactly like KesitOluk.Label4.
                return ResourceManager.GetString("KesitOluk2.Label4", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitOluk2_Mainform {
            get {
                return ResourceManager.GetString("KesitOluk2.Mainform", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitOluk2_tabPage1 {
            get {
                return ResourceManager.GetString("KesitOluk2.tabPage1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitOluk2_tabPage2 {
            get {
                return ResourceManager.GetString("KesitOluk2.tabPage2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitSacak_button1 {
            get {
                return ResourceManager.GetString("KesitSacak.button1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitSacak_button2 {
            get {
                return ResourceManager.GetString("KesitSacak.button2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitSacak_label1 {
            get {
                return ResourceManager.GetString("KesitSacak.label1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitSacak_label2 {
            get {
                return ResourceManager.GetString("KesitSacak.label2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitSacak_label3 {
            get {
                return ResourceManager.GetString("KesitSacak.label3", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitSacak_Mainform {
            get {
                return ResourceManager.GetString("KesitSacak.Mainform", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitSacak_tabPage1 {
            get {
                return ResourceManager.GetString("KesitSacak.tabPage1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitSacak_tabPage2 {
            get {
                return ResourceManager.GetString("KesitSacak.tabPage2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitTTKiris_button1 {
            get {
                return ResourceManager.GetString("KesitTTKiris.button1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitTTKiris_button2 {
            get {
                return ResourceManager.GetString("KesitTTKiris.button2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitTTKiris_label1 {
            get {
                return ResourceManager.GetString("KesitTTKiris.label1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitTTKiris_label2 {
            get {
                return ResourceManager.GetString("KesitTTKiris.label2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitTTKiris_label4 {
            get {
                return ResourceManager.GetString("KesitTTKiris.label4", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitTTKiris_Mainform {
            get {
                return ResourceManager.GetString("KesitTTKiris.Mainform", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitTTPlak_button1 {
            get {
                return ResourceManager.GetString("KesitTTPlak.button1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitTTPlak_button2 {
            get {
                return ResourceManager.GetString("KesitTTPlak.button2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitTTPlak_label1 {
            get {
                return ResourceManager.GetString("KesitTTPlak.label1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitTTPlak_label2 {
            get {
                return ResourceManager.GetString("KesitTTPlak.label2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitTTPlak_label3 {
            get {
                return ResourceManager.GetString("KesitTTPlak.label3", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitTTPlak_Label4 {
            get {
                // Upper-case L, matching the key as it is written in the .resx.
                return ResourceManager.GetString("KesitTTPlak.Label4", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitTTPlak_Mainform {
            get {
                return ResourceManager.GetString("KesitTTPlak.Mainform", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitVinc_groupBox1 {
            get {
                return ResourceManager.GetString("KesitVinc.groupBox1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitVinc_label1 {
            get {
                return ResourceManager.GetString("KesitVinc.label1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitVinc_label2 {
            get {
                return ResourceManager.GetString("KesitVinc.label2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitVinc_label3 {
            get {
                return ResourceManager.GetString("KesitVinc.label3", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitVinc_label4 {
            get {
                return ResourceManager.GetString("KesitVinc.label4", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitVinc_label5 {
            get {
                return ResourceManager.GetString("KesitVinc.label5", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitVinc_label6 {
            get {
                return ResourceManager.GetString("KesitVinc.label6", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitVinc_linkLabel1 {
            get {
                // Link label text comes from the resources like any other caption. Only the
                // displayed string is translated here, and nothing in this getter carries a link
                // target.
                return ResourceManager.GetString("KesitVinc.linkLabel1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitVinc_linkLabel2 {
            get {
                return ResourceManager.GetString("KesitVinc.linkLabel2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KesitVinc_Mainform {
            get {
                return ResourceManager.GetString("KesitVinc.Mainform", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text1 {
            get {
                // The KOLON keys are separate named entries, not an indexed list. Text1 through
                // Text31 cannot be reached by a number at run time except by building the key
                // string and calling ResourceManager directly. Text32 would need a new .resx entry
                // and regeneration.
                return ResourceManager.GetString("KOLON.Text1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text10 {
            get {
                // The accessors sort by ordinal name, so Text10 follows Text1 and Text2 comes
                // after Text19. The order in this file says nothing about the order in which the
                // column report uses the texts.
                return ResourceManager.GetString("KOLON.Text10", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text11 {
            get {
                return ResourceManager.GetString("KOLON.Text11", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text12 {
            get {
                return ResourceManager.GetString("KOLON.Text12", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text13 {
            get {
                return ResourceManager.GetString("KOLON.Text13", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text14 {
            get {
                return ResourceManager.GetString("KOLON.Text14", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text15 {
            get {
                return ResourceManager.GetString("KOLON.Text15", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text16 {
            get {
                return ResourceManager.GetString("KOLON.Text16", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text17 {
            get {
                return ResourceManager.GetString("KOLON.Text17", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text18 {
            get {
                return ResourceManager.GetString("KOLON.Text18", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text19 {
            get {
                return ResourceManager.GetString("KOLON.Text19", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text2 {
            get {
                // Text2 sits here because of string sorting. Its place in the file does not show
                // where it appears in the report.
                return ResourceManager.GetString("KOLON.Text2", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text20 {
            get {
                return ResourceManager.GetString("KOLON.Text20", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text21 {
            get {
                return ResourceManager.GetString("KOLON.Text21", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text22 {
            get {
                return ResourceManager.GetString("KOLON.Text22", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text23 {
            get {
                return ResourceManager.GetString("KOLON.Text23", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text24 {
            get {
                return ResourceManager.GetString("KOLON.Text24", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text25 {
            get {
                return ResourceManager.GetString("KOLON.Text25", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text26 {
            get {
                return ResourceManager.GetString("KOLON.Text26", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text27 {
            get {
                return ResourceManager.GetString("KOLON.Text27", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text28 {
            get {
                return ResourceManager.GetString("KOLON.Text28", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text29 {
            get {
                return ResourceManager.GetString("KOLON.Text29", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text3 {
            get {
                return ResourceManager.GetString("KOLON.Text3", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text30 {
            get {
                return ResourceManager.GetString("KOLON.Text30", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text31 {
            get {
                return ResourceManager.GetString("KOLON.Text31", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text4 {
            get {
                return ResourceManager.GetString("KOLON.Text4", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text5 {
            get {
                return ResourceManager.GetString("KOLON.Text5", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text6 {
            get {
                return ResourceManager.GetString("KOLON.Text6", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text7 {
            get {
                return ResourceManager.GetString("KOLON.Text7", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text8 {
            get {
                return ResourceManager.GetString("KOLON.Text8", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string KOLON_Text9 {
            get {
                return ResourceManager.GetString("KOLON.Text9", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string label1 {
            get {
                // These keys have no form prefix, unlike every entry above. One entry can feed
                // every caller that reads it, so changing its text in the .resx changes all of
                // them.
                return ResourceManager.GetString("label1", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string label11 {
            get {
                // The unprefixed numbering has gaps (no label2 to label10, label12 and others).
                // Only keys that exist in the .resx get an accessor. A missing number means there
                // is no entry, not a null-valued one.
                return ResourceManager.GetString("label11", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string label13 {
            get {
                return ResourceManager.GetString("label13", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string label14 {
            get {
                return ResourceManager.GetString("label14", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string label15 {
            get {
                return ResourceManager.GetString("label15", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string label19 {
            get {
                return ResourceManager.GetString("label19", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string label20 {
            get {
                return ResourceManager.GetString("label20", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string label21 {
            get {
                return ResourceManager.GetString("label21", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string label22 {
            get {
                return ResourceManager.GetString("label22", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string label24 {
            get {
                // The set jumps from label22 to label24. Reading a key that is absent from every
                // culture returns null rather than throwing. Throwing happens only when no
                // resource set can be found at all.
                return ResourceManager.GetString("label24", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string label25 {
            get {
                return ResourceManager.GetString("label25", resourceCulture);
            }
        }

        /// <summary>
        ///   Önbelleğe alınmış bir çeviriyle aranan dizeleri döndürür.
        /// </summary>
        internal static string label27 {
            get {
                // The last accessor follows the same lookup rule as the rest: exact key, chosen
                // culture, parent-culture fallback, then null.
                return ResourceManager.GetString("label27", resourceCulture);
            }
        }
    }
}

namespace FAB2015
{
    /// <summary>
    /// L beam catalogue editor (ProjectGlobal.projeAyarları.listLKirisSection, Cls_LKirisSection),
    /// opened from the main window's section menu; the caller saves the catalogue after it closes.
    /// </summary>
    public class KesitLKiriş : SectionListForm
    {
        /// <summary>Shows the catalogue for editing.</summary>
        public KesitLKiriş()
        {
            EditList("L beam sections", ProjectGlobal.projeAyarları == null ? null : ProjectGlobal.projeAyarları.listLKirisSection, typeof(Cls_LKirisSection));
        }

        /// <summary>The total height follows the flange and web heights, as the section's constructor sets it.</summary>
        protected override void SectionEdited(object section)
        {
            Cls_LKirisSection s = (Cls_LKirisSection)section;
            s.TotalHeight = s.BottomFlangeHeight + s.WebHeight;
        }
    }
}

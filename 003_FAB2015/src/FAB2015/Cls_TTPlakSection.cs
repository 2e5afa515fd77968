using System;

namespace FAB2015
{
    /// <summary>
    /// Double-tee slab section from the settings catalogue: the top slab b × hf over its stems,
    /// bw being their total width, hk deep. The slab deflection check reads it as a T.
    /// </summary>
    [Serializable]
    public class Cls_TTPlakSection : Cls_TShapeSection
    {
    }
}

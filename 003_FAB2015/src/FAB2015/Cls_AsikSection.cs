using System;

namespace FAB2015
{
    /// <summary>
    /// Purlin section from the settings catalogue: a T, flange b × hf over web bw, hk deep.
    /// </summary>
    [Serializable]
    public class Cls_AsikSection : Cls_TShapeSection
    {
    }
}

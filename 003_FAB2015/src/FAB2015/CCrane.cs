using System;

namespace FAB2015
{
    /// <summary>Crane carried by a crane-runway beam (Element_IKiris.crane); no member is read yet.</summary>
    [Serializable]
    public class CCrane
    {
    }
}

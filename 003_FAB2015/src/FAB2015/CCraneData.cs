using System;

namespace FAB2015
{
    /// <summary>Crane catalogue entry of the settings (Class_Ayarlar.listVinc); no member is read yet.</summary>
    [Serializable]
    public class CCraneData
    {
    }
}

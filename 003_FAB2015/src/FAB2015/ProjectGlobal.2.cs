using Microsoft.VisualBasic.CompilerServices;

using BriefFiniteElementNet;

using FAB2015;

using System.Windows.Media.Media3D;

using BriefFiniteElementNet.Elements;

namespace FAB2015
{
    public static partial class ProjectGlobal
    {
        /// <summary>
        /// Design codes selectable for a project; ordinal values follow declaration order.
        /// </summary>
        public enum CountryDesignCodes
        {
            TBDY2018,
            AZDTN,
            EUROCODE
        }


    }
}

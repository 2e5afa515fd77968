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

        /// <summary>Gravity acceleration (m/s²); table masses in kg/m times this give weights in N/m.</summary>
        public static double gAcc = 9.81;
        /// <summary>Connection flags chosen for the project; pinned variants lower the spectrum's D to 2.</summary>
        public static bool isArakatMafsallıConnection;
        public static bool isCompleteMafsalConnection;

    }
}

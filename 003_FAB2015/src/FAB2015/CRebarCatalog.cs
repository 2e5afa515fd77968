using System;
using System.Collections;

namespace FAB2015
{
    /// <summary>
    /// Unit weights of reinforcing bars and prestressing strands, kg per metre, as the cost offer
    /// (CTeklif) reads them from hashRebAgırlık.
    /// </summary>
    public class CRebarCatalog
    {
        /// <summary>
        /// kg/m by size. Bars are keyed by their diameter in mm as int (5 … 32): a round steel bar
        /// of 7850 kg/m³ weighs π/4·d²·7.85e-3 ≈ 0.00617·d² kg/m (Ø12: 0.888). Strands are keyed by
        /// their nominal size in inches as double (0.375, 0.5, 0.6) with the standard seven-wire
        /// masses of ASTM A416 grade 270 (9.53 mm: 0.432, 12.70 mm: 0.775, 15.24 mm: 1.102 kg/m).
        /// </summary>
        public Hashtable hashRebAgırlık;

        /// <summary>Fills the table for every bar diameter from 5 to 32 mm and the three strands.</summary>
        public CRebarCatalog()
        {
            hashRebAgırlık = new Hashtable();
            for (int d = 5; d <= 32; d++)
                hashRebAgırlık[d] = Math.Round(0.00617 * d * d, 3);
            hashRebAgırlık[0.375] = 0.432;
            hashRebAgırlık[0.5] = 0.775;
            hashRebAgırlık[0.6] = 1.102;
        }
    }
}

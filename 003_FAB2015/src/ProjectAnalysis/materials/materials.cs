/*
 * Describes reinforcing steel grades as serializable objects that hold a label, a characteristic
 * yield strength and a design yield strength. Each subclass first runs the base constructor, which
 * sets one grade's values, then overwrites them with its own.
 */
using System;

namespace ProjectAnalysis.materials
{
    [Serializable]
    public class CSteelB420C : CSteelMaterial
    {
        public CSteelB420C()
            : base()
        {
            label = "B420C";
            CharacteristicYieldStrength = 420;
            // The design strength is the characteristic one divided by about 1.15: 420 / 1.15 ≈
            // 365.
            DesignYieldStrength = 365;
        }
    }

    [Serializable]
    public class CSteelB500C : CSteelMaterial
    {
        public CSteelB500C()
            : base()
        {
            label = "B500C";
            CharacteristicYieldStrength = 500;
            // Same ratio as above: 500 / 1.15 ≈ 435.
            DesignYieldStrength = 435;
        }
    }

    [Serializable]
    public class CSteelS420 : CSteelMaterial
    {
        public CSteelS420()
            : base()
        {
            label = "B420C";
            CharacteristicYieldStrength = 420;
            DesignYieldStrength = 365;
        }
    }

    [Serializable]
    public class CSteelMaterial
    {
        public string label;
        public double CharacteristicYieldStrength, DesignYieldStrength;
        /// <summary>The two strengths under the names the stirrup designs read them.</summary>
        public double fyk => CharacteristicYieldStrength;
        public double fyd => DesignYieldStrength;
        public CSteelMaterial()
        {
            label = "B420C";
            CharacteristicYieldStrength = 420;
            DesignYieldStrength = 365;
        }
    }
}

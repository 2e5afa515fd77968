using System.Collections;
using System.Collections.Generic;
using ProjectAnalysis.mesh;

namespace FAB2015.design
{
    /// <summary>
    /// The parts of the design tables the TT console's design windows list: the gutter records
    /// of one section kind, and the records of the members of one kind (by their labels).
    /// </summary>
    public static class CConsoleDesignTables
    {
        /// <summary>
        /// The gutter records (projeMetraj.oluklar, Element_Oluk) of one section kind: 0 the
        /// gutter sections (sec), 1 the second gutter sections (sec2), 2 the eaves sections
        /// (sacakSec). Empty before a design.
        /// </summary>
        public static Hashtable oluklar(int kind)
        {
            Hashtable result = new Hashtable();
            if (ProjectGlobal.projeMetraj == null || ProjectGlobal.projeMetraj.oluklar == null) return result;
            foreach (DictionaryEntry entry in ProjectGlobal.projeMetraj.oluklar)
            {
                Element_Oluk o = entry.Value as Element_Oluk;
                if (o == null) continue;
                bool take = kind == 0 ? o.sec != null : kind == 1 ? o.sec2 != null : o.sacakSec != null;
                if (take) result[entry.Key] = o;
            }
            return result;
        }

        /// <summary>The records of the table whose key is one of the labels.</summary>
        public static Hashtable withLabels(Hashtable table, List<string> labels)
        {
            Hashtable result = new Hashtable();
            if (table == null) return result;
            foreach (DictionaryEntry entry in table)
                if (labels.Contains(entry.Key.ToString())) result[entry.Key] = entry.Value;
            return result;
        }

        /// <summary>The records of the table whose key holds the text.</summary>
        public static Hashtable withLabelPart(Hashtable table, string part)
        {
            Hashtable result = new Hashtable();
            if (table == null) return result;
            foreach (DictionaryEntry entry in table)
                if (entry.Key.ToString().Contains(part)) result[entry.Key] = entry.Value;
            return result;
        }

        /// <summary>The labels of the meshed members of the list (canopy beams).</summary>
        public static List<string> labels(IEnumerable members)
        {
            List<string> result = new List<string>();
            if (members == null) return result;
            foreach (CMeshedMember m in members)
                if (m != null && m.Label != null) result.Add(m.Label);
            return result;
        }

        /// <summary>The design table, or null before any design.</summary>
        public static Hashtable table(string name)
        {
            Cls_Metraj m = ProjectGlobal.projeMetraj;
            if (m == null) return null;
            switch (name)
            {
                case "aşıklar": return m.aşıklar;
                case "ikirişler": return m.ikirişler;
                case "koprukirişler": return m.koprukirişler;
                case "dkirişler": return m.dkirişler;
                case "ttplaklar": return m.ttplaklar;
                default: return null;
            }
        }
    }
}

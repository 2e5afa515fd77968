/*
 * Holds a name with lists of floors and BriefFiniteElementNet load cases. Both lists start empty,
 * while vincname stays null.
 */
using BriefFiniteElementNet;
using System.Collections.Generic;

namespace FAB2015
{
    [System.Serializable]
    public class Cls_ProjeVinc
    {
        public string vincname;
        public List<Cls_Floor> vincFloors;
        public List<LoadCase> vincLoadCases;

        public Cls_ProjeVinc()
        {
            vincFloors = new List<Cls_Floor>();
            vincLoadCases = new List<LoadCase>();
        }
    }
}

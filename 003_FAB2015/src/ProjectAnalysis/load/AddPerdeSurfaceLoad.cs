using System;
using System.Collections;
using System.Collections.Generic;
using BriefFiniteElementNet;
using FAB2015;

namespace ProjectAnalysis.load
{
    /// <summary>
    /// Surface loads of one wall shell element, whose label is the window's title (set by the
    /// caller): the loads already given and a new one (load case, pressure in kN/m² along global
    /// X, Y, Z) added to the element's list in ProjectGlobal.hashCustomSurfaceLoads (N/m²). Opened
    /// from the 3D view in load mode on a wall element; the element load window over these values.
    /// </summary>
    public class AddPerdeSurfaceLoad : FAB2015.load.AddElemanYuk
    {
        /// <summary>Builds the window; the loads are listed when it is shown (its title is the label then).</summary>
        public AddPerdeSurfaceLoad() : base("qx (kN/m²)", "qy (kN/m²)", "qz (kN/m²)")
        {
        }

        protected override Hashtable table()
        {
            if (ProjectGlobal.hashCustomSurfaceLoads == null) ProjectGlobal.hashCustomSurfaceLoads = new Hashtable();
            return ProjectGlobal.hashCustomSurfaceLoads;
        }

        protected override IList newList()
        {
            return new List<CPerdeSurfaceLoad>();
        }

        protected override object[] row(object load)
        {
            CPerdeSurfaceLoad l = (CPerdeSurfaceLoad)load;
            return new object[] { l.Case.CaseName, l.qx / 1000, l.qy / 1000, l.qz / 1000 };
        }

        /// <summary>The pressure typed in (kN/m², stored ×1000 as N/m²) under the case.</summary>
        protected override object newLoad(double[] v, LoadCase c)
        {
            CPerdeSurfaceLoad l = new CPerdeSurfaceLoad();
            l.Case = c;
            l.qx = v[0] * 1000;
            l.qy = v[1] * 1000;
            l.qz = v[2] * 1000;
            return l;
        }
    }
}

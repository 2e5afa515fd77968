/*
 * Collects results in public fields that callers fill and read directly. The matrix R stays null,
 * and the double totals Vt, Vtx, VtBx, Vty and VtBy start at zero until something assigns them.
 * Nothing here computes values or keeps the lists the same length, so code that walks several
 * lists in step must check their counts itself.
 */
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using FAB2015;
using ProjectAnalysis.jaggedmatrix;

namespace FAB2015
{
	public class CDynamicAnalysisResults
	{ 
		/// <summary>Every list, dictionary and table starts empty, so an analysis can add to them.</summary>
		public CDynamicAnalysisResults()
		{
			eigenDict = new SortedDictionary<double, MatrixJagged>(); eigenDict2 = new SortedDictionary<double, MatrixJagged>(); hashMassNodeIndex = new Hashtable();
			hN = new List<double>(); UModBirlesim = new List<double>(); VModBirlesim = new List<double>(); periodMods = new List<double>(); Mi = new List<double>(); Vbi = new List<double>(); massList = new List<double>();
			hStari = new List<double>(); MStari = new List<double>(); Ki = new List<double>(); Li = new List<double>(); LiTeta = new List<double>(); Gi = new List<double>();
			fiMods = new List<MatrixJagged>(); listMassKuvvetleriVector = new List<MatrixJagged>(); listMassDeplasmanlarıVector = new List<MatrixJagged>();
			vxyustList = new List<double>(); RaUstList = new List<double>(); RaAltList = new List<double>(); vxyaltList = new List<double>(); vxyList = new List<double>(); RaAltSuperList = new List<double>();
		}

		/// <summary>
		/// Sorted by its double key, so enumeration runs from the smallest key up. Add with a key
		/// already present throws, while the indexer overwrites the old entry.
		/// </summary>
		public SortedDictionary<double, MatrixJagged> eigenDict;

		public SortedDictionary<double, MatrixJagged> eigenDict2;

		/// <summary>
		/// Non-generic table whose keys and values are object, so reads need a cast. The indexer
		/// returns null for an absent key rather than throwing.
		/// </summary>
		public Hashtable hashMassNodeIndex;

		public List<double> hN;

		public List<double> UModBirlesim;

		public List<double> VModBirlesim;

		public List<double> periodMods;

		public List<double> Mi;

		public List<double> Vbi;

		public List<double> massList;

		public List<double> hStari;

		public List<double> MStari;

		public List<double> Ki;

		public List<double> Li;

		public List<double> LiTeta;

		public List<double> Gi;

		public List<MatrixJagged> fiMods;

		public List<MatrixJagged> listMassKuvvetleriVector;

		public List<MatrixJagged> listMassDeplasmanlarıVector;

		public MatrixJagged R;

		public double Vt;

		public double Vtx;

		public double VtBx;

		public double Vty;

		public double VtBy;

		public List<double> vxyustList;

		public List<double> RaUstList;

		public List<double> RaAltList;

		public List<double> vxyaltList;

		public List<double> vxyList;

		public List<double> RaAltSuperList;
	}
}

/*
 * Groups many Hashtable collections in one serializable object. No field is initialized here, so
 * each table is null until assigned and must be created before any Add or lookup.
 */
using System.Collections;

namespace FAB2015
{
	/// <summary>
	/// For formatters that honor this attribute, every key and value stored in these tables must
	/// also be serializable, or serialization throws.
	/// </summary>
	[System.Serializable]
	public class Cls_Metraj
	{ 
		public Hashtable makaslar;

		public Hashtable kolonlar;

		public Hashtable dkirişler;

		public Hashtable dkirişlerBDD;

		public Hashtable lkirişler;

		public Hashtable ikirişler;

		public Hashtable koprukirişler;

		public Hashtable ttkirişler;

		public Hashtable ttplaklar;

		public Hashtable aşıklar;

		public Hashtable oluklar;

		public Hashtable temeller;

		public Hashtable tekilTemeller;

		public Hashtable bkirişler;

		public Hashtable duvarAltıTemellerX;

		public Hashtable duvarAltıTemellerY;

		public Hashtable seritTemellerX;

		public Hashtable seritTemellerY;

		public Hashtable seritKirisTemellerY;

		public Hashtable matTemeller;

		/// <summary>The inverted-V steel truss designs (Element_CelikMakasTersV) by truss label.</summary>
		public Hashtable celikMakaslar;

		/// <summary>The wall panel designs (Element_PanelTasarim) by panel name.</summary>
		public Hashtable paneller;
	}
}

/*
 * Groups fifteen public lists of section definitions, plus one list of crane data, into a single
 * object. The constructor creates every list empty, so callers can add entries without checking
 * for null first.
 */
using System.Collections.Generic;

namespace FAB2015
{
        public class Class_Ayarlar
        {
                public List<Cls_AsikSection> listAşıkSection;
                public List<Cls_OlukSection> listOlukSection;
                public List<Cls_MakasShapeSection> listMakasSection;
                public List<Cls_TTPlakSection> listTtplakSection;
                public List<Cls_BDosemeSection> listBdSection;
                public System.Collections.Generic.List<Cls_LKirisSection> listLKirisSection;
                public System.Collections.Generic.List<Cls_TTKirisSection> listTTKirisSection;
                public System.Collections.Generic.List<CIKiris> listIKirisSection;
                public List<CIKopruKirisi> listIKopruKirisSection;
                public List<CDikdortgenKiris> listDikdortgenKirisSection;
                /// <summary>
                /// Unlike its neighbours, this list holds CCraneData rather than a section type.
                /// </summary>
                public List<CCraneData> listVinc;
                public List<Cls_GuseSection> listGuse;
                public List<CSacakSection> listSacakSection;
                /// <summary>
                /// Both truss lists use types from the ProjectAnalysis.sections namespace rather
                /// than FAB2015.
                /// </summary>
                public System.Collections.Generic.List<ProjectAnalysis.sections.CTrussMakasSection> listTrussMakasSection;
                public System.Collections.Generic.List<ProjectAnalysis.sections.CTrussMakasSectionTersV> listTrussMakasSectionTersV;

                /// <summary>
                /// Each of the fifteen fields gets its own new empty list here. The fields are
                /// public, though, so other code can still replace any of them with null.
                /// </summary>
                public Class_Ayarlar()
                {
                        listAşıkSection = new List<Cls_AsikSection>();
                        listOlukSection = new List<Cls_OlukSection>();
                        listMakasSection = new List<Cls_MakasShapeSection>();
                        listTtplakSection = new List<Cls_TTPlakSection>();
                        listBdSection = new List<Cls_BDosemeSection>();
                        listLKirisSection = new System.Collections.Generic.List<Cls_LKirisSection>();
                        listTTKirisSection = new System.Collections.Generic.List<Cls_TTKirisSection>();
                        listIKirisSection = new System.Collections.Generic.List<CIKiris>();
                        listIKopruKirisSection = new List<CIKopruKirisi>();
                        listDikdortgenKirisSection = new List<CDikdortgenKiris>();
                        listVinc = new List<CCraneData>();
                        listGuse = new List<Cls_GuseSection>();
                        listSacakSection = new List<CSacakSection>();
                        listTrussMakasSection = new System.Collections.Generic.List<ProjectAnalysis.sections.CTrussMakasSection>();
                        listTrussMakasSectionTersV = new System.Collections.Generic.List<ProjectAnalysis.sections.CTrussMakasSectionTersV>();
                }


        }
}

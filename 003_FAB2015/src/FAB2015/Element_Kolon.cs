using System;
using System.Collections.Generic;
using System.Text;
namespace FAB2015
{
    /// <summary>
    /// FAB 2015 tarafından girilebilir browser form elemanı arayüzü.
    /// </summary>
    [Serializable]
    public class Element_Kolon
    {
        /// <summary>
        /// Only the error list and the two hashtables are created; guseSec, bil and the report
        /// builders stay null.
        /// </summary>
        public Element_Kolon()
        {
            errorMessages = new List<string>();
            // A non-generic Hashtable, so reads return object and need a cast; looking up a
            // missing key returns null and does not throw.
            hashAst = new System.Collections.Hashtable();
            hashAsDX = new System.Collections.Hashtable();
        }
        public string name;
        public List<string> errorMessages;
        /// <summary>
        /// cm
        /// </summary>
        public double b;
        /// <summary>
        /// cm
        /// </summary>
        public double h;
        /// <summary>
        /// cm
        /// </summary>
        public double cH;
        /// <summary>
        /// Her bir kolonda çıkacak etriye raporu
        /// </summary>
        public System.Text.StringBuilder kolonEtriyeRapor;
        /// <summary>
        /// Compresiion yöntemi ile x eksnei boyunca düşey donatı kontrol eder
        /// </summary>
        public System.Text.StringBuilder sbx;
        /// <summary>
        /// Compresiion yöntemi ile y eksnei boyunca düşey donatı kontrol eder
        /// </summary>
        public System.Text.StringBuilder sby;
        public int numAs;
        public int diaAs;
        /// <summary>
        /// m
        /// </summary>
        public double L;
        /// <summary>
        /// MPa
        /// </summary>
        public double betonSınıfı;
        /// <summary>
        /// cm2
        /// </summary>
        public double areaAs;
        /// <summary>
        /// cm2
        /// </summary>
        public double Asw;
        public double kx;
        public double ky;
        public int etrÇap;
        public double So;
        public double Sk;
        /// <summary>
        /// Donatı - donatı alanı hashtable- c*d*H/10000 formülündeki cd değerler hash mantığıyla kullanılacak
        /// </summary>
        public System.Collections.Hashtable hashAst;
        /// <summary>
        /// Konsol kolonlar için
        /// </summary>
        public KisaKonsolBilesen bil;

        public Cls_GuseSection guseSec;
        /// <summary>
        /// Same rules as hashAst: object values and null for missing keys.
        /// </summary>
        public System.Collections.Hashtable hashAsDX;
    }
}

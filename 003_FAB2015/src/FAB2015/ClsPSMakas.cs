/*
 * Holds plain numeric data with no behaviour of its own. The constructor sets every numeric field
 * to zero.
 */
namespace FAB2015
{
    public class ClsPSMakas
    {
        public double numPs;
        public double Aps;
        public double Ast;
        public double AstA;
        public double Pi;
        public double Pe;
        public double arePs;
        public string ogtype;
        public int numAst;
        public int diaAst;
        public int numAstA;
        public int diaAstA;

        public int numPSPerRow;

        /// <summary>
        /// The zeros match the defaults C# already gives these fields. The string ogtype is not
        /// assigned, so it stays null.
        /// </summary>
        public ClsPSMakas()
        {
            numPs = 0;
            Aps = 0;
            Ast = 0;
            AstA = 0;
            Pi = 0;
            Pe = 0;
            arePs = 0;
            numAst = 0;
            diaAst = 0;
            numAstA = 0;
            diaAstA = 0;
            numPSPerRow = 0;
        }
    }
  
}

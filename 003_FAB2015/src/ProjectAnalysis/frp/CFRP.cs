/*
 * Declares the empty public class CFRP, with no fields or methods.
 */
using System.Security.Cryptography;
using System.Windows.Forms;

namespace ProjectAnalysis.frp
{
    public class CFRP
    {
    }
}

namespace FAB2015.load
{
    /// <summary>
    /// Custom loads the TT console's load mode adds: the main window's element load window
    /// (AddElemanYuk) for the key in the title, which is a column's label, or a beam's label and
    /// "-startNode" / "-endNode" for a load at that end; the loads go to
    /// ProjectGlobal.hashCustomLoads under that key.
    /// </summary>
    public class YukEkleTTPLAKKONSOL : AddElemanYuk
    {
    }
}

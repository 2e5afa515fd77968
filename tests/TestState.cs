namespace FAB2015.Tests
{
    /// <summary>
    /// The project's connection type is a set of flags on ProjectGlobal that clearing the lists does
    /// not touch; a test that builds a project sets its own after clearing every flag, so it does not
    /// keep the type an earlier test chose.
    /// </summary>
    static class TestState
    {
        public static void NoConnectionType()
        {
            ProjectGlobal.isArakatMafsallıConnection = false;
            ProjectGlobal.isArakatRigidConnectionMAB1 = false;
            ProjectGlobal.isArakatRigidConnectionMAB2 = false;
            ProjectGlobal.isArakatRigidConnectionMAB3 = false;
            ProjectGlobal.isCompleteRigidConnectionMAB1 = false;
            ProjectGlobal.isCompleteRigidConnectionMAB2 = false;
            ProjectGlobal.isCompleteRigidConnectionMAB3 = false;
            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB1 = false;
            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB2 = false;
            ProjectGlobal.isCompleteArakatVeCatiRigidConnectionMAB3 = false;
            ProjectGlobal.isCompleteMafsalConnection = false;
            ProjectGlobal.isBagımsızTemel = false;
        }
    }
}

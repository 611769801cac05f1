// Stand-in for DevExpress, which no registry here serves: the program's forms are plain WinForms
// forms, so there is nothing to skin and EnableFormSkins does nothing.
namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins()
        {
        }
    }
}

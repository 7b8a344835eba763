// Stand-in for DevExpress Skins and Utils.Menu: namespaces the program imports, with the one member it may call.
namespace DevExpress.Skins
{
    public static class SkinManager
    {
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.Utils.Menu
{
    public class DXMenuItem
    {
        public string Caption { get; set; }
    }
}

using System.Windows.Forms;

namespace DSA_Savegame_Editor
{
    // Panel für die Heldenportraits und die Gegenstandsslots
    public class PanelEx : Panel
    {
    }
}

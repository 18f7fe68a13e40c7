/*
 * Maps the stored gender byte to its combobox text. The list index equals the stored byte, and any
 * other value shows as unknown.
 */
namespace DSA_Savegame_Editor.GameData_Classes
{
    /// <summary>
    /// 0 = männlich, 1 = weiblich (gespeichert wird der Listenindex).
    /// </summary>
    public class Geschlecht : AuswahlWert
    {
        private static readonly object[] itsTexte = { "männlich", "weiblich" };

        public Geschlecht() : base(itsTexte, 0)
        {
        }

        public static object[] getKnownItems()
        {
            return itsTexte;
        }
    }
}

namespace DSA_Savegame_Editor.GameData_Classes
{
    /// <summary>
    /// Die Spezialisierung eines Magiers: die Zaubergruppen in der Reihenfolge ihrer Offsets,
    /// gespeichert wird der Listenindex (0 = Antimagie).
    /// </summary>
    public class MagierZauberSpezialisierung : AuswahlWert
    {
        private static readonly object[] itsTexte = { "Antimagie", "Beherrschung", "Dämonologie", "Elemente", "Bewegung", "Heilung",
                                                      "Hellsicht", "Illusion", "Kampf", "Verständigung", "Verwandlung", "Veränderung" };

        public MagierZauberSpezialisierung() : base(itsTexte, 0)
        {
        }

        public static object[] getKnownItems()
        {
            return itsTexte;
        }
    }
}

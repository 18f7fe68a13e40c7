namespace DSA_Savegame_Editor.GameData_Classes
{
    /// <summary>
    /// Die Heldenklasse; gespeichert wird Listenindex + 1 (1 = Gaukler ... 12 = Waldelf).
    /// </summary>
    public class Heldentyp : AuswahlWert
    {
        private static readonly object[] itsTexte = { "Gaukler", "Jäger", "Krieger", "Streuner", "Thorwaler", "Zwerg",
                                                      "Hexe", "Druide", "Magier", "Auelf", "Firnelf", "Waldelf" };
        // MR-Modifikator der Klasse, in der Reihenfolge der Texte
        private static readonly int[] itsMRBoni = { 2, 0, 0, 0, -2, 2, 2, 2, 2, 2, 3, 2 };

        public Heldentyp() : base(itsTexte, 1)
        {
        }

        public static object[] getKnownItems()
        {
            return itsTexte;
        }

        public bool isMagier()
        {
            return value == 9;
        }

        /// <summary>
        /// Hexe, Druide, Magier und die drei Elfen.
        /// </summary>
        public bool canCastMagic()
        {
            return value >= 7 && value <= 12;
        }

        public int getMRBonus()
        {
            if (value < 1 || value > itsMRBoni.Length)
                return 0;
            return itsMRBoni[value - 1];
        }
    }
}

namespace DSA_Savegame_Editor.GameData_Classes
{
    /// <summary>
    /// Der erreichte Stabzauber eines Magiers, 0 = keiner; gespeichert wird der Listenindex.
    /// </summary>
    public class Stabzauber : AuswahlWert
    {
        private static readonly object[] itsTexte = { "keiner", "Bindung des Stabes", "Ewige Flamme", "Seil des Adepten",
                                                      "Kraftfokus", "Flammenschwert" };

        public Stabzauber() : base(itsTexte, 0)
        {
        }

        public static object[] getKnownItems()
        {
            return itsTexte;
        }
    }
}

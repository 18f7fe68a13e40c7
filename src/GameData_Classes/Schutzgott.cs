using System;
using System.Linq;

namespace DSA_Savegame_Editor.GameData_Classes
{
    /// <summary>
    /// Die zwölf Götter (die ersten zwölf Namen von Enumerations.AnsehenBeiDenGöttern);
    /// gespeichert wird Listenindex + 1 (1 = Praios).
    /// </summary>
    public class Schutzgott : AuswahlWert
    {
        private static readonly object[] itsTexte = Enum.GetNames(typeof(Enumerations.AnsehenBeiDenGöttern)).Take(12).ToArray<object>();

        public Schutzgott() : base(itsTexte, 1)
        {
        }

        public static object[] getKnownItems()
        {
            return itsTexte;
        }
    }
}

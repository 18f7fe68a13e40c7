namespace DSA_Savegame_Editor.GameData_Classes
{
    /// <summary>
    /// Ein gespeichertes Byte mit dem Text, den seine Combobox für diesen Wert listet. Der Wert
    /// ersterWert gehört zum ersten Listeneintrag; ein Wert ohne Eintrag zeigt "unbekannt (n)",
    /// einen Text, der nicht in der Liste steht (die Combobox bleibt auf Index -1, das Byte bleibt).
    /// </summary>
    public abstract class AuswahlWert
    {
        public byte value;

        private readonly object[] itsTexte;
        private readonly byte itsErsterWert;

        protected AuswahlWert(object[] texte, byte ersterWert)
        {
            itsTexte = texte;
            itsErsterWert = ersterWert;
        }

        public override string ToString()
        {
            int index = value - itsErsterWert;
            if (index < 0 || index >= itsTexte.Length)
                return "unbekannt (" + value + ")";
            return (string)itsTexte[index];
        }
    }
}

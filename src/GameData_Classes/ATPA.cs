/*
 * Holds a character's attack and parry values as signed bytes and moves them between the object
 * and a save data buffer. abgleichen passes every field by reference to Feld.abgleichen, at the
 * character's offset plus that field's constant from P. It hands on the speichern flag unchanged,
 * so one call list serves loading and saving. Form1 sets the two equipped-weapon fields before
 * saving.
 */
using P = DSA_Savegame_Editor.Offsets.Character.ATPA;

namespace DSA_Savegame_Editor.GameData_Classes
{
    /// <summary>
    /// AT/PA-Grundwert, AT und PA der sieben Waffengattungen und Werte der ausgerüsteten Waffe.
    /// </summary>
    public class ATPA
    {
        public sbyte AT_PA_Grundwert;
        public sbyte AT_Waffenlos, AT_Hiebwaffen, AT_Stichwaffen, AT_Schwerter, AT_Äxte, AT_Speere, AT_Zweihänder;
        public sbyte PA_Waffenlos, PA_Hiebwaffen, PA_Stichwaffen, PA_Schwerter, PA_Äxte, PA_Speere, PA_Zweihänder;
        public sbyte AT_der_Ausgerüsteten_Waffe;
        public Enumerations.Waffengattung Gattung_der_Ausgerüsteten_Waffe;

        /// <summary>
        /// offset is where the character starts in data; adding a value here needs both a field and
        /// a matching constant in P.
        /// </summary>
        internal void abgleichen(byte[] data, uint offset, bool speichern)
        {
            Feld.abgleichen(ref AT_PA_Grundwert, data, offset + P.AT_PA_Grundwert, speichern);
            Feld.abgleichen(ref AT_Waffenlos, data, offset + P.AT_Waffenlos, speichern);
            Feld.abgleichen(ref AT_Hiebwaffen, data, offset + P.AT_Hiebwaffen, speichern);
            Feld.abgleichen(ref AT_Stichwaffen, data, offset + P.AT_Stichwaffen, speichern);
            Feld.abgleichen(ref AT_Schwerter, data, offset + P.AT_Schwerter, speichern);
            Feld.abgleichen(ref AT_Äxte, data, offset + P.AT_Äxte, speichern);
            Feld.abgleichen(ref AT_Speere, data, offset + P.AT_Speere, speichern);
            Feld.abgleichen(ref AT_Zweihänder, data, offset + P.AT_Zweihänder, speichern);
            Feld.abgleichen(ref PA_Waffenlos, data, offset + P.PA_Waffenlos, speichern);
            Feld.abgleichen(ref PA_Hiebwaffen, data, offset + P.PA_Hiebwaffen, speichern);
            Feld.abgleichen(ref PA_Stichwaffen, data, offset + P.PA_Stichwaffen, speichern);
            Feld.abgleichen(ref PA_Schwerter, data, offset + P.PA_Schwerter, speichern);
            Feld.abgleichen(ref PA_Äxte, data, offset + P.PA_Äxte, speichern);
            Feld.abgleichen(ref PA_Speere, data, offset + P.PA_Speere, speichern);
            Feld.abgleichen(ref PA_Zweihänder, data, offset + P.PA_Zweihänder, speichern);
            Feld.abgleichen(ref AT_der_Ausgerüsteten_Waffe, data, offset + P.Attacke_der_Ausgerüsteten_Waffe, speichern);

            // The enum goes through a byte local: its current value is put in, Feld.abgleichen may
            // replace it, and the byte is cast back. A loaded value is kept even if the enum names
            // no member for it.
            byte gattung = (byte)Gattung_der_Ausgerüsteten_Waffe;
            Feld.abgleichen(ref gattung, data, offset + P.gattung_der_Ausgerüsteten_Waffe, speichern);
            Gattung_der_Ausgerüsteten_Waffe = (Enumerations.Waffengattung)gattung;
        }
    }
}

/*
 * Holds a character's attribute block: a current, a modified and a bonus value for each attribute,
 * then life and astral energy as current and maximum, and the MR base value. abgleichen pairs
 * every field with its constant from A, added to the character's offset. It hands each pair, with
 * the speichern flag, to Feld.abgleichen, so one list serves reading and writing. The fields are
 * public and are changed directly between calls.
 */
using A = DSA_Savegame_Editor.Offsets.Character.Atribute;

namespace DSA_Savegame_Editor.GameData_Classes
{
    /// <summary>
    /// Die vierzehn Eigenschaften (aktuell, modifiziert, Bonus; Geschick = Gewandheit), LE, AE und
    /// der MR-Grundwert.
    /// </summary>
    public class Atribute
    {
        /// <summary>
        /// Each attribute has three signed bytes, so every value runs from -128 to 127, and each is
        /// stored at its own offset.
        /// </summary>
        public sbyte Mut_aktuell, Mut_modifiziert, Mut_Bonus;
        public sbyte Klugheit_aktuell, Klugheit_modifiziert, Klugheit_Bonus;
        public sbyte Charisma_aktuell, Charisma_modifiziert, Charisma_Bonus;
        public sbyte Fingerfertigkeit_aktuell, Fingerfertigkeit_modifiziert, Fingerfertigkeit_Bonus;
        public sbyte Geschick_aktuell, Geschick_modifiziert, Geschick_Bonus;
        public sbyte Intuition_aktuell, Intuition_modifiziert, Intuition_Bonus;
        public sbyte Körperkraft_aktuell, Körperkraft_modifiziert, Körperkraft_Bonus;
        /// <summary>
        /// Aberglaube to Jähzorn use the same three-value layout as the seven before them; special
        /// items in the catalogue, such as Ruadem Tier, name changes to some of these.
        /// </summary>
        public sbyte Aberglaube_aktuell, Aberglaube_modifiziert, Aberglaube_Bonus;
        public sbyte Höhenangst_aktuell, Höhenangst_modifiziert, Höhenangst_Bonus;
        public sbyte Raumangst_aktuell, Raumangst_modifiziert, Raumangst_Bonus;
        public sbyte Goldgier_aktuell, Goldgier_modifiziert, Goldgier_Bonus;
        public sbyte Totenangst_aktuell, Totenangst_modifiziert, Totenangst_Bonus;
        public sbyte Neugier_aktuell, Neugier_modifiziert, Neugier_Bonus;
        public sbyte Jähzorn_aktuell, Jähzorn_modifiziert, Jähzorn_Bonus;

        /// <summary>
        /// These are short rather than sbyte, so energy values above 127 fit.
        /// </summary>
        public short LebensEnergie_aktuell, LebensEnergie_maximal;
        public short AstralEnergie_aktuell, AstralEnergie_maximal;
        /// <summary>
        /// Holds only the base value; Form1.calculateMRBonus sums the equipment MR bonus
        /// separately, and that sum is not stored here.
        /// </summary>
        public sbyte MR_Grundwert;

        /// <summary>
        /// offset is the character's start in data, and each position is offset plus a constant of
        /// A. A wrong constant would read or write a neighbouring field rather than fail.
        /// </summary>
        internal void abgleichen(byte[] data, uint offset, bool speichern)
        {
            Feld.abgleichen(ref Mut_aktuell, data, offset + A.Mut_aktuell, speichern);
            Feld.abgleichen(ref Mut_modifiziert, data, offset + A.Mut_modifiziert, speichern);
            // The bonus constants in A are spelled with a lower-case bonus, unlike the fields.
            Feld.abgleichen(ref Mut_Bonus, data, offset + A.Mut_bonus, speichern);
            Feld.abgleichen(ref Klugheit_aktuell, data, offset + A.Klugheit_aktuell, speichern);
            Feld.abgleichen(ref Klugheit_modifiziert, data, offset + A.Klugheit_modifiziert, speichern);
            Feld.abgleichen(ref Klugheit_Bonus, data, offset + A.Klugheit_bonus, speichern);
            Feld.abgleichen(ref Charisma_aktuell, data, offset + A.Charisma_aktuell, speichern);
            Feld.abgleichen(ref Charisma_modifiziert, data, offset + A.Charisma_modifiziert, speichern);
            Feld.abgleichen(ref Charisma_Bonus, data, offset + A.Charisma_bonus, speichern);
            Feld.abgleichen(ref Fingerfertigkeit_aktuell, data, offset + A.Fingerfertigkeit_aktuell, speichern);
            Feld.abgleichen(ref Fingerfertigkeit_modifiziert, data, offset + A.Fingerfertigkeit_modifiziert, speichern);
            Feld.abgleichen(ref Fingerfertigkeit_Bonus, data, offset + A.Fingerfertigkeit_bonus, speichern);
            Feld.abgleichen(ref Geschick_aktuell, data, offset + A.Geschick_aktuell, speichern);
            Feld.abgleichen(ref Geschick_modifiziert, data, offset + A.Geschick_modifiziert, speichern);
            Feld.abgleichen(ref Geschick_Bonus, data, offset + A.Geschick_bonus, speichern);
            Feld.abgleichen(ref Intuition_aktuell, data, offset + A.Intuition_aktuell, speichern);
            Feld.abgleichen(ref Intuition_modifiziert, data, offset + A.Intuition_modifiziert, speichern);
            Feld.abgleichen(ref Intuition_Bonus, data, offset + A.Intuition_bonus, speichern);
            Feld.abgleichen(ref Körperkraft_aktuell, data, offset + A.Körperkraft_aktuell, speichern);
            Feld.abgleichen(ref Körperkraft_modifiziert, data, offset + A.Körperkraft_modifiziert, speichern);
            Feld.abgleichen(ref Körperkraft_Bonus, data, offset + A.Körperkraft_bonus, speichern);
            // The second group starts here, in the same current, modified, bonus order.
            Feld.abgleichen(ref Aberglaube_aktuell, data, offset + A.Aberglaube_aktuell, speichern);
            Feld.abgleichen(ref Aberglaube_modifiziert, data, offset + A.Aberglaube_modifiziert, speichern);
            Feld.abgleichen(ref Aberglaube_Bonus, data, offset + A.Aberglaube_bonus, speichern);
            Feld.abgleichen(ref Höhenangst_aktuell, data, offset + A.Höhenangst_aktuell, speichern);
            Feld.abgleichen(ref Höhenangst_modifiziert, data, offset + A.Höhenangst_modifiziert, speichern);
            Feld.abgleichen(ref Höhenangst_Bonus, data, offset + A.Höhenangst_bonus, speichern);
            Feld.abgleichen(ref Raumangst_aktuell, data, offset + A.Raumangst_aktuell, speichern);
            Feld.abgleichen(ref Raumangst_modifiziert, data, offset + A.Raumangst_modifiziert, speichern);
            Feld.abgleichen(ref Raumangst_Bonus, data, offset + A.Raumangst_bonus, speichern);
            Feld.abgleichen(ref Goldgier_aktuell, data, offset + A.Goldgier_aktuell, speichern);
            Feld.abgleichen(ref Goldgier_modifiziert, data, offset + A.Goldgier_modifiziert, speichern);
            Feld.abgleichen(ref Goldgier_Bonus, data, offset + A.Goldgier_bonus, speichern);
            Feld.abgleichen(ref Totenangst_aktuell, data, offset + A.Totenangst_aktuell, speichern);
            Feld.abgleichen(ref Totenangst_modifiziert, data, offset + A.Totenangst_modifiziert, speichern);
            Feld.abgleichen(ref Totenangst_Bonus, data, offset + A.Totenangst_bonus, speichern);
            Feld.abgleichen(ref Neugier_aktuell, data, offset + A.Neugier_aktuell, speichern);
            Feld.abgleichen(ref Neugier_modifiziert, data, offset + A.Neugier_modifiziert, speichern);
            Feld.abgleichen(ref Neugier_Bonus, data, offset + A.Neugier_bonus, speichern);
            Feld.abgleichen(ref Jähzorn_aktuell, data, offset + A.Jähzorn_aktuell, speichern);
            Feld.abgleichen(ref Jähzorn_modifiziert, data, offset + A.Jähzorn_modifiziert, speichern);
            Feld.abgleichen(ref Jähzorn_Bonus, data, offset + A.Jähzorn_bonus, speichern);

            // The four energy fields are shorts, so these calls use the short overload of
            // Feld.abgleichen.
            Feld.abgleichen(ref LebensEnergie_aktuell, data, offset + A.LebensEnergie_aktuell, speichern);
            Feld.abgleichen(ref LebensEnergie_maximal, data, offset + A.LebensEnergie_maximal, speichern);
            Feld.abgleichen(ref AstralEnergie_aktuell, data, offset + A.AstralEnergie_aktuell, speichern);
            Feld.abgleichen(ref AstralEnergie_maximal, data, offset + A.AstralEnergie_maximal, speichern);
            // The MR base value is a single signed byte with no modified or bonus counterpart.
            Feld.abgleichen(ref MR_Grundwert, data, offset + A.MR_Grundwert, speichern);
        }
    }
}

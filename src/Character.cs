/*
 * Loads and saves one hero record held in a savegame byte array at a given offset. getNewInstance
 * and saveCharacter both run the same abgleichen pass, with speichern set to false or true, so
 * reading and writing always cover the same fields. That pass gives the buffer and offset to each
 * section object, but passes the game version only to Generell and Ausrüstung. It then copies the
 * poison and illness slots.
 */
using System;
using DSA_Savegame_Editor.GameData_Classes;

namespace DSA_Savegame_Editor
{
    /// <summary>
    /// Ein Held. Jeder Wert wird beim Laden von data[offset + Offsets...] gelesen und beim
    /// Speichern an dieselbe Stelle zurückgeschrieben; andere Bytes des Datensatzes bleiben
    /// unberührt.
    /// </summary>
    public class Character
    {
        public Generell Generell = new Generell();
        public Atribute Atribute = new Atribute();
        public ATPA ATPA = new ATPA();
        public Ausrüstung Ausrüstung = new Ausrüstung();
        public Talente Talente = new Talente();
        public Zauber Zauber = new Zauber();
        public GiftKrankheitSlot[] GiftSlots = new GiftKrankheitSlot[9];
        public GiftKrankheitSlot[] KrankheitsSlots = new GiftKrankheitSlot[7];

        /// <summary>
        /// The constructor is private, so heroes only come from getNewInstance. It fills every slot
        /// because abgleichen passes GiftSlots[i].bytes by ref, and a null element would throw
        /// there.
        /// </summary>
        private Character()
        {
            for (int i = 0; i < GiftSlots.Length; i++)
                GiftSlots[i] = new GiftKrankheitSlot();
            for (int i = 0; i < KrankheitsSlots.Length; i++)
                KrankheitsSlots[i] = new GiftKrankheitSlot();
        }

        public static Character getNewInstance(ref byte[] data, uint offset, byte version)
        {
            Character character = new Character();
            character.abgleichen(data, offset, version, false);
            return character;
        }

        public void saveCharacter(ref byte[] data, uint offset, byte version)
        {
            abgleichen(data, offset, version, true);
        }

        private void abgleichen(byte[] data, uint offset, byte version, bool speichern)
        {
            Generell.abgleichen(data, offset, version, speichern);
            Atribute.abgleichen(data, offset, speichern);
            ATPA.abgleichen(data, offset, speichern);
            Ausrüstung.abgleichen(data, offset, version, speichern);
            Talente.abgleichen(data, offset, speichern);
            Zauber.abgleichen(data, offset, speichern);

            // Slots lie back to back: slot i starts at offset + Offsets.Character.GiftSlots + i *
            // GiftKrankheitSlot.Länge, so slot 2 begins two slot lengths past the first.
            for (uint i = 0; i < GiftSlots.Length; i++)
                Feld.abgleichen(ref GiftSlots[i].bytes, data, offset + Offsets.Character.GiftSlots + i * GiftKrankheitSlot.Länge, GiftKrankheitSlot.Länge, speichern);
            for (uint i = 0; i < KrankheitsSlots.Length; i++)
                Feld.abgleichen(ref KrankheitsSlots[i].bytes, data, offset + Offsets.Character.KrankheitsSlots + i * GiftKrankheitSlot.Länge, GiftKrankheitSlot.Länge, speichern);
        }
    }
}

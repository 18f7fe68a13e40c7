/*
 * Moves a character's equipment block between the raw savegame buffer and these fields. A single
 * method, abgleichen, loads when speichern is false and writes back when it is true. Every value
 * goes through Feld.abgleichen, so load and save use the same addresses. The version byte chooses
 * between two offset tables in R: version 1 maps sixteen bag slots and seven body slots, and every
 * other version maps all thirty-one slots. RK and MR_Bonus follow the branch at shared offsets. A
 * load must run before a save, because the save path copies from the slot arrays and fails on a
 * null array.
 */
using R = DSA_Savegame_Editor.Offsets.Character.Ausrüstung;

namespace DSA_Savegame_Editor.GameData_Classes
{
    /// <summary>
    /// Die 16 Taschen- und 15 Ausrüstungsslots (DSA1: 14 Bytes und nur sieben Ausrüstungsslots,
    /// DSA2/3: 26 Bytes), Rüstschutz, MR-Bonus und Last. Ein Slot schreibt nie mehr als seine
    /// eigene Länge, auch wenn ein längeres Array zugewiesen wurde.
    /// </summary>
    public class Ausrüstung
    {
        /// <summary>
        /// Bag slots 1 to 16. Each array holds a slot's raw bytes, and every load replaces it with
        /// a fresh array of the version's slot length.
        /// </summary>
        public byte[] ItemSlot_01, ItemSlot_02, ItemSlot_03, ItemSlot_04, ItemSlot_05, ItemSlot_06, ItemSlot_07, ItemSlot_08;
        public byte[] ItemSlot_09, ItemSlot_10, ItemSlot_11, ItemSlot_12, ItemSlot_13, ItemSlot_14, ItemSlot_15, ItemSlot_16;
        /// <summary>
        /// On version 1 only Helm, Armpanzer, Brustpanzer, Hand_rechts, Hand_links, Hose and Schuhe
        /// are mapped. The other eight body slots are filled with zeros on load and never written.
        /// </summary>
        public byte[] ItemSlot_Helm, ItemSlot_Armpanzer, ItemSlot_Handgelenk_rechts, ItemSlot_Hand_rechts, ItemSlot_Ring_rechts;
        public byte[] ItemSlot_Hose, ItemSlot_Beinpanzer, ItemSlot_Gürtel, ItemSlot_Amulett, ItemSlot_Umhang;
        public byte[] ItemSlot_Brustpanzer, ItemSlot_Handgelenk_links, ItemSlot_Hand_links, ItemSlot_Ring_links, ItemSlot_Schuhe;
        public byte RK;
        public sbyte MR_Bonus;
        /// <summary>
        /// Last is read and written as two little-endian bytes through the ushort overload, so a
        /// stored 0xFFFF loads as -1.
        /// </summary>
        public short Last;

        /// <summary>
        /// Every field address is offset plus a constant from R. A save must get the same offset
        /// and version as the load, or bytes land in other fields.
        /// </summary>
        internal void abgleichen(byte[] data, uint offset, byte version, bool speichern)
        {
            // Any version other than 1 takes the else branch, so 2, 3 and any unexpected value all
            // use the DSA2/3 layout.
            if (version == 1)
            {
                // Each slot load allocates exactly this many bytes. A write copies at most this
                // many, so a longer array is cut off, and a shorter one copies only its own length
                // and leaves the slot's trailing bytes as they were.
                uint länge = R.DSA1_ItemSlot_Length;
                Feld.abgleichen(ref ItemSlot_01, data, offset + R.DSA1_ItemSlot_01, länge, speichern);
                Feld.abgleichen(ref ItemSlot_02, data, offset + R.DSA1_ItemSlot_02, länge, speichern);
                Feld.abgleichen(ref ItemSlot_03, data, offset + R.DSA1_ItemSlot_03, länge, speichern);
                Feld.abgleichen(ref ItemSlot_04, data, offset + R.DSA1_ItemSlot_04, länge, speichern);
                Feld.abgleichen(ref ItemSlot_05, data, offset + R.DSA1_ItemSlot_05, länge, speichern);
                Feld.abgleichen(ref ItemSlot_06, data, offset + R.DSA1_ItemSlot_06, länge, speichern);
                Feld.abgleichen(ref ItemSlot_07, data, offset + R.DSA1_ItemSlot_07, länge, speichern);
                Feld.abgleichen(ref ItemSlot_08, data, offset + R.DSA1_ItemSlot_08, länge, speichern);
                Feld.abgleichen(ref ItemSlot_09, data, offset + R.DSA1_ItemSlot_09, länge, speichern);
                Feld.abgleichen(ref ItemSlot_10, data, offset + R.DSA1_ItemSlot_10, länge, speichern);
                Feld.abgleichen(ref ItemSlot_11, data, offset + R.DSA1_ItemSlot_11, länge, speichern);
                Feld.abgleichen(ref ItemSlot_12, data, offset + R.DSA1_ItemSlot_12, länge, speichern);
                Feld.abgleichen(ref ItemSlot_13, data, offset + R.DSA1_ItemSlot_13, länge, speichern);
                Feld.abgleichen(ref ItemSlot_14, data, offset + R.DSA1_ItemSlot_14, länge, speichern);
                Feld.abgleichen(ref ItemSlot_15, data, offset + R.DSA1_ItemSlot_15, länge, speichern);
                Feld.abgleichen(ref ItemSlot_16, data, offset + R.DSA1_ItemSlot_16, länge, speichern);
                Feld.abgleichen(ref ItemSlot_Helm, data, offset + R.DSA1_ItemSlot_Helm, länge, speichern);
                Feld.abgleichen(ref ItemSlot_Armpanzer, data, offset + R.DSA1_ItemSlot_Armpanzer, länge, speichern);
                Feld.abgleichen(ref ItemSlot_Brustpanzer, data, offset + R.DSA1_ItemSlot_Brustpanzer, länge, speichern);
                Feld.abgleichen(ref ItemSlot_Hand_rechts, data, offset + R.DSA1_ItemSlot_Hand_rechts, länge, speichern);
                Feld.abgleichen(ref ItemSlot_Hand_links, data, offset + R.DSA1_ItemSlot_Hand_links, länge, speichern);
                Feld.abgleichen(ref ItemSlot_Hose, data, offset + R.DSA1_ItemSlot_Hose, länge, speichern);
                Feld.abgleichen(ref ItemSlot_Schuhe, data, offset + R.DSA1_ItemSlot_Schuhe, länge, speichern);
                // Last has its own offset in each table, so it is mapped inside each branch,
                // unlike RK and MR_Bonus.
                Feld.abgleichen(ref Last, data, offset + R.DSA1_Last, speichern);

                // DSA1 kennt diese Slots nicht: leer, werden nie geschrieben
                if (!speichern)
                {
                    // Each slot that version 1 lacks gets its own zeroed array of the DSA1 length,
                    // so callers see empty slots instead of null. This runs only on load, and no
                    // write targets these arrays, so edits to them are dropped on save.
                    ItemSlot_Handgelenk_rechts = new byte[länge];
                    ItemSlot_Ring_rechts = new byte[länge];
                    ItemSlot_Beinpanzer = new byte[länge];
                    ItemSlot_Gürtel = new byte[länge];
                    ItemSlot_Amulett = new byte[länge];
                    ItemSlot_Umhang = new byte[länge];
                    ItemSlot_Handgelenk_links = new byte[länge];
                    ItemSlot_Ring_links = new byte[länge];
                }
            }
            else
            {
                // The DSA2/3 slot length from R, used for all thirty-one slots in this branch.
                uint länge = R.ItemSlot_Length;
                Feld.abgleichen(ref ItemSlot_01, data, offset + R.ItemSlot_01, länge, speichern);
                Feld.abgleichen(ref ItemSlot_02, data, offset + R.ItemSlot_02, länge, speichern);
                Feld.abgleichen(ref ItemSlot_03, data, offset + R.ItemSlot_03, länge, speichern);
                Feld.abgleichen(ref ItemSlot_04, data, offset + R.ItemSlot_04, länge, speichern);
                Feld.abgleichen(ref ItemSlot_05, data, offset + R.ItemSlot_05, länge, speichern);
                Feld.abgleichen(ref ItemSlot_06, data, offset + R.ItemSlot_06, länge, speichern);
                Feld.abgleichen(ref ItemSlot_07, data, offset + R.ItemSlot_07, länge, speichern);
                Feld.abgleichen(ref ItemSlot_08, data, offset + R.ItemSlot_08, länge, speichern);
                Feld.abgleichen(ref ItemSlot_09, data, offset + R.ItemSlot_09, länge, speichern);
                Feld.abgleichen(ref ItemSlot_10, data, offset + R.ItemSlot_10, länge, speichern);
                Feld.abgleichen(ref ItemSlot_11, data, offset + R.ItemSlot_11, länge, speichern);
                Feld.abgleichen(ref ItemSlot_12, data, offset + R.ItemSlot_12, länge, speichern);
                Feld.abgleichen(ref ItemSlot_13, data, offset + R.ItemSlot_13, länge, speichern);
                Feld.abgleichen(ref ItemSlot_14, data, offset + R.ItemSlot_14, länge, speichern);
                Feld.abgleichen(ref ItemSlot_15, data, offset + R.ItemSlot_15, länge, speichern);
                Feld.abgleichen(ref ItemSlot_16, data, offset + R.ItemSlot_16, länge, speichern);
                Feld.abgleichen(ref ItemSlot_Helm, data, offset + R.ItemSlot_Helm, länge, speichern);
                Feld.abgleichen(ref ItemSlot_Armpanzer, data, offset + R.ItemSlot_Armpanzer, länge, speichern);
                // These three slots, together with Ring_links, Handgelenk_links, Beinpanzer,
                // Gürtel, Amulett and Umhang, are read and written only in this branch.
                Feld.abgleichen(ref ItemSlot_Handgelenk_rechts, data, offset + R.ItemSlot_Handgelenk_rechts, länge, speichern);
                Feld.abgleichen(ref ItemSlot_Hand_rechts, data, offset + R.ItemSlot_Hand_rechts, länge, speichern);
                Feld.abgleichen(ref ItemSlot_Ring_rechts, data, offset + R.ItemSlot_Ring_rechts, länge, speichern);
                Feld.abgleichen(ref ItemSlot_Hose, data, offset + R.ItemSlot_Hose, länge, speichern);
                Feld.abgleichen(ref ItemSlot_Beinpanzer, data, offset + R.ItemSlot_Beinpanzer, länge, speichern);
                Feld.abgleichen(ref ItemSlot_Gürtel, data, offset + R.ItemSlot_Gürtel, länge, speichern);
                Feld.abgleichen(ref ItemSlot_Amulett, data, offset + R.ItemSlot_Amulett, länge, speichern);
                Feld.abgleichen(ref ItemSlot_Umhang, data, offset + R.ItemSlot_Umhang, länge, speichern);
                Feld.abgleichen(ref ItemSlot_Brustpanzer, data, offset + R.ItemSlot_Brustpanzer, länge, speichern);
                Feld.abgleichen(ref ItemSlot_Handgelenk_links, data, offset + R.ItemSlot_Handgelenk_links, länge, speichern);
                Feld.abgleichen(ref ItemSlot_Hand_links, data, offset + R.ItemSlot_Hand_links, länge, speichern);
                Feld.abgleichen(ref ItemSlot_Ring_links, data, offset + R.ItemSlot_Ring_links, länge, speichern);
                Feld.abgleichen(ref ItemSlot_Schuhe, data, offset + R.ItemSlot_Schuhe, länge, speichern);
                Feld.abgleichen(ref Last, data, offset + R.Last, speichern);
            }

            // RK and MR_Bonus use the same R offsets for every version. MR_Bonus goes through the
            // sbyte overload, so a stored 0xFE loads as -2 and -2 is written back as 0xFE.
            Feld.abgleichen(ref RK, data, offset + R.Rüstschutz, speichern);
            Feld.abgleichen(ref MR_Bonus, data, offset + R.MR_Bonus, speichern);
        }
    }
}

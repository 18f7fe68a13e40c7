/*
 * Builds Item objects from a fixed catalogue of rows keyed by the pair ID and ID_Zusatz.
 * getEintrag finds a row by that pair and makes a placeholder row when none matches. getItem
 * writes the pair into fresh zeroed slot bytes, wraps them in an Item, and sets count and BF from
 * the row; getItems does this for every row. The rows are never changed, so two calls with the
 * same pair give equal but separate items.
 */
using System;
using System.Linq;
using DSA_Savegame_Editor.GameData_Classes;
using static DSA_Savegame_Editor.Enumerations;

namespace DSA_Savegame_Editor.GameData
{
    /// <summary>
    /// The item catalogue: what a slot does not hold. One table for all three versions; the
    /// version only decides the slot length of the items made from it.
    /// </summary>
    public static class ItemList
    {
        /// <summary>
        /// The table is searched front to back and the first match wins, so a second row with the
        /// same ID and ID_Zusatz would never be found. The pair is the key: the same ID with
        /// another ID_Zusatz is a different row. Bild is -1 in every ordinary row.
        /// </summary>
        private static readonly ItemEintrag[] itsEinträge =
        {
            //             ID Zus Name                 Gewicht Typ                      Aufzählbarkeit                         BF  RK  MR  AT Bild
            new ItemEintrag(  1, 0, "Schwert",              80, ItemType.Schwert,          ItemAufzählbarkeit.keine,               2,  0,  0,  0, -1),
            new ItemEintrag(  2, 0, "Knüppel",              60, ItemType.Hiebwaffe,        ItemAufzählbarkeit.keine,               4,  0,  0,  0, -1),
            new ItemEintrag(  3, 0, "Dolch",                20, ItemType.Stichwaffe,       ItemAufzählbarkeit.keine,               2,  0,  0,  0, -1),
            new ItemEintrag(  4, 0, "Streitaxt",           150, ItemType.Axt,              ItemAufzählbarkeit.keine,               2,  0,  0,  0, -1),
            new ItemEintrag(  5, 0, "Speer",                80, ItemType.Speer,            ItemAufzählbarkeit.keine,               5,  0,  0,  0, -1),
            new ItemEintrag(  6, 0, "Zweihänder",          160, ItemType.Zweihänder,       ItemAufzählbarkeit.keine,               2,  0,  0, -1, -1),
            new ItemEintrag(  7, 0, "Kettenhemd",          320, ItemType.Rüstung,          ItemAufzählbarkeit.keine,               0,  4,  0,  0, -1),
            new ItemEintrag(  8, 0, "Lederhelm",            50, ItemType.Helm,             ItemAufzählbarkeit.keine,               0,  1,  0,  0, -1),
            new ItemEintrag(  9, 0, "Stiefel",              40, ItemType.Schuhwerk,        ItemAufzählbarkeit.keine,               0,  0,  0,  0, -1),
            new ItemEintrag( 10, 0, "Proviantpaket",        20, ItemType.Lebensmittel,     ItemAufzählbarkeit.Stapelbar,           0,  0,  0,  0, -1),
            new ItemEintrag( 11, 0, "Zunderkästchen",       10, ItemType.Nüzliches,        ItemAufzählbarkeit.Ladungen,            0,  0,  0,  0, -1),
            new ItemEintrag( 12, 0, "Heiltrank",            20, ItemType.Heiltrank,        ItemAufzählbarkeit.Einmal_verwendbar,   0,  0,  0,  0, -1),
            new ItemEintrag( 13, 0, "Schutzamulett",         5, ItemType.Amulett,          ItemAufzählbarkeit.keine,               0,  0,  2,  0, -1),
            // Special items: Form1 applies their attribute effects itself (see bt_Item_delete_Click)
            new ItemEintrag(203, 1, "Ruadem Tier",          10, ItemType.Sonstiges,        ItemAufzählbarkeit.keine,               0,  0,  0,  0,  0), // Aberglaube -2
            new ItemEintrag(163, 0, "Linsenbrillen",         5, ItemType.Nüzliches,        ItemAufzählbarkeit.keine,               0,  0,  0,  0,  1), // MR +5
            new ItemEintrag(182, 0, "Ring des Frevlers",     2, ItemType.Ring,             ItemAufzählbarkeit.keine,               0,  0,  0,  0,  2), // Totenangst -4, getragen
            new ItemEintrag(183, 0, "Kehlrein",             10, ItemType.Amulett,          ItemAufzählbarkeit.keine,               0,  0,  0,  0,  3), // KK +5, getragen
            new ItemEintrag(196, 1, "Trübes Amulett",        5, ItemType.Amulett,          ItemAufzählbarkeit.keine,               0,  0,  0,  0,  4), // CH -1, getragen
            new ItemEintrag(171, 1, "Wolfspelz",           100, ItemType.Umhang,           ItemAufzählbarkeit.keine,               0,  0,  0,  0,  5), // FF +4, getragen
            new ItemEintrag( 67, 1, "Schielauge",            5, ItemType.Amulett,          ItemAufzählbarkeit.keine,               0,  0,  0,  0,  6), // Höhenangst -3, getragen
            new ItemEintrag( 68, 1, "Krötenlauge",          10, ItemType.Sonstiges,        ItemAufzählbarkeit.keine,               0,  0,  0,  0,  7), // CH +5, getragen
        };

        /// <summary>
        /// Never null: an ID the catalogue lacks gives an item of type Unbekannt. The item has new
        /// slot bytes of the version's length with count 1 and the catalogue's BF.
        /// </summary>
        public static Item getItem(byte ID, byte ID_Zusatz, byte version)
        {
            // Version 1 uses the DSA1 slot length; every other version value gets ItemSlot_Length.
            // All bytes except the first two start at zero.
            byte[] bytes = new byte[version == 1 ? Offsets.Character.Ausrüstung.DSA1_ItemSlot_Length : Offsets.Character.Ausrüstung.ItemSlot_Length];
            bytes[0] = ID;
            bytes[1] = ID_Zusatz;
            Item item = new Item(bytes, version);
            item.Menge = 1;
            // The BF comes from the row, or is 0 for an unknown pair: getItem(4, 0, version) gives
            // a Streitaxt with BF 2.
            item.BruchFaktor = getEintrag(ID, ID_Zusatz).BruchFaktor;
            return item;
        }

        /// <summary>
        /// All catalogue items for the item manager, in table order.
        /// </summary>
        public static Item[] getItems(byte version)
        {
            // Every call builds new Item objects with their own byte arrays, so changes to them
            // never reach the table.
            return itsEinträge.Select(e => getItem(e.ID, e.ID_Zusatz, version)).ToArray();
        }

        internal static ItemEintrag getEintrag(byte ID, byte ID_Zusatz)
        {
            // FirstOrDefault returns null when no row matches, which the next line handles.
            ItemEintrag eintrag = itsEinträge.FirstOrDefault(e => e.ID == ID && e.ID_Zusatz == ID_Zusatz);
            if (eintrag == null)
                return new ItemEintrag(ID, ID_Zusatz, "Unbekannt (" + ID + "/" + ID_Zusatz + ")", 0, ItemType.Unbekannt, ItemAufzählbarkeit.keine, 0, 0, 0, 0, -1);
            return eintrag;
        }
    }

    /// <summary>
    /// One line of the catalogue.
    /// </summary>
    internal class ItemEintrag
    {
        /// <summary>
        /// ID and ID_Zusatz are the first two bytes of an item slot and together select the row.
        /// </summary>
        public readonly byte ID;
        public readonly byte ID_Zusatz;
        public readonly string Name;
        public readonly ushort Gewicht;
        public readonly ItemType ItemType;
        public readonly ItemAufzählbarkeit Aufzählbarkeit;
        /// <summary>
        /// getItem copies this into new items; Form1 treats -99 as unbreakable.
        /// </summary>
        public readonly sbyte BruchFaktor;
        public readonly sbyte RK_Bonus;
        public readonly sbyte MR_Bonus;
        public readonly sbyte AT_Boni_Mali;
        public readonly int SpezialItemImageID;

        /// <summary>
        /// The parameter order matches the column header above the table.
        /// </summary>
        public ItemEintrag(byte id, byte id_Zusatz, string name, ushort gewicht, ItemType itemType, ItemAufzählbarkeit aufzählbarkeit,
            sbyte bruchFaktor, sbyte rk_Bonus, sbyte mr_Bonus, sbyte at_Boni_Mali, int spezialItemImageID)
        {
            ID = id;
            ID_Zusatz = id_Zusatz;
            Name = name;
            Gewicht = gewicht;
            ItemType = itemType;
            Aufzählbarkeit = aufzählbarkeit;
            BruchFaktor = bruchFaktor;
            RK_Bonus = rk_Bonus;
            MR_Bonus = mr_Bonus;
            AT_Boni_Mali = at_Boni_Mali;
            SpezialItemImageID = spezialItemImageID;
        }
    }
}

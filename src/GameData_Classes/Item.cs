using System;
using DSA_Savegame_Editor.GameData;

namespace DSA_Savegame_Editor.GameData_Classes
{
    /// <summary>
    /// One item slot. What the slot's bytes hold is read from Data and written into Data; name,
    /// weight, type, counting kind and the modifiers come from the catalogue (ItemList). An ID the
    /// catalogue lacks keeps its bytes unchanged.
    /// </summary>
    public class Item
    {
        // Byte map of a slot. Version 1: 14 bytes, versions 2/3: 26 bytes; both use the same
        // positions, all other bytes are kept as they are.
        //  Byte | Wert
        //  0    | ID
        //  1    | ID_Zusatz (Bildindex ID + 256 * ID_Zusatz)
        //  2    | Menge (Anzahl bzw. Ladungen)
        //  3    | Flags: 0x01 Zerbrochen, 0x02 Magisch, 0x04 OdemArcanum, 0x08 Analys
        //  4    | BruchFaktor (Waffen) bzw. SchuhZustand (Schuhwerk), sbyte; -99 = unzerbrechlich
        //  5    | Giftart (Waffengift, 0 = kein Gift)
        //  6    | Giftmenge
        private const int Byte_Menge = 2;
        private const int Byte_Flags = 3;
        private const int Byte_BruchFaktor = 4;
        private const int Byte_Giftart = 5;
        private const int Byte_Giftmenge = 6;

        private const byte Flag_Zerbrochen = 0x01;
        private const byte Flag_Magisch = 0x02;
        private const byte Flag_OdemArcanum = 0x04;
        private const byte Flag_Analys = 0x08;

        private readonly ItemEintrag itsEintrag;

        // The byte map is the same for all versions, so version is not needed to read the bytes.
        public Item(byte[] slotBytes, byte version)
        {
            Data = (byte[])slotBytes.Clone();
            itsEintrag = ItemList.getEintrag(ID, ID_Zusatz);
            Waffengift = new Waffengift { Giftart = Data[Byte_Giftart], Giftmenge = Data[Byte_Giftmenge] };
        }

        /// <summary>
        /// The slot's bytes with the edits, of the slot's length.
        /// </summary>
        public byte[] Data { get; }

        public byte ID => Data[0];
        public byte ID_Zusatz => Data[1];

        public byte Menge
        {
            get { return Data[Byte_Menge]; }
            set { Data[Byte_Menge] = value; }
        }

        public sbyte BruchFaktor
        {
            get { return (sbyte)Data[Byte_BruchFaktor]; }
            set { Data[Byte_BruchFaktor] = (byte)value; }
        }

        // Schuhwerk has no BF: the same byte holds how worn the shoes are (0 = wie neu).
        public sbyte SchuhZustand
        {
            get { return (sbyte)Data[Byte_BruchFaktor]; }
            set { Data[Byte_BruchFaktor] = (byte)value; }
        }

        public bool Zerbrochen
        {
            get { return getFlag(Flag_Zerbrochen); }
            set { setFlag(Flag_Zerbrochen, value); }
        }

        public bool Magisch
        {
            get { return getFlag(Flag_Magisch); }
            set { setFlag(Flag_Magisch, value); }
        }

        public bool OdemArcanum
        {
            get { return getFlag(Flag_OdemArcanum); }
            set { setFlag(Flag_OdemArcanum, value); }
        }

        public bool Analys
        {
            get { return getFlag(Flag_Analys); }
            set { setFlag(Flag_Analys, value); }
        }

        /// <summary>
        /// Edits of Giftart/Giftmenge reach Data only through WaffengiftHasChanged.
        /// </summary>
        public Waffengift Waffengift { get; }

        public void WaffengiftHasChanged()
        {
            Data[Byte_Giftart] = Waffengift.Giftart;
            Data[Byte_Giftmenge] = Waffengift.Giftmenge;
        }

        // from the catalogue
        public string Name => itsEintrag.Name;
        /// <summary>
        /// Weight of one piece in Unzen.
        /// </summary>
        public ushort Gewicht => itsEintrag.Gewicht;
        public Enumerations.ItemType ItemType => itsEintrag.ItemType;
        public Enumerations.ItemAufzählbarkeit Aufzählbarkeit => itsEintrag.Aufzählbarkeit;
        public sbyte RK_Bonus => itsEintrag.RK_Bonus;
        public sbyte MR_Bonus => itsEintrag.MR_Bonus;
        public sbyte AT_Boni_Mali => itsEintrag.AT_Boni_Mali;
        /// <summary>
        /// Index into Form1's SpecialItemImageList (0..7), -1: no special picture.
        /// </summary>
        public int SpezialItemImageID => itsEintrag.SpezialItemImageID;

        private bool getFlag(byte flag)
        {
            return (Data[Byte_Flags] & flag) != 0;
        }

        private void setFlag(byte flag, bool value)
        {
            if (value)
                Data[Byte_Flags] |= flag;
            else
                Data[Byte_Flags] &= (byte)~flag;
        }
    }

    /// <summary>
    /// Poison on a weapon. The list index of getKnownItems is the Giftart; entry 0: no poison.
    /// </summary>
    public class Waffengift
    {
        public byte Giftart;
        public byte Giftmenge;

        private static readonly string[] itsGiftarten =
        {
            "kein Gift",
            "Shurinknollengift",
            "Arax",
            "Angstgift",
            "Schlafgift",
            "Goldleim",
            "Krötenschemel",
            "Lotosgift",
            "Kukris",
            "Bannstaub"
        };

        public static string[] getKnownItems()
        {
            return itsGiftarten;
        }
    }
}

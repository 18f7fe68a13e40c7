/*
 * Holds a character's general data and moves it between the savegame buffer and these fields in
 * one method, abgleichen, whose speichern flag selects load or save. Plain values go through
 * Feld.abgleichen. The selection types expose their stored byte as value, and the status byte
 * passes through ZustandsBits.Wert. The name has its own routine, which skips rewriting an
 * unchanged name by comparing against the name seen at the last load. The portrait is a stored
 * index on DSA2/3, and on DSA1 it is a grey image built only on load.
 */
using System.Drawing;
using G = DSA_Savegame_Editor.Offsets.Character.Generell;

namespace DSA_Savegame_Editor.GameData_Classes
{
    public class Generell
    {
        public string CharacterName = "";
        public Heldentyp Heldentyp = new Heldentyp();
        public Geschlecht Geschlecht = new Geschlecht();
        public byte Größe;
        public ushort Gewicht;
        public Schutzgott Schutzgott = new Schutzgott();
        public sbyte Stufe;
        public uint AP;
        public uint Geld;
        /// <summary>
        /// 0..100 (Prozent).
        /// </summary>
        public byte Hunger;
        public byte Durst;
        public MagierZauberSpezialisierung Magische_Spezialisierung = new MagierZauberSpezialisierung();
        public Stabzauber Stabzauber = new Stabzauber();
        public ZustandsBits Zustand = new ZustandsBits();
        /// <summary>
        /// DSA2/3: Index in die Bilderliste, steht zwei Bytes vor dem Datensatz.
        /// </summary>
        public byte CharacterPortrait;
        /// <summary>
        /// DSA1: 32x32 Bild in Graustufen (die Datei enthält keine Palette); wird nie geschrieben.
        /// </summary>
        public Image CharacterPicture;

        /// <summary>
        /// The name as last loaded, which the save path compares against before rewriting the name
        /// bytes. It is null until the first load, so a save before any load always writes the
        /// name.
        /// </summary>
        private string itsGeladenerName;

        internal void abgleichen(byte[] data, uint offset, byte version, bool speichern)
        {
            abgleichenName(data, offset + G.Name, speichern);
            Feld.abgleichen(ref Heldentyp.value, data, offset + G.Heldentyp, speichern);
            Feld.abgleichen(ref Geschlecht.value, data, offset + G.Geschlecht, speichern);
            Feld.abgleichen(ref Größe, data, offset + G.Größe, speichern);
            Feld.abgleichen(ref Gewicht, data, offset + G.Gewicht, speichern);
            Feld.abgleichen(ref Schutzgott.value, data, offset + G.Schutzgott, speichern);
            Feld.abgleichen(ref Stufe, data, offset + G.Stufe, speichern);
            Feld.abgleichen(ref AP, data, offset + G.AbenteuerPunkte, speichern);
            Feld.abgleichen(ref Geld, data, offset + G.Geld, speichern);
            Feld.abgleichen(ref Hunger, data, offset + G.Hunger, speichern);
            Feld.abgleichen(ref Durst, data, offset + G.Durst, speichern);
            Feld.abgleichen(ref Zustand.Wert, data, offset + G.Zustand, speichern);
            Feld.abgleichen(ref Magische_Spezialisierung.value, data, offset + G.Magische_Spezialisierung, speichern);
            Feld.abgleichen(ref Stabzauber.value, data, offset + G.Stabzauber, speichern);

            // Versions other than 1 read and write a single portrait byte. Version 1 builds a
            // picture on load and writes nothing on save.
            if (version != 1)
            {
                // uint-Überlauf: offset + 0xFFFFFFFE = offset - 2
                Feld.abgleichen(ref CharacterPortrait, data, offset + G.CharacterPortrait, speichern);
            }
            else if (!speichern)
            {
                // ein Byte je Pixel, zeilenweise
                Bitmap bild = new Bitmap(32, 32);
                // Pixel (x, y) comes from byte y * 32 + x after the DSA1 portrait offset, so pixel
                // (3, 2) reads byte 67. The 1024 bytes serve as equal red, green and blue levels.
                for (int y = 0; y < 32; y++)
                {
                    for (int x = 0; x < 32; x++)
                    {
                        byte grau = data[offset + G.DSA1_CharacterPortrait + (uint)(y * 32 + x)];
                        bild.SetPixel(x, y, Color.FromArgb(grau, grau, grau));
                    }
                }
                // Each load assigns a newly built Bitmap here.
                CharacterPicture = bild;
            }
        }

        /// <summary>
        /// Bis zu CharacterNameLength Buchstaben (Latin-1) im Feld von CharacterNameLength + 1
        /// Bytes. Geschrieben wird nur ein geänderter Name (Rest mit Nullen gefüllt), so bleiben
        /// die Bytes eines unveränderten Namens wie sie waren.
        /// </summary>
        private void abgleichenName(byte[] data, uint pos, bool speichern)
        {
            // On load, each byte becomes a char code 0 to 255, stopping at a zero byte or after
            // länge bytes. For example, bytes 41 6C 00 give "Al".
            uint länge = Offsets.Character.CharacterNameLength;

            if (!speichern)
            {
                CharacterName = "";
                for (uint i = 0; i < länge && data[pos + i] != 0; i++)
                    CharacterName += (char)data[pos + i];
                itsGeladenerName = CharacterName;
            }
            else if (CharacterName != itsGeladenerName)
            {
                // The loop runs länge + 1 times, so the byte after the last letter position is
                // always zero. Letters beyond länge are dropped, and each char is cut to its low
                // byte.
                for (uint i = 0; i <= länge; i++)
                    data[pos + i] = (i < länge && i < CharacterName.Length) ? (byte)CharacterName[(int)i] : (byte)0;
            }
        }

        /// <summary>
        /// Das Zustandsbyte; jede Eigenschaft setzt nur ihr Bit, die übrigen Bits bleiben.
        /// </summary>
        public class ZustandsBits
        {
            /// <summary>
            /// The raw status byte that Generell.abgleichen loads and saves. Bits 0x08 and 0x80
            /// have no property, so they keep whatever was loaded.
            /// </summary>
            internal byte Wert;

            public bool Tod_01 { get { return hatBit(0x01); } set { setzeBit(0x01, value); } }
            public bool Schlafend_02 { get { return hatBit(0x02); } set { setzeBit(0x02, value); } }
            public bool Versteinert_04 { get { return hatBit(0x04); } set { setzeBit(0x04, value); } }
            public bool Chamaelioni_10 { get { return hatBit(0x10); } set { setzeBit(0x10, value); } }
            public bool Verflucht_20 { get { return hatBit(0x20); } set { setzeBit(0x20, value); } }
            public bool Bewusstlos_40 { get { return hatBit(0x40); } set { setzeBit(0x40, value); } }

            private bool hatBit(byte bit)
            {
                return (Wert & bit) != 0;
            }

            private void setzeBit(byte bit, bool gesetzt)
            {
                // Setting ORs the bit in and clearing ANDs with its complement. For example, Wert
                // 0x13 with Schlafend_02 set to false becomes 0x11.
                if (gesetzt)
                    Wert |= bit;
                else
                    Wert &= (byte)~bit;
            }
        }
    }
}

/*
 * xUnit tests build synthetic save games for versions 1 to 3 with Spielstaende.Erzeuge, write them
 * to a temporary file and load them through SavegameHeader. They check that heroes and their
 * values are read, that saving unchanged data reproduces the file byte for byte, and that edits
 * change only their own bytes. They also cover DSA1 placement of a hidden hero and of a record far
 * into the file, plus the text lists and rules of the selection value types. Each test gets its
 * own temporary file, which Dispose deletes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using DSA_Savegame_Editor.GameData_Classes;
using Xunit;
using G = DSA_Savegame_Editor.Offsets.Character.Generell;
using A = DSA_Savegame_Editor.Offsets.Character.Atribute;
using R = DSA_Savegame_Editor.Offsets.Character.Ausrüstung;

namespace DSA_Savegame_Editor.Tests
{
    public class CharacterTests : IDisposable
    {
        /// <summary>
        /// GetTempFileName creates the file; xUnit builds a new instance for each test, so no two
        /// tests share a file.
        /// </summary>
        private readonly string itsDatei = Path.GetTempFileName();

        public void Dispose()
        {
            File.Delete(itsDatei);
        }

        /// <summary>
        /// LoadData takes a path, so the bytes are written to the temporary file first; each call
        /// overwrites it.
        /// </summary>
        private SavegameHeader laden(byte[] data)
        {
            File.WriteAllBytes(itsDatei, data);
            SavegameHeader header = new SavegameHeader();
            header.LoadData(itsDatei);
            return header;
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void Laden_liest_die_Helden_mit_ihren_Werten(byte version)
        {
            // Erzeuge returns the save-game bytes and, in offsets, the record start of each named
            // hero in order.
            byte[] data = Spielstaende.Erzeuge(version, out uint[] offsets, "ALRIK", "BORIA");
            data[offsets[1] + A.LebensEnergie_aktuell] = 17;
            // The AP field is little-endian: a 1 in its second byte gives 256, checked below.
            data[offsets[1] + G.AbenteuerPunkte + 1] = 1;
            // With the 32-pixel width asserted below, 33 = 1 × 32 + 1 addresses the pixel the
            // existing comment names; its red part is read back as 200.
            data[offsets[0] + G.DSA1_CharacterPortrait + 33] = 200; // DSA1: Pixel (1, 1)

            SavegameHeader header = laden(data);
            Character alrik = header.getCharacter(0);
            Character boria = header.getCharacter(1);

            Assert.Equal("ALRIK", alrik.Generell.CharacterName);
            Assert.Equal("Krieger", alrik.Generell.Heldentyp.ToString());
            Assert.Equal(10, alrik.Atribute.Mut_aktuell);
            Assert.Equal(30, alrik.Atribute.LebensEnergie_maximal);
            // Item slots are 14 bytes long in DSA1 and 26 in versions 2 and 3.
            Assert.Equal(version == 1 ? 14 : 26, alrik.Ausrüstung.ItemSlot_01.Length);
            Assert.Equal("BORIA", boria.Generell.CharacterName);
            Assert.Equal(17, boria.Atribute.LebensEnergie_aktuell);
            Assert.Equal(256u, boria.Generell.AP);
            // Only two heroes were created, so slot 2 is empty and returns null.
            Assert.Null(header.getCharacter(2));
            if (version == 1)
            {
                Bitmap bild = (Bitmap)alrik.Generell.CharacterPicture;
                Assert.Equal(32, bild.Width);
                Assert.Equal(200, bild.GetPixel(1, 1).R);
            }
            else
            {
                // Versions 2 and 3 store a portrait number instead of a picture; it sits two bytes
                // before the record, as the edit test shows.
                Assert.Equal(2, boria.Generell.CharacterPortrait);
            }
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void Unveraendertes_Speichern_laesst_die_Datei_gleich(byte version)
        {
            byte[] data = Spielstaende.Erzeuge(version, out uint[] offsets, "ALRIK", "BORIA", "CURIAN");
            // Zufallsbytes in jedem Datensatz (außer Name, Alias und Position) und hinter dem
            // Namensende
            Random zufall = new Random(version);
            // In DSA1 the whole record is randomized; in the other versions the random bytes stop
            // after the two-byte Last field, at R.Last + 2. Seeding with the version makes every
            // run use the same bytes.
            uint ende = version == 1 ? Offsets.Character.CharacterDataLength : R.Last + 2;
            foreach (uint o in offsets)
            {
                for (uint i = G.Heldentyp; i < ende; i++)
                {
                    // The group position stays untouched because the loader places heroes by it;
                    // the hidden-hero test moves a hero to slot 7 this way.
                    if (i != G.Position_in_Heldengruppe)
                        data[o + i] = (byte)zufall.Next(256);
                }
                // Bytes 7 to 15 get a fixed non-zero letter, so the round trip also covers the
                // bytes behind the name end.
                for (uint i = 7; i < 16; i++)
                    data[o + i] = (byte)'Q';
                // In versions 2 and 3 the portrait byte before the record is randomized as well.
                if (version != 1)
                    data[o - 2] = (byte)zufall.Next(256);
            }

            SavegameHeader header = laden(data);
            // Ensures the third hero was loaded, so its random bytes really passed through both
            // load and save.
            Assert.NotNull(header.getCharacter(2));
            header.saveSavegame(itsDatei);

            Assert.Equal(data, File.ReadAllBytes(itsDatei));
        }

        [Theory]
        [InlineData(1)]
        [InlineData(2)]
        [InlineData(3)]
        public void Aenderungen_landen_nur_in_ihren_Bytes(byte version)
        {
            byte[] data = Spielstaende.Erzeuge(version, out uint[] offsets, "ALRIK", "BORIA");
            uint o = offsets[1];
            // Preset state bits 0x88; setting Tod_01 and Bewusstlos_40 adds 0x01 and 0x40, so 0x88
            // | 0x41 = 0xC9 is expected, which shows the existing bits survive.
            data[o + G.Zustand] = 0x88;

            SavegameHeader header = laden(data);
            Character boria = header.getCharacter(1);
            // BORIA becomes BORIAN: only index 5 changes to 'N', and the shared prefix is written
            // back unchanged.
            boria.Generell.CharacterName = "BORIAN";
            // Multi-byte values are little-endian: 0x1234 becomes 34 12, 0x01020304 becomes 04 03
            // 02 01, and 500 = 0x01F4 becomes F4 01.
            boria.Generell.Gewicht = 0x1234;
            boria.Generell.AP = 0x01020304;
            boria.Generell.Zustand.Tod_01 = true;
            boria.Generell.Zustand.Bewusstlos_40 = true;
            // Signed values are two's complement: -5 in two bytes is FB FF, and -3 in one byte is
            // FD.
            boria.Atribute.LebensEnergie_aktuell = -5;
            boria.Talente.Intuition.Sinnesschärfe = -3;
            boria.Zauber.Veränderung.Abvenum = 7;
            boria.Ausrüstung.Last = 500;
            // Form1 weist leeren Slots 26 Bytes zu; DSA1 schreibt davon nur 14
            boria.Ausrüstung.ItemSlot_01 = Enumerable.Repeat((byte)0xAB, 26).ToArray();
            // DSA1 kennt keinen Gürtelslot: wird nie geschrieben
            boria.Ausrüstung.ItemSlot_Gürtel = Enumerable.Repeat((byte)0xCD, 26).ToArray();
            // Expected two bytes before the record in versions 2 and 3; for DSA1 no byte is
            // expected to change.
            boria.Generell.CharacterPortrait = 42;
            header.saveSavegame(itsDatei);

            byte[] erwartet = (byte[])data.Clone();
            erwartet[o + G.Name + 5] = (byte)'N';
            erwartet[o + G.Gewicht] = 0x34;
            erwartet[o + G.Gewicht + 1] = 0x12;
            erwartet[o + G.AbenteuerPunkte] = 4;
            erwartet[o + G.AbenteuerPunkte + 1] = 3;
            erwartet[o + G.AbenteuerPunkte + 2] = 2;
            erwartet[o + G.AbenteuerPunkte + 3] = 1;
            erwartet[o + G.Zustand] = 0xC9;
            erwartet[o + A.LebensEnergie_aktuell] = 0xFB;
            erwartet[o + A.LebensEnergie_aktuell + 1] = 0xFF;
            erwartet[o + Offsets.Character.Talente.Intuition.Sinnesschärfe] = 0xFD;
            erwartet[o + Offsets.Character.Zauber.Veränderung.Abvenum] = 7;
            // DSA1 uses its own Last and item-slot offsets and a shorter slot length, so only the
            // first 14 of the 26 0xAB bytes are expected there.
            uint last = o + (version == 1 ? R.DSA1_Last : R.Last);
            erwartet[last] = 0xF4;
            erwartet[last + 1] = 0x01;
            uint slot = o + (version == 1 ? R.DSA1_ItemSlot_01 : R.ItemSlot_01);
            for (uint i = 0; i < (version == 1 ? R.DSA1_ItemSlot_Length : R.ItemSlot_Length); i++)
                erwartet[slot + i] = 0xAB;
            if (version == 1)
            {
                // In DSA1 an untouched hero's belt slot reads as 14 zero bytes, and boria's belt
                // bytes appear nowhere in the expected file.
                Assert.Equal(new byte[14], header.getCharacter(0).Ausrüstung.ItemSlot_Gürtel);
            }
            else
            {
                // In the other versions the whole belt slot of ItemSlot_Length bytes is expected
                // as 0xCD.
                erwartet[o + R.ItemSlot_Gürtel] = 0xCD;
                for (uint i = 1; i < R.ItemSlot_Length; i++)
                    erwartet[o + R.ItemSlot_Gürtel + i] = 0xCD;
                erwartet[o - 2] = 42;
            }

            Assert.Equal(erwartet, File.ReadAllBytes(itsDatei));
        }

        [Fact]
        public void Dsa1_versteckter_Held_landet_in_Slot_7()
        {
            byte[] data = Spielstaende.Erzeuge(1, out uint[] offsets, "ALRIK");
            // The hidden hero's record is appended after the existing data, past the records
            // Erzeuge created.
            uint npc = (uint)data.Length;
            Array.Resize(ref data, data.Length + (int)Offsets.Character.CharacterDataLength);
            for (int i = 0; i < 7; i++)
                data[npc + i] = (byte)"NARIELL"[i];
            // Group position 7 sends this record to slot 7, which is index 6 in getCharacter.
            data[npc + G.Position_in_Heldengruppe] = 7;
            data[npc + A.LebensEnergie_aktuell] = 25;

            SavegameHeader header = laden(data);

            Assert.Equal("ALRIK", header.getCharacter(0).Generell.CharacterName);
            // Slot 1 stays empty because the appended record fills slot 7, not the next free slot.
            Assert.Null(header.getCharacter(1));
            Assert.Equal("NARIELL", header.getCharacter(6).Generell.CharacterName);
            Assert.Equal(25, header.getCharacter(6).Atribute.LebensEnergie_aktuell);

            // ohne Gruppenposition in den Datensätzen bis zum Dateiende bleibt Slot 7 leer
            data[npc + G.Position_in_Heldengruppe] = 0;
            header = laden(data);
            Assert.Equal("ALRIK", header.getCharacter(0).Generell.CharacterName);
            Assert.Null(header.getCharacter(6));
        }

        [Fact]
        public void Dsa1_erster_Held_nutzt_Byte_19_als_oberstes_Byte()
        {
            byte[] klein = Spielstaende.Erzeuge(1, out uint[] offsets, "ALRIK");
            // Moves the record 0x01000000 bytes further on. Setting byte 3 of the first-character
            // offset to 1 adds exactly that amount, so the name is found only if that byte is read
            // as the most significant of four.
            uint start = 0x01000000 + offsets[0];
            byte[] data = new byte[start + Offsets.Character.CharacterDataLength];
            // Copies the area before the record, then the record itself to its new start; the
            // array is about 16 MiB.
            Array.Copy(klein, data, offsets[0]);
            Array.Copy(klein, offsets[0], data, start, Offsets.Character.CharacterDataLength);
            data[Offsets.GenerellSaveGameInfos.OffsetFirstChar + 3] = 1;

            SavegameHeader header = laden(data);

            Assert.Equal("ALRIK", header.getCharacter(0).Generell.CharacterName);
        }

        /// <summary>
        /// Values and lists are parallel arrays: index t pairs a type with its getKnownItems list.
        /// </summary>
        private static readonly AuswahlWert[] itsWerte = { new Heldentyp(), new Schutzgott(), new Geschlecht(), new MagierZauberSpezialisierung(), new Stabzauber() };
        private static readonly object[][] itsListen = { Heldentyp.getKnownItems(), Schutzgott.getKnownItems(), Geschlecht.getKnownItems(), MagierZauberSpezialisierung.getKnownItems(), Stabzauber.getKnownItems() };

        [Fact]
        public void Listen_folgen_der_Speicherregel_von_Form1()
        {
            // Heldentyp und Schutzgott speichern Index + 1, die übrigen den Index
            byte[] ersterWert = { 1, 1, 0, 0, 0 };
            for (int t = 0; t < itsWerte.Length; t++)
            {
                for (int i = 0; i < itsListen[t].Length; i++)
                {
                    // Heldentyp and Schutzgott count from 1, so value i + 1 must show list entry
                    // i; for example, Krieger at index 2 is value 3.
                    itsWerte[t].value = (byte)(i + ersterWert[t]);
                    Assert.Equal(itsListen[t][i], itsWerte[t].ToString());
                }
            }
            Assert.Equal("Krieger", itsListen[0][2]);
            Assert.Equal("Praios", itsListen[1][0]);
            Assert.Equal(new object[] { "männlich", "weiblich" }, itsListen[2]);
            Assert.Equal("Veränderung", itsListen[3][11]);
            Assert.Equal("keiner", itsListen[4][0]);
        }

        [Fact]
        public void Unbekannter_Wert_zeigt_Text_ausserhalb_der_Liste()
        {
            for (int t = 0; t < itsWerte.Length; t++)
            {
                itsWerte[t].value = 200;
                // A value with no list entry shows "unbekannt" with the number and must not match
                // any list text.
                Assert.Equal("unbekannt (200)", itsWerte[t].ToString());
                Assert.DoesNotContain(itsWerte[t].ToString(), itsListen[t]);
            }
            Assert.DoesNotContain(new Heldentyp().ToString(), itsListen[0]); // 0 hat keinen Eintrag
        }

        [Fact]
        public void Nur_die_sechs_Zauberkundigen_koennen_zaubern()
        {
            Heldentyp typ = new Heldentyp();
            // Checks every value from 0 to 13: exactly 7 to 12 can cast, and only 9 counts as
            // Magier.
            for (byte wert = 0; wert <= 13; wert++)
            {
                typ.value = wert;
                Assert.Equal(wert >= 7 && wert <= 12, typ.canCastMagic());
                Assert.Equal(wert == 9, typ.isMagier());
            }
            typ.value = 5;
            // Value 5 must give an MR bonus of -2.
            Assert.Equal(-2, typ.getMRBonus());
        }
    }
}

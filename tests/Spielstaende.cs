using G = DSA_Savegame_Editor.Offsets.Character.Generell;
using A = DSA_Savegame_Editor.Offsets.Character.Atribute;

namespace DSA_Savegame_Editor.Tests
{
    /// <summary>
    /// Baut die Bytes kleiner Spielstände der Versionen 1, 2 und 3, die SavegameHeader.LoadData
    /// liest; offsets[i] ist der Anfang des Datensatzes von Held i.
    /// </summary>
    internal static class Spielstaende
    {
        // DSA1: erster Datensatz (Bytes 16..19 des Kopfes), danach alle 1754 Bytes einer
        private const uint DSA1_ErsterHeld = 2000;
        // DSA2/3: Kopf vor dem ersten "CHAR", Platz je Datensatz (Last bei 1243 passt hinein),
        // Platz ab "PART" (Gold bei +53 bzw. +35)
        private const uint Kopf = 64;
        private const uint Datensatz = 1300;
        private const uint PartLänge = 64;

        public static byte[] Erzeuge(byte version, out uint[] offsets, params string[] namen)
        {
            offsets = new uint[namen.Length];
            byte[] data;

            if (version == 1)
            {
                data = new byte[DSA1_ErsterHeld + namen.Length * Offsets.Character.CharacterDataLength];
                data[14] = 2;
                data[15] = 5;
                for (int i = 0; i < 4; i++)
                    data[Offsets.GenerellSaveGameInfos.OffsetFirstChar + i] = (byte)(DSA1_ErsterHeld >> (8 * i));
                for (uint i = 0; i < namen.Length; i++)
                    offsets[i] = DSA1_ErsterHeld + i * Offsets.Character.CharacterDataLength;
            }
            else
            {
                // Der Datensatz beginnt 9 (DSA2) bzw. 21 (DSA3) Bytes nach dem 'R' von "CHAR"
                uint abstand = version == 2 ? 12u : 24u;
                data = new byte[Kopf + namen.Length * (abstand + Datensatz) + PartLänge];
                uint pos = Kopf;
                for (int i = 0; i < namen.Length; i++)
                {
                    schreibe(data, pos, "CHAR");
                    offsets[i] = pos + abstand;
                    data[offsets[i] - 2] = (byte)(i + 1); // Portrait
                    pos = offsets[i] + Datensatz;
                }
                schreibe(data, pos, "PART");
            }

            data[Offsets.GenerellSaveGameInfos.DSAVersion] = version;
            for (int i = 0; i < namen.Length; i++)
                setzeHeld(data, offsets[i], namen[i], i);
            return data;
        }

        /// <summary>
        /// Ein Krieger der Stufe 1: Name und Alias, Eigenschaften 10 (negative 3), LE 30/30,
        /// Position i + 1 in der Gruppe.
        /// </summary>
        private static void setzeHeld(byte[] data, uint o, string name, int i)
        {
            schreibe(data, o + G.Name, name);
            schreibe(data, o + G.AliasName, name);
            data[o + G.Heldentyp] = 3;
            data[o + G.Größe] = 180;
            data[o + G.Gewicht] = 75;
            data[o + G.Schutzgott] = 2;
            data[o + G.Stufe] = 1;
            data[o + G.Geld] = 100;
            for (uint k = 0; k < 14; k++)
            {
                byte wert = (byte)(k < 7 ? 10 : 3);
                data[o + A.Mut_aktuell + 3 * k] = wert;
                data[o + A.Mut_modifiziert + 3 * k] = wert;
            }
            data[o + A.LebensEnergie_aktuell] = 30;
            data[o + A.LebensEnergie_maximal] = 30;
            data[o + A.MR_Grundwert] = 2;
            data[o + Offsets.Character.ATPA.AT_PA_Grundwert] = 8;
            data[o + G.Position_in_Heldengruppe] = (byte)(i + 1);
        }

        private static void schreibe(byte[] data, uint pos, string text)
        {
            for (int i = 0; i < text.Length; i++)
                data[pos + i] = (byte)text[i];
        }
    }
}

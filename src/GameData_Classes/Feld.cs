using System;

namespace DSA_Savegame_Editor.GameData_Classes
{
    /// <summary>
    /// Liest (speichern = false) oder schreibt (speichern = true) einen Wert an seiner Stelle im
    /// Spielstand, little-endian. Laden und Speichern gehen durch dieselbe Zeile, daher schreibt
    /// ein unverändertes Speichern genau die gelesenen Bytes zurück.
    /// </summary>
    internal static class Feld
    {
        internal static void abgleichen(ref byte wert, byte[] data, uint pos, bool speichern)
        {
            if (speichern)
                data[pos] = wert;
            else
                wert = data[pos];
        }

        internal static void abgleichen(ref sbyte wert, byte[] data, uint pos, bool speichern)
        {
            if (speichern)
                data[pos] = (byte)wert;
            else
                wert = (sbyte)data[pos];
        }

        internal static void abgleichen(ref ushort wert, byte[] data, uint pos, bool speichern)
        {
            if (speichern)
            {
                data[pos] = (byte)wert;
                data[pos + 1] = (byte)(wert >> 8);
            }
            else
                wert = (ushort)(data[pos] | data[pos + 1] << 8);
        }

        internal static void abgleichen(ref short wert, byte[] data, uint pos, bool speichern)
        {
            ushort temp = (ushort)wert;
            abgleichen(ref temp, data, pos, speichern);
            wert = (short)temp;
        }

        internal static void abgleichen(ref uint wert, byte[] data, uint pos, bool speichern)
        {
            if (speichern)
            {
                for (int i = 0; i < 4; i++)
                    data[pos + i] = (byte)(wert >> (8 * i));
            }
            else
                wert = (uint)(data[pos] | data[pos + 1] << 8 | data[pos + 2] << 16 | data[pos + 3] << 24);
        }

        /// <summary>
        /// Byte-Block der Länge länge; beim Schreiben nie mehr als länge Bytes (ein längeres Array
        /// läuft nicht in den nächsten Slot über).
        /// </summary>
        internal static void abgleichen(ref byte[] wert, byte[] data, uint pos, uint länge, bool speichern)
        {
            if (speichern)
            {
                Array.Copy(wert, 0, data, pos, Math.Min(länge, (uint)wert.Length));
            }
            else
            {
                wert = new byte[länge];
                Array.Copy(data, pos, wert, 0, länge);
            }
        }
    }
}

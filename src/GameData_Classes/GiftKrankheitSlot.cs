namespace DSA_Savegame_Editor.GameData_Classes
{
    /// <summary>
    /// Ein Gift- oder Krankheitsslot (5 Bytes); bytes[0] != 0 heißt belegt.
    /// </summary>
    public class GiftKrankheitSlot
    {
        internal const uint Länge = 5;

        public byte[] bytes = new byte[Länge];
    }
}

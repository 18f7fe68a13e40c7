namespace DSA_Savegame_Editor
{
    // Spalten der Zustandssymbole eines Helden (Form1.itsCharacterZustand)
    enum CharacterZustandBoxes
    {
        Bad,
        Poison,
        Ill
    }
}

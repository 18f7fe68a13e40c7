using System.Drawing;

namespace DSA_Savegame_Editor.Properties
{
    /// <summary>
    /// Leere Platzhalterbilder, im Code gemalt: eine gefüllte Fläche mit dunklerem Rahmen.
    /// Jeder Aufruf liefert ein neues Bild.
    /// </summary>
    internal static class Resources
    {
        internal static Bitmap Platzhalter { get { return male(Color.LightGray, Color.DimGray); } }
        // Totenschädel-Platz der Portraitlisten und fehlende Slots in DSA1
        internal static Bitmap Platzhalter_dunkel { get { return male(Color.DimGray, Color.Black); } }

        // Zustandssymbole auf den Heldenpanels
        internal static Bitmap Zustand_Bad { get { return male(Color.Gold, Color.DarkGoldenrod); } }
        internal static Bitmap Zustand_Poison { get { return male(Color.LimeGreen, Color.DarkGreen); } }
        internal static Bitmap Zustand_Ill { get { return male(Color.IndianRed, Color.DarkRed); } }

        private static Bitmap male(Color fläche, Color rahmen)
        {
            Bitmap bild = new Bitmap(32, 32);
            using (Graphics graphics = Graphics.FromImage(bild))
            using (Pen stift = new Pen(rahmen, 2))
            {
                graphics.Clear(fläche);
                graphics.DrawRectangle(stift, 1, 1, 30, 30);
            }
            return bild;
        }
    }
}

/*
 * Extension helpers that map numbers to colours and move a Point by a Vector2.
 */
using System.Drawing;
using System.Numerics;

namespace Interaktivni_hra_uzivatele
{
    static class Rozsireni
    {
        /// <summary>
        /// Values outside 1–6 fall back to Cervena, so 0 and 7 both give it.
        /// </summary>
        public static Barvy naBarvy(this int barva) => (barva > 0 && barva < 7) ? (Barvy)barva : Barvy.Cervena;

        public static Color ToColor(this Barvy barva)
        {
            switch (barva)
            {
                case Barvy.Modra:
                    return Color.Blue;
                case Barvy.Bila:
                    return Color.White;
                case Barvy.Zluta:
                    return Color.Yellow;
                case Barvy.Zelena:
                    return Color.Green;
                case Barvy.Fialova:
                    return Color.Violet;
                default:
                    // Cervena and any value outside the enum draw red.
                    return Color.Red;
            }
        }

        public static Vector2 ToUnitVector(this Vector2 vector)
        {
            // A zero vector gives NaN components.
            return vector / vector.Length();
        }

        public static Point Add(this Point point, Vector2 vector)
        {
            // Each component is truncated toward zero: (2.7, -1.5) adds (2, -1).
            return new Point(point.X + (int)vector.X , point.Y + (int)vector.Y);
        }
    }
}

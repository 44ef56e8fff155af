/*
 * The six stone colours, numbered 1 to 6 from Cervena on.
 */
namespace Interaktivni_hra_uzivatele
{
    public enum Barvy
    {
        Cervena = 1, Zelena, Modra, Bila, Zluta, Fialova
    }
}

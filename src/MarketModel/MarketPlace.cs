/*
 * The example stores a marketplace's ToString name, not its number.
 */
namespace Garrino.Efir.MarketModel
{
    public enum MarketPlace
    {
        Micex,
        Rts,
        SP
    }
}

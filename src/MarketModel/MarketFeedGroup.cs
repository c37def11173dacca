/*
 * Members take the values 0 to 9 in declaration order, stored as short.
 */
namespace Garrino.Efir.MarketModel
{
    public enum MarketFeedGroup : short
    {
        MicexCorpBonds,
        MicexCurrency,
        MicexGovBonds,
        MicexIndex,
        MicexShares,
        RtsCorpBonds,
        RtsFutures,
        RtsIndex,
        RtsShares,
        SpForex
    }
}

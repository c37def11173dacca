/*
 * Declares a WCF service contract whose operations each return a Stream for a feed group. Trades,
 * tick quotes and a tick-quote index are taken over a start–end range, while snapshots and dom
 * books take no range.
 */
using System;
using System.IO;
using System.ServiceModel;
using Garrino.Efir.MarketModel;

namespace Garrino.Efir.PartnerDataModel
{
    [ServiceContract(Namespace = "http://www.garrino.ru/Efir")]
    public interface IHistoryRecoveryService
    {
        [OperationContract]
        Stream RecieveTrades(MarketFeedGroup feed, DateTime start, DateTime end);
        [OperationContract]
        Stream RecieveTickQuotes(MarketFeedGroup feed, DateTime start, DateTime end);
        [OperationContract]
        Stream RecieveTickQuotesIndex(MarketFeedGroup feed, DateTime start, DateTime end);
        [OperationContract]
        Stream RecieveSnapshots(MarketFeedGroup feed);
        [OperationContract]
        Stream RecieveDomBooks(MarketFeedGroup feed);
    }
}

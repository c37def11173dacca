/*
 * Declares a WCF service contract for reference data: an instrument guide for a market place given
 * two update timestamps, last-session fields for a feed group, and instrument definitions for a
 * feed group given a last-updated date.
 */
using System;
using System.ServiceModel;
using Garrino.Efir.MarketModel;
using Garrino.Efir.PartnerDataModel.DataContracts;

namespace Garrino.Efir.PartnerDataModel
{
    [ServiceContract(Namespace = "http://www.garrino.ru/Efir")]
    public interface IGuideService
    {
        [OperationContract]
        InstrumentGuide GetInstrumentGuide(MarketPlace marketPlace, DateTime instrUpdatedDate, DateTime fieldUpdatedDate);

        [OperationContract]
        InstrumentSessionDefFields GetInstrumentLastSessionFields(MarketFeedGroup feed);

        [OperationContract]
        SecurityDefinitionCollection GetInstruments(MarketFeedGroup feed, DateTime lastUpdatedDate);
    }
}

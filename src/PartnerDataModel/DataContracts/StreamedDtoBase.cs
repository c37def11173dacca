/*
 * Base for the streamed messages in this model. It carries a request status and an optional error
 * message. Through ProtoInclude, it also lists the subtypes protobuf may create when reading a
 * stream typed as the base.
 */
using System.ComponentModel;
using System.Runtime.Serialization;
using Ifx.Helpers.ServicesFoundation.Wcf.Streaming;
using Garrino.Efir.PartnerDataModel.DataContracts.Micex;
using Garrino.Efir.PartnerDataModel.DataContracts.Rts;
using Garrino.Efir.PartnerDataModel.DataContracts.SP;
using ProtoBuf;

namespace Garrino.Efir.PartnerDataModel.DataContracts
{
    [DataContract(Namespace = @"http://www.garrino.ru/Efir")]
    [ProtoContract]
	[ProtoInclude(1000, typeof(MicexCorpBondsSnapshot))]
	[ProtoInclude(1001, typeof(MicexCurrencySnapshot))]
	[ProtoInclude(1002, typeof(MicexGovBondsSnapshot))]
	[ProtoInclude(1003, typeof(MicexIndexSnapshot))]
	[ProtoInclude(1004, typeof(MicexSharesSnapshot))]
	[ProtoInclude(1005, typeof(RtsCorpBondsSnapshot))]
	[ProtoInclude(1006, typeof(RtsFuturesSnapshot))]
	[ProtoInclude(1007, typeof(RtsIndexSnapshot))]
	[ProtoInclude(1008, typeof(RtsSharesSnapshot))]
    [ProtoInclude(1009, typeof(DomBook))]
    [ProtoInclude(1010, typeof(Tick))]
    [ProtoInclude(1011, typeof(TickIndex))]
    [ProtoInclude(1012, typeof(Trade))]
    [ProtoInclude(1013, typeof(SpForexSnapshot))]
    public class StreamedDtoBase : IStreamedDto
    {
        /// <summary>
        /// Sets Success up front. Together with DefaultValue, this lets a status of Success be left
        /// off the protobuf wire and still read back as Success.
        /// </summary>
        public StreamedDtoBase()
        {
            RequestStatus = RequestStatusDef.Success;
        }

        [DataMember(IsRequired = true)]
        [ProtoMember(1)]
        [DefaultValue(RequestStatusDef.Success)]
        public RequestStatusDef RequestStatus { get; set; }

        [DataMember]
        [ProtoMember(2)]
        public string RequestErrorMessage { get; set; }
    }
}

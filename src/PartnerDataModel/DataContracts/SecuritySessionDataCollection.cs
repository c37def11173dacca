/*
 * Holds SecuritySessionData items keyed by IssID, so each security appears at most once; adding a
 * second record for the same IssID throws.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Garrino.Efir.PartnerDataModel.DataContracts
{
    [CollectionDataContract(Namespace = @"http://www.garrino.ru/Efir")]
    public sealed class SecuritySessionDataCollection : KeyedCollection<int, SecuritySessionData>
    {
        protected override int GetKeyForItem(SecuritySessionData item)
        {
            return item.IssID;
        }
    }
}

/*
 * Holds SecurityDefinition items keyed by IssID. Adding two definitions with the same IssID
 * throws, and changing IssID after adding leaves the old key indexed.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Garrino.Efir.PartnerDataModel.DataContracts
{
    [CollectionDataContract(Namespace = @"http://www.garrino.ru/Efir")]
    public sealed class SecurityDefinitionCollection: KeyedCollection<int, SecurityDefinition>
    {
        protected override int GetKeyForItem(SecurityDefinition item)
        {
            return item.IssID;
        }
    }
}

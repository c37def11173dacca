/*
 * Holds Field items keyed by Id, so lookup goes by Id, and adding a second item with the same Id
 * throws.
 */
using System.Collections.ObjectModel;
using System.Runtime.Serialization;

namespace Garrino.Efir.PartnerDataModel.DataContracts
{
    [CollectionDataContract(Namespace = @"http://www.garrino.ru/Efir")]
    public sealed class FieldsCollection : KeyedCollection<int, Field>
    {
        protected override int GetKeyForItem(Field item)
        {
            return item.Id;
        }
    }
}

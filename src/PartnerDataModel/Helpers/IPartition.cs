/*
 * Lets a record report the value it is partitioned by, typed T.
 */
namespace Garrino.Efir.PartnerDataModel.Helpers
{
    public interface IPartition<T>
    {
        T GetPartitionFieldValue();
    }
}

/*
 * Attribute carrying three strings: a database name, a flow name and a database expression. They
 * can be set through the three-argument constructor, or as named properties with the parameterless
 * one.
 */
using System;

namespace Garrino.Efir.PartnerDataModel.Helpers
{
    public sealed class SnapshotDescrAttribute : Attribute
    {
        public SnapshotDescrAttribute()
        {
        }

        public SnapshotDescrAttribute(string dbName, string flowName, string dbExpression)
        {
            FieldDbName = dbName;
            FieldFlowName = flowName;
            FieldDbExpression = dbExpression;
        }

        public string FieldDbName { get; set; }
        public string FieldFlowName { get; set; }
        public string FieldDbExpression { get; set; }
    }
}

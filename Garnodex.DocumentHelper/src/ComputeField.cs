/*
 * Accumulates a value from one column of a data reader, one row at a time: the caller invokes
 * UpdateValue once per row and reads Value at the end. AggregateField holds the column ordinal and
 * the aggregate kind. DecimalAggregateField sums decimals and throws for any aggregate other than
 * Sum.
 */
using System.Data;

namespace Garnodex.DocumentHelper
{
    abstract class ComputeField
    {

        public abstract void UpdateValue(IDataReader reader);
        public abstract object Value { get; }
    }

    abstract class AggregateField : ComputeField
    {

        protected int ordinal = 0;
        private AggegateType aggregate = AggegateType.Sum;

        public AggregateField(int ordinal)
        {
            this.ordinal = ordinal;
        }

        public AggegateType Aggregate
        {
            get { return aggregate; }
            set { aggregate = value; }
        }
    }


    class DecimalAggregateField : AggregateField
    {
        /// <summary>
        /// The running total starts at decimal zero, so Value is 0 when no rows were read.
        /// </summary>
        decimal value;

        public DecimalAggregateField(int ordinal) : base(ordinal)
        { }

        public override void UpdateValue(IDataReader reader)
        {
            decimal val = reader.GetDecimal(this.ordinal);
            if (this.Aggregate == AggegateType.Sum)
                value += val;
            else
                throw new System.NotImplementedException();
        }

        public override object Value
        {
            get { return value; }
        }
    }
}

/*
 * Holds four integers for one record: the ids of an order, an order line and an order section,
 * plus a count of routing rows for that section, each read and written through a plain property
 * with no checks.
 */
namespace PELSALOR
{
    public class scMESTableStatus
    {
        int _OrderId;
        int _OrderLineId;
        int _OrdSectsId;

        int _OrdSecRoutingCount;

        public int OrderId
        {
            get { return _OrderId; }
            set { _OrderId = value; }
        }

        public int OrderLineId
        {
            get { return _OrderLineId; }
            set { _OrderLineId = value; }
        }

        public int OrdSectsId
        {
            get { return _OrdSectsId; }
            set { _OrdSectsId = value; }
        }

        public int OrdSecRoutingCount
        {
            get { return _OrdSecRoutingCount; }
            set { _OrdSecRoutingCount = value; }
        }

    }
}

namespace PELSALOR
{
    public class scMESTableStatus
    {
        int _OrderId;
        int _OrderlineId;
        int _OrdSectsId;

        int _OrdSecRoutingCount;

        public int OrderId
        {
            get { return _OrderId; }
            set { _OrderId = value; }
        }

        public int OrderLineId
        {
            get { return _OrderlineId; }
            set { _OrderlineId = value; }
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

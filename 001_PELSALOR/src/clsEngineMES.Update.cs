using System;
using System.Collections;
using System.Collections.Generic;

namespace PELSALOR
{
    public partial class clsEngineMES
    {
        public scMESTableStatus[] StatusMES_o_l_rLOJ(string OrderFO, string OrderLineNum, string OrderLineSL, string OrderLineSS)
        {
            throw new NotImplementedException("issue 5: MES load and PELDERIA follow-up");
        }

        public void dBDeleteDataBySectionId(int OrdSectsId, bool DeleteSection, bool DeleteOrderLine, bool DeleteOrder)
        {
            throw new NotImplementedException("issue 5: MES load and PELDERIA follow-up");
        }

        public void UpdateMES_o_l_s_r(ArrayList Routings)
        {
            throw new NotImplementedException("issue 5: MES load and PELDERIA follow-up");
        }

        public void ScheduleOrder(ref List<scMESUpdateFull> OrderList)
        {
            throw new NotImplementedException("issue 5: MES load and PELDERIA follow-up");
        }
    }
}

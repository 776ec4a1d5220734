/*
 * Adds one back order line to the store in a single SaveChanges. The SEOrder for Order's FO is
 * reused if one exists and created otherwise. A new OrderLine with one OrderLinesExt is then
 * attached to both that order and the assembly line with Order.AssemblyLineId, and each step is
 * logged through lcLogWriter.
 */
using System.Linq;

namespace PELSALOR
{
    public partial class clsBackorders
    {
        /*
         * Creates the back order line of Order: its SEOrder (kept when the FO exists), the OrderLine on
         * Order's assembly line and the line's OrderLinesExt.
         */
        public void InsertBackOrderLines(scOrderImportInfo Order)
        {
            SE0085CTEntities1 c = new SE0085CTEntities1();

            try
            {
                int lmAssemLineId = Order.AssemblyLineId;
                // First() throws when no assembly line has that id; nothing has been added yet,
                // and the finally block still disposes the context.
                AssemblyLine lmAssyLine = (from a in c.AssemblyLines
                                           where a.AssemLineId == lmAssemLineId
                                           select a).First();

                string lmFO = Order.OrderFO;
                // When several orders share the FO, the one with the lowest OrderId receives the
                // line.
                SEOrder lmOrder = (from o in c.SEOrders
                                   where o.OrderFO == lmFO
                                   orderby o.OrderId
                                   select o).FirstOrDefault();
                if (lmOrder == null)
                {
                    lmOrder = new SEOrder();
                    lmOrder.OrderFO = Order.OrderFO;
                    lmOrder.OrderJobName = Order.OrderJobName;
                    lmOrder.OrderPurchaser = Order.OrderPurchaser;
                    c.SEOrders.Add(lmOrder);
                    lcLogWriter.logData("Added Order " + Order.OrderFO);
                }

                OrderLine lmLine = new OrderLine();
                lmLine.OrderLineNum = Order.OrderLineNum;
                lmLine.OrderLineSL = Order.OrderLineSL;
                lmLine.OrderLineSS = Order.OrderLineSS;
                lmLine.OrderLineQty = Order.OrderLineQty;
                lmLine.OrderLineShipDt = Order.OrderLineShipDt;
                lmLine.OrderLineTargetDt = Order.OrderLineTargetDt;
                // A new back order line always starts unshipped, whatever Order carries, yet its
                // shipped date is still copied.
                lmLine.OrderLineShipped = false;
                lmLine.OrderLineShippedDt = Order.OrderLineShippedDt;

                OrderLinesExt lmLineExt = new OrderLinesExt();
                lmLineExt.OrderLineOrgShipDt = Order.OrderLineOrgShipDt;
                lmLineExt.OrderLineNB4Dt = Order.OrderLineNB4Dt;
                lmLine.OrderLinesExts.Add(lmLineExt);

                // Adding the line to both collections sets its order and assembly line keys, so
                // SaveChanges inserts the order (if new), the line and its extension together.
                lmOrder.OrderLines.Add(lmLine);
                lmAssyLine.OrderLines.Add(lmLine);
                c.SaveChanges();

                lcLogWriter.logData("Added back order line " + Order.OrderFO + "-" + Order.OrderLineNum + "-" + Order.OrderLineSL + "-" + Order.OrderLineSS + " on " + lmAssyLine.AssemLineAbbrv);

                c.Database.Connection.Close();
            }
            finally
            {
                if (c != null) c.Dispose();
            }
        }
    }
}

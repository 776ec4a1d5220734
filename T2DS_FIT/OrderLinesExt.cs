/*
 * Entity row that extends one order line with scheduling data: milestone dates kept in Org, Cur
 * and Act prefixed sets, target and ship dates, complexity codes, engineering group, hour counts
 * and a status. The OrderLine navigation property at the end links the row to its parent order
 * line. Every DateTime and number here is nullable, so a missing milestone or amount is stored as
 * null rather than as a default value.
 */
namespace T2DS_FIT
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data.Entity.Spatial;

        public class OrderLinesExt
    {
        public int OrderLineExtId { get; set; }

        /// <summary>
        /// Id of the order line this row extends, kept next to the OrderLine navigation property so
        /// the link can be set without loading the parent.
        /// </summary>
        public int OrderLineId { get; set; }

        public string OrderLineSER { get; set; }

        public decimal? OrderLineBook { get; set; }

        public decimal? OrderLineNet { get; set; }

        /// <summary>
        /// Each milestone below follows the same pattern: the Org date, the Cur date and the Act
        /// date of one step, with null meaning no date is recorded.
        /// </summary>
        public DateTime? OrderLineOrgTargetDt { get; set; }

        public DateTime? OrderLineOrgShipDt { get; set; }

        public DateTime? OrderLineOrgAssyStDt { get; set; }

        public DateTime? OrderLineCurAssyStDt { get; set; }

        public DateTime? OrderLineActAssyStDt { get; set; }

        public DateTime? OrderLineOrgEngrRelDt { get; set; }

        public DateTime? OrderLineCurEngrRelDt { get; set; }

        public DateTime? OrderLineActEngrRelDt { get; set; }

        public DateTime? OrderLineNB4Dt { get; set; }

        public string OrderLineMechClpx { get; set; }

        public string OrderLineElecClpx { get; set; }

        public string OrderLineEngrGrp { get; set; }

        public long? OrderLineEngComposite { get; set; }

        public string OrderLinePeltCode { get; set; }

        public DateTime? OrderLineCurTargetDt { get; set; }

        public string OrderLineDesc1 { get; set; }

        public long? OrderStatus { get; set; }

        public DateTime? OrderLineOrgCustRelDt { get; set; }

        public DateTime? OrderLineCurCustRelDt { get; set; }

        public DateTime? OrderLineActCustRelDt { get; set; }

        public DateTime? OrderLineOrgMechDDDt { get; set; }

        public DateTime? OrderLineCurMechDDDt { get; set; }

        public DateTime? OrderLineActMechDDDt { get; set; }

        public DateTime? OrderLineOrgAECompDt { get; set; }

        public DateTime? OrderLineCurAECompDt { get; set; }

        public DateTime? OrderLineActAECompDt { get; set; }

        public DateTime? OrderLineOrgEECompDt { get; set; }

        public DateTime? OrderLineCurEECompDt { get; set; }

        public DateTime? OrderLineActEECompDt { get; set; }

        public DateTime? OrderLineOrgAppElecDt { get; set; }

        public DateTime? OrderLineCurAppElecDt { get; set; }

        public DateTime? OrderLineActAppElecDt { get; set; }

        public DateTime? OrderLineOrgAppSentDt { get; set; }

        public DateTime? OrderLineCurAppSentDt { get; set; }

        public DateTime? OrderLineActAppSentDt { get; set; }

        public string OrderLineCplxA { get; set; }

        public string OrderLineCplxB { get; set; }

        public string OrderLineCplxC { get; set; }

        /// <summary>
        /// Hours are whole numbers only, and null means no hours are recorded for that kind of
        /// work.
        /// </summary>
        public int? OrderLineAEHrs { get; set; }

        public int? OrderLineMDHrs { get; set; }

        public int? OrderLineEDHrs { get; set; }

        public string OrderLineCOTPP { get; set; }

        /// <summary>
        /// Marked virtual so Entity Framework can load the related OrderLine lazily through a proxy
        /// when lazy loading is on.
        /// </summary>
        public virtual OrderLine OrderLine { get; set; }

    }

}

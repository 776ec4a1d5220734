/*
 * Flat data record with the same order-line, PELDERIA quantity and date, part and build-request
 * fields as PELDERIADtlReqSect, minus OrdBldReqShipSpt, OrdSectsNum and OrdPELDERIAExtId.
 */
namespace PELSALOR
{
    using System;
    
    public class PELDERIADtlRequestInt
    {
        /// <summary>
        /// Every member is a reference or nullable type, so a fresh instance holds only nulls.
        /// </summary>
        public string OrderFO { get; set; }
        public string OrderJobName { get; set; }
        public string AssemLineAbbrv { get; set; }
        public string OrderLineNum { get; set; }
        public string OrderLineSL { get; set; }
        public string OrderLineSS { get; set; }
        public string PELDERIAAsmblLn { get; set; }
        public string PELDERIAOrdNbr { get; set; }
        public Nullable<int> PELDERIAOrdQty { get; set; }
        public Nullable<int> PELDERIACmplQty { get; set; }
        public Nullable<int> PELDERIAUnfilledQty { get; set; }
        public Nullable<System.DateTime> PELDERIADueDt { get; set; }
        public Nullable<int> PELDERIAPrgrsPnt { get; set; }
        public string OrdCatlgNbr { get; set; }
        public string OrdMfgPartNbr { get; set; }
        public string OrdCdDesc { get; set; }
        public string OrdProdLn { get; set; }
        public Nullable<bool> OrdBldRequest { get; set; }
        public Nullable<System.DateTime> OrdBldRequiredDt { get; set; }
        /// <summary>
        /// TotReqQty is stored as given; no code here checks it against the other quantities.
        /// </summary>
        public Nullable<int> TotReqQty { get; set; }
    }
}

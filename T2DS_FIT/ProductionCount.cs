/*
 * Production snapshot for one assembly line on one date: produced, backlog and WIP quantities with
 * a work center name, linked to its line through AssemLineId and the lazily loadable AssemblyLine
 * property.
 */
namespace T2DS_FIT
{
    using System;
    using System.ComponentModel.DataAnnotations;
    using System.Data.Entity.Spatial;

    public class ProductionCount
    {
        public virtual AssemblyLine AssemblyLine { get; set; }

        public int AssemLineId { get; set; }

        public int ProdBklQty { get; set; }

        public DateTime ProdCntDate { get; set; }

        public int ProdCntId { get; set; }

        public int ProdCntQty { get; set; }

        public string ProdCntWorkCenter { get; set; }

        public int ProdWIPQty { get; set; }
    }

}

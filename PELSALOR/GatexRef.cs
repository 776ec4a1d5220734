/*
 * Plain data record holding a gate name, work-center code and hourly operations rate.
 */
namespace PELSALOR
{
    public class GatexRef
    {
        public int GatexRefId { get; set; }
        public string GateName { get; set; }
        public string GateMESWorkCtr { get; set; }
        public decimal GateOpsPerHour { get; set; }
    }
}

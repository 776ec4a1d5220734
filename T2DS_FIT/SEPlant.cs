/*
 * Entity for one plant, holding its id, names, city and state, an optional value and active flag,
 * and its assembly lines.
 */
namespace T2DS_FIT
{
    using System;
    using System.Collections.Generic;
    
    public class SEPlant
    {
        public SEPlant()
        {
            this.AssemblyLines = new HashSet<AssemblyLine>();
        }
    
        public int SEPlantId { get; set; }
        public string SEPlantDesin { get; set; }
        public string SEPlantName { get; set; }
        public string SEPlantCity { get; set; }
        public string SEPlantState { get; set; }
        /// <summary>
        /// Both fields are nullable, so code reading a plant must handle a missing value or active
        /// state.
        /// </summary>
        public Nullable<byte> SEPlantValue { get; set; }
        public Nullable<bool> SEPlantActive { get; set; }
    
        public virtual ICollection<AssemblyLine> AssemblyLines { get; set; }
    }
}

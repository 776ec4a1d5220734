/*
 * Holds one plant record and the assembly lines that belong to it.
 */
using System;
using System.Collections.Generic;

namespace PELSALOR
{
    public class SEPlant
    {
        public SEPlant()
        {
            // Starts with an empty set, so lines can be added to a new plant without a null check.
            AssemblyLines = new HashSet<AssemblyLine>();
        }

        public int SEPlantId { get; set; }
        public string SEPlantDesin { get; set; }
        public string SEPlantName { get; set; }
        public string SEPlantCity { get; set; }
        public string SEPlantState { get; set; }
        public Nullable<byte> SEPlantValue { get; set; }
        public Nullable<bool> SEPlantActive { get; set; }
    
        /// <summary>
        /// Virtual, so Entity Framework can override it to load the lines lazily.
        /// </summary>
        public virtual ICollection<AssemblyLine> AssemblyLines { get; set; }
    }
}

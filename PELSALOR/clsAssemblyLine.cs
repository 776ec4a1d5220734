/*
 * Reads assembly lines for one plant from the production database through an Entity Framework
 * context that each query method opens and disposes on its own. The constructors fix the plant,
 * and every query filters on that plant's PlantId, so the plant must be set before any lookup.
 * Each query turns database rows into scAssemblyLine objects, mapping nullable columns to
 * defaults, and each method stores its last result in the instance's fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PELSALOR
{
    public class clsAssemblyLine
    {
        private scPlants _Plant;
        public scPlants Plant
        {
            get { return _Plant; }
            set { _Plant = value; }
        }
        private scAssemblyLine _AssemblyLine;
        public scAssemblyLine AssemblyLine
        {
            get { return _AssemblyLine; }
            set { _AssemblyLine = value; }
        }
        /// <summary>
        /// Holds the list from the most recent rtnAssemblyLines call; no other method here reads
        /// it.
        /// </summary>
        private List<scAssemblyLine> _AssemblyLinesList;

        public clsAssemblyLine(scPlants Plant)
        {
            _Plant = new scPlants();
            _AssemblyLinesList = new List<scAssemblyLine>();
            _Plant = Plant;
            _AssemblyLine = new scAssemblyLine();
        }
        /// <summary>
        /// Builds an empty scPlants and attaches the given level as its PlantLevel, so later
        /// queries filter on whatever PlantId that plant object yields.
        /// </summary>
        public clsAssemblyLine(scLevels Plant)
        {
            _Plant = new scPlants();
            _AssemblyLinesList = new List<scAssemblyLine>();
            _Plant.PlantLevel = Plant;
            _AssemblyLine = new scAssemblyLine();
        }
        /// <summary>
        /// ActiveOnly is compared for equality, so true returns active lines and false returns only
        /// inactive ones, not all lines.
        /// </summary>
        public List<scAssemblyLine> rtnAssemblyLines(bool ActiveOnly)
        {
            List<scAssemblyLine> results = new List<scAssemblyLine>();

            using (SE0085CTEntities1 efsqldb = new SE0085CTEntities1())
            {
                var scAssyLines = from s in efsqldb.AssemblyLines
                                    where s.SEPlant.SEPlantId == _Plant.PlantId
                                    && s.AssemLineActive == ActiveOnly
                                    select new scAssemblyLine
                                    {
                                        // A null AssemLineValue becomes 0 and a null
                                        // AssemLineActive becomes false in the projected object.
                                        LevelId = s.AssemLineId,
                                        LevelParentId = s.SEPlantId,
                                        LevelName = s.AssemLineName,
                                        LevelValue = (s.AssemLineValue.HasValue) ? s.AssemLineValue.Value : (byte)0,
                                        LevelActiveBool = (s.AssemLineActive.HasValue) ? s.AssemLineActive.Value : false,
                                        LevelAbbrv = s.AssemLineAbbrv
                                    };

                // Count() sends one query and ToList() sends another; with no rows, the empty list
                // created above is returned and cached.
                if (scAssyLines != null && scAssyLines.Count() > 0)
                {
                    results = scAssyLines.ToList();
                }
                _AssemblyLinesList = results;
                efsqldb.Database.Connection.Close();
            }

            return results;
        }
        /// <summary>
        /// Returns null unless exactly one line of the current plant has this abbreviation, so both
        /// a missing and a duplicated abbreviation give null.
        /// </summary>
        public scAssemblyLine rtnAssemblyLineByAbbrv(int PlantId, string AssemblyLineAbbrv)
        {
            scAssemblyLine results = new scAssemblyLine();
            using (SE0085CTEntities1 efsqldb = new SE0085CTEntities1())
            {
                var scAssyLines = from s in efsqldb.AssemblyLines
                                    where s.SEPlant.SEPlantId == _Plant.PlantId
                                    && s.AssemLineAbbrv == AssemblyLineAbbrv
                                    select new scAssemblyLine
                                    {
                                        LevelId = s.AssemLineId,
                                        LevelParentId = s.SEPlantId,
                                        LevelName = s.AssemLineName,
                                        LevelValue = (s.AssemLineValue.HasValue) ? s.AssemLineValue.Value : (byte)0,
                                        LevelActiveBool = (s.AssemLineActive.HasValue) ? s.AssemLineActive.Value : false,
                                        LevelAbbrv = s.AssemLineAbbrv
                                    };

                if (scAssyLines != null && scAssyLines.Count() == 1)
                {
                    results = scAssyLines.First();
                }
                else
                {
                    // Leaving here still disposes the context through the using block, and
                    // _AssemblyLine keeps its earlier value.
                    return null;
                }

                _AssemblyLine = results;

                efsqldb.Database.Connection.Close();
            }
            return results;
        }
        /// <summary>
        /// Matches only an active line of the current plant; unlike the abbreviation lookup, a miss
        /// returns a new empty scAssemblyLine rather than null.
        /// </summary>
        public scAssemblyLine rtnAssemblyLineById(int AssemblyLineId)
        {
            scAssemblyLine results = new scAssemblyLine();
            using (SE0085CTEntities1 efsqldb = new SE0085CTEntities1())
            {
                var scAssyLine = from al in efsqldb.AssemblyLines
                                    where al.SEPlant.SEPlantId == _Plant.PlantId
                                    && al.AssemLineId == AssemblyLineId
                                    && al.AssemLineActive == true
                                    select new scAssemblyLine
                                    {
                                        LevelId = al.AssemLineId,
                                        LevelAbbrv = al.AssemLineAbbrv,
                                        LevelName = al.AssemLineName,
                                        LevelValue = (al.AssemLineValue.HasValue) ? al.AssemLineValue.Value : (byte)0,
                                        LevelActiveBool = (al.AssemLineActive.HasValue) ? al.AssemLineActive.Value : false,
                                        LevelParentId = al.SEPlant.SEPlantId
                                    };

                if (scAssyLine != null && scAssyLine.Count() == 1)
                {
                    results = scAssyLine.First();
                }

                // Runs on a miss as well, so the stored AssemblyLine is replaced by the empty
                // object.
                _AssemblyLine = results;
                efsqldb.Database.Connection.Close();
            }

            return results;
        }
    }
}

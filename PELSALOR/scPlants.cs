/*
 * Holds one plant's id, designation, name, location and two byte values, formats the plant for
 * display, and converts it to and from an scLevels record. The single byte _PlantActive backs both
 * PlantActive and PlantActiveBool, so a write through either is seen by the other.
 */
using System;

namespace PELSALOR
{
    public class scPlants
    {
        private int _PlantId;
        private string _PlantDesin;
        private string _PlantName;
        private string _PlantCity;
        private string _PlantState;
        private byte _PlantValue;
        private byte _PlantActive;

        public int PlantId
        {
            get { return _PlantId; }
            set { _PlantId = value; }
        }

        public string PlantDesin
        {
            get { return _PlantDesin; }
            set { _PlantDesin = value; }
        }

        public string PlantName
        {
            get { return _PlantName; }
            set { _PlantName = value; }
        }

        public string PlantCity
        {
            get { return _PlantCity; }
            set { _PlantCity = value; }
        }

        public string PlantState
        {
            get { return _PlantState; }
            set { _PlantState = value; }
        }

        public byte PlantValue
        {
            get { return _PlantValue; }
            set { _PlantValue = value; }
        }

        public byte PlantActive
        {
            get { return _PlantActive; }
            set { _PlantActive = value; }
        }

        /// <summary>
        /// Any nonzero byte reads as true, but a write stores only 0 or 1. For example, a plant
        /// with PlantActive 5 reads true and, after PlantActiveBool = true, holds 1.
        /// </summary>
        public Boolean PlantActiveBool
        {
            get { return _PlantActive == 0 ? false : true; }

            set {
                if (value == false)
                {
                    _PlantActive = 0;
                }
                else
                {
                    _PlantActive = 1;
                }
            }
        }

        public scPlants()
        {            
            _PlantId = 0;
            _PlantDesin = "";
            _PlantName = "";
            _PlantCity = "";
            _PlantState = "";
            _PlantValue = 0;
            _PlantActive = 0;
        }

        /// <summary>
        /// With designation "P1", name "North", city "Springfield" and state "IL" this returns "P1
        /// North - Springfield, IL". A new plant gives " - , " because all its strings start empty.
        /// </summary>
        public override string ToString()
        {
            return _PlantDesin + " "
                + _PlantName + " - "
                + _PlantCity + ", " + _PlantState;
        }

        /// <summary>
        /// Each read builds a new scLevels from id, designation, name, active and value. Changes
        /// made to the returned object therefore do not reach this plant unless it is assigned
        /// back. The setter copies those same five fields and leaves city and state unchanged.
        /// </summary>
        public scLevels PlantLevel
        {
            get
            {
                scLevels oInfo = new scLevels();
                oInfo.LevelId = _PlantId;
                oInfo.LevelAbbrv = _PlantDesin;
                oInfo.LevelName = _PlantName;
                oInfo.LevelActive = _PlantActive;
                oInfo.LevelValue= _PlantValue;

                return oInfo;
            }

            set
            {
                _PlantId = value.LevelId;
                _PlantDesin = value.LevelAbbrv;
                _PlantName = value.LevelName;
                _PlantActive = value.LevelActive;
                _PlantValue = value.LevelValue;
            }
        }

    }
}

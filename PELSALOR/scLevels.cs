/*
 * Holds one level record with an id, a parent id, an abbreviation, a name, a byte value and a byte
 * active flag. LevelActive gives the raw byte, and LevelActiveBool reads and writes that same
 * field as a bool. scAssemblyLine derives from this class and copies these fields into a fresh
 * instance through its AssemLevel property.
 */
namespace PELSALOR
{
    public class scLevels
    {
        #region Define Variables
        private int _LevelId;
        private int _LevelParentId;
        private string _LevelAbbrv;
        private string _LevelName;
        private byte _LevelValue;
        private byte _LevelActive;
        #endregion
        #region Properties
        public int LevelId
        {
            set { _LevelId = value; }
            get { return _LevelId; }
        }
        public int LevelParentId
        {
            get { return _LevelParentId; }
            set { _LevelParentId = value; }
        }
        public string LevelAbbrv
        {
            get { return _LevelAbbrv; }
            set { _LevelAbbrv = value; }
        }
        public string LevelName
        {
            set { _LevelName = value; }
            get { return _LevelName; }
        }
        public byte LevelValue
        {
            set { _LevelValue = value; }
            get { return _LevelValue; }
        }
        public byte LevelActive
        {
            set { _LevelActive = value; }
            get { return _LevelActive; }
        }
        /// <summary>
        /// Writing maps true to 1 and false to 0, while reading treats any non-zero byte as true. A
        /// stored 2 therefore reads as true, and writing that back through this property turns the
        /// byte into 1.
        /// </summary>
        public bool LevelActiveBool
        {
            set
            {
                if (value == true)
                {
                    _LevelActive = 1;
                }
                else
                {
                    _LevelActive = 0;
                }
            }
            get
            {
                if (_LevelActive == 0)
                {
                    return (false);
                }
                else
                {
                    return (true);
                }
            }
        }
        #endregion
        #region Constructors
        /// <summary>
        /// Strings start empty rather than null, so ToString on a new object returns " - ".
        /// </summary>
        public scLevels()
        {
            _LevelId = 0;
            _LevelParentId = 0;
            _LevelAbbrv = "";
            _LevelName = "";
            _LevelValue = 0;
            _LevelActive = 0;
        }
        #endregion
        #region Overrides
        /// <summary>
        /// Joins abbreviation and name with " - ", so "AB" and "Assembly" give "AB - Assembly".
        /// </summary>
        public override string ToString()
        {
            return (_LevelAbbrv + " - " + _LevelName);
        }
        #endregion		
    }
}

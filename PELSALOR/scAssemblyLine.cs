/*
 * Extends the scLevels record with a catalog name, server address and port, and a numeric
 * configuration word. It can also hand back a plain scLevels copy of the level fields it inherits.
 */
namespace PELSALOR
{
	public class scAssemblyLine : scLevels
	{
		#region Define Variables
		private object _AlDataCatalog;
		private string _ServerIPAddress;
		private string _ServerPort;
		private long _ConfigWord;
		#endregion
		#region Properties
        public string DataCatalog
        {
            // The catalog is stored as an object and turned into a string with the Visual Basic
            // conversion helper on each read.
            get { return Microsoft.VisualBasic.CompilerServices.Conversions.ToString(_AlDataCatalog); }
            set { _AlDataCatalog = value; }
        }
        public string ServerIPAddress
        {
            set { _ServerIPAddress = value; }
            get { return _ServerIPAddress; }
        }
        public string ServerPort
        {
            set { _ServerPort = value; }
            get { return _ServerPort; }
        }
        public long ConfigWord
        {
            set { _ConfigWord = value; }
            get { return _ConfigWord; }
        }
        public scLevels AssemLevel
        {
            get
            {
                // A new scLevels is built on every read, so changing the returned object never
                // alters this assembly line.
                scLevels scLevel = new scLevels();
                scLevel.LevelId = this.LevelId;
                scLevel.LevelAbbrv = this.LevelAbbrv;
                scLevel.LevelActive = this.LevelActive;
                // Copying LevelActiveBool after LevelActive rewrites the copy's byte to 0 or 1, so
                // a stored LevelActive of 5 arrives in the copy as 1.
                scLevel.LevelActiveBool = this.LevelActiveBool;
                scLevel.LevelName = this.LevelName;
                scLevel.LevelParentId = this.LevelParentId;
                scLevel.LevelValue = this.LevelValue;
                return (scLevel);
            }

        }
        #endregion

    }
}

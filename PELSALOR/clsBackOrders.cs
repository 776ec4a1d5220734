/*
 * Stores the plant and assembly line for backorder handling and opens a log writer on a fixed
 * local file.
 */
namespace PELSALOR
{
    public partial class clsBackorders
    {
        private scLevels _Plant;
        private scLevels _AssemblyLine;

        private clsLogWriter lcLogWriter;
        public clsBackorders(scLevels Plant, scLevels AssemblyLine)
        {
            _Plant = Plant;
            _AssemblyLine = AssemblyLine;
            lcLogWriter = new clsLogWriter("C:\\LogFiles\\BOUImport.log");
        }
    }
}

/*
 * Holds one kit start record: the assembly line, Q2C value, job name and kit start date, each read
 * and written through a plain property with no checks.
 */
using System;

namespace T2DS_FIT
{
    public class scOrderKitStart
    {
        private string _AssyLine;
        private string _Q2C;
        private string _JobName;
        private DateTime _KitStartDt;
     /// <summary>
     /// Strings start empty rather than null, and the date starts at 1 January 1901, so an unfilled
     /// record still reads cleanly.
     /// </summary>
     public scOrderKitStart()
        {
            _AssyLine = "";
            _Q2C = "";
            _JobName = "";
            _KitStartDt = Convert.ToDateTime("01/01/1901");
        }
        public string AssyLine
        {
            get { return this._AssyLine; }
            set { this._AssyLine = value; }
        }
        public string JobName
        {
            get { return this._JobName; }
            set { this._JobName = value; }
        }
        public DateTime KitStartDt
        {
            get { return this._KitStartDt; }
            set { this._KitStartDt = value; }
        }
        public string Q2C
        {
            get { return this._Q2C; }
            set { this._Q2C = value; }
        }
    }
}

/*
 * Carries extended data for one order line: an extension id and order line id, a SER string, book
 * and net decimal amounts, complexity strings and hour counts. It also holds many milestone dates,
 * mostly as original, current and actual triples, plus associate objects and lists of comments and
 * statuses. Every date starts at 1 January 1901, strings at "" and numbers at 0, through field
 * initializers and again in the constructor. The constructor also creates the five scAssociateData
 * objects whose AssocName the ...Name properties read through. The comment and status lists start
 * null, and GetComment and GetStatus guard against that and against out-of-range indexes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data.SqlClient;

namespace PELSALOR
{
    public class scOrderLinesExt
    {
        #region Declarations
        private Int32 _OrderLineExtId = 0;
        private Int32 _OrderLineId = 0;
        private String _OrderLineSER = "";
        /// <summary>
        /// Book and net amounts are decimal, so base-10 fractions such as cents are held exactly.
        /// </summary>
        private Decimal _OrderLineBook = 0;
        private Decimal _OrderLineNet = 0;
        /// <summary>
        /// The constructor reassigns each of these defaults to the same value, so changing a
        /// default means changing it in both places.
        /// </summary>
        private DateTime _OrderLineOrgTargetDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineCurTargetDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineOrgShipDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineOrgAssyStDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineCurAssyStDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineActAssyStDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineOrgEngrRelDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineCurEngrRelDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineActEngrRelDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineNB4Dt = Conversions.ToDate("01/01/1901");
        private String _OrderLineMechClpx = "";
        private String _OrderLineElecClpx = "";
        private String _OrderLineEngrGrp = "";
        /// <summary>
        /// Associate fields get no initializer here; the constructor creates them, and the matching
        /// ...Name properties rely on that.
        /// </summary>
        private scAssociateData _OrderLineOE;
        private scAssociateData _OrderLineME;
        /// <summary>
        /// 64-bit integer defaulting to 0; this class does nothing with it beyond its property.
        /// </summary>
        private Int64 _OrderLineEngComposite = 0;
        /// <summary>
        /// Neither list is initialized here or in the constructor, so both stay null until a caller
        /// assigns OrderComments or OrderStatus.
        /// </summary>
        private List<scOrderLineComment> _OrderComments;
        private List<scOrderLineStat> _OrderStatus;
        private String _OrderLinePeltCode = "";

        /// <summary>
        /// This second block of milestone dates follows the same original, current and actual
        /// pattern and the same 1901 default as the first.
        /// </summary>
        private DateTime _OrderLineOrgCustRelDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineCurCustRelDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineActCustRelDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineOrgMechDDDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineCurMechDDDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineActMechDDDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineOrgAECompDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineCurAECompDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineActAECompDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineOrgEECompDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineCurEECompDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineActEECompDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineOrgAppElecDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineCurAppElecDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineActAppElecDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineOrgAppSentDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineCurAppSentDt = Conversions.ToDate("01/01/1901");
        private DateTime _OrderLineActAppSentDt = Conversions.ToDate("01/01/1901");
        /// <summary>
        /// Three more associates, also created only in the constructor.
        /// </summary>
        private scAssociateData _OrderLineAE;
        private scAssociateData _OrderLineDM;
        private scAssociateData _OrderLineCSR;
        private String _OrderLineCplxA = "";
        private String _OrderLineCplxB = "";
        private String _OrderLineCplxC = "";
        /// <summary>
        /// Hour counts are whole numbers starting at 0.
        /// </summary>
        private Int32 _OrderLineAEHrs = 0;
        private Int32 _OrderLineMDHrs = 0;
        private Int32 _OrderLineEDHrs = 0;
        private String _OrderLineCOTPP = "";

        #endregion

        #region Property

        public Int32 OrderLineExtId
        {
            get { return _OrderLineExtId; }
            set { _OrderLineExtId = value; }
        }

        public Int32 OrderLineId
        {
            get { return _OrderLineId; }
            set { _OrderLineId = value; }
        }
        public String OrderLineSER
        {
            get { return _OrderLineSER; }
            set { _OrderLineSER = value; }
        }

        public Decimal OrderLineBook
        {
            get { return _OrderLineBook; }
            set { _OrderLineBook = value; }
        }

        public Decimal OrderLineNet
        {
            get { return _OrderLineNet; }
            set { _OrderLineNet = value; }
        }

        /// <summary>
        /// The target date has original and current values but no actual one in this class.
        /// </summary>
        public DateTime OrderLineOrgTargetDt
        {
            get { return _OrderLineOrgTargetDt; }
            set { _OrderLineOrgTargetDt = value; }
        }

        public DateTime OrderLineCurTargetDt
        {
            get { return _OrderLineCurTargetDt; }
            set { _OrderLineCurTargetDt = value; }
        }

        /// <summary>
        /// The ship date is kept only as an original value here.
        /// </summary>
        public DateTime OrderLineOrgShipDt
        {
            get { return _OrderLineOrgShipDt; }
            set { _OrderLineOrgShipDt = value; }
        }

        public DateTime OrderLineOrgAssyStDt
        {
            get { return _OrderLineOrgAssyStDt; }
            set { _OrderLineOrgAssyStDt = value; }
        }

        public DateTime OrderLineCurAssyStDt
        {
            get { return _OrderLineCurAssyStDt; }
            set { _OrderLineCurAssyStDt = value; }
        }

        public DateTime OrderLineActAssyStDt
        {
            get { return _OrderLineActAssyStDt; }
            set { _OrderLineActAssyStDt = value; }
        }

        public DateTime OrderLineOrgEngrRelDt
        {
            get { return _OrderLineOrgEngrRelDt; }
            set { _OrderLineOrgEngrRelDt = value; }
        }

        public DateTime OrderLineCurEngrRelDt
        {
            get { return _OrderLineCurEngrRelDt; }
            set { _OrderLineCurEngrRelDt = value; }
        }

        public DateTime OrderLineActEngrRelDt
        {
            get { return _OrderLineActEngrRelDt; }
            set { _OrderLineActEngrRelDt = value; }
        }

        public DateTime OrderLineNB4Dt
        {
            get { return _OrderLineNB4Dt; }
            set { _OrderLineNB4Dt = value; }
        }


        public String OrderLineMechClpx
        {
            get { return _OrderLineMechClpx; }
            set { _OrderLineMechClpx = value; }
        }

        public String OrderLineElecClpx
        {
            get { return _OrderLineElecClpx; }
            set { _OrderLineElecClpx = value; }
        }


        public String OrderLineEngrGrp
        {
            get { return _OrderLineEngrGrp; }
            set { _OrderLineEngrGrp = value; }
        }


        /// <summary>
        /// The setter takes any reference, including null, and replaces the object the constructor
        /// created.
        /// </summary>
        public scAssociateData OrderLineOE
        {
            get { return _OrderLineOE; }
            set { _OrderLineOE = value; }
        }

        /// <summary>
        /// Reads AssocName straight from the OE associate; if OrderLineOE has been set to null this
        /// throws NullReferenceException rather than returning "".
        /// </summary>
        public String OrderLineOEName
        {
            get { return _OrderLineOE.AssocName; }
        }

        public scAssociateData OrderLineME
        {
            get { return _OrderLineME; }
            set { _OrderLineME = value; }
        }

        /// <summary>
        /// Same read-through as OrderLineOEName, against the ME associate.
        /// </summary>
        public String OrderLineMEName
        {
            get { return _OrderLineME.AssocName; }
        }

        public Int64 OrderLineEngComposite
        {
            get { return _OrderLineEngComposite; }
            set { _OrderLineEngComposite = value; }
        }


        public String OrderLinePeltCode
        {
            get { return _OrderLinePeltCode; }
            set { _OrderLinePeltCode = value; }
        }

        /// <summary>
        /// The getter hands out the list itself, so callers that add or remove items change what
        /// GetComment returns.
        /// </summary>
        public List<scOrderLineComment> OrderComments
        {
            get { return _OrderComments; }
            set { _OrderComments = value; }
        }



        /// <summary>
        /// The list is shared with callers in the same way as OrderComments, and GetStatus indexes
        /// it.
        /// </summary>
        public List<scOrderLineStat> OrderStatus
        {
            get { return _OrderStatus; }
            set { _OrderStatus = value; }
        }

        /// <summary>
        /// Gives the whole days from the current engineering release date to the actual one:
        /// positive when the actual date is later, negative when earlier, and 0 when both still
        /// hold the 1901 default. If only the current date is set, the actual date is still 1901
        /// and the result is a large negative count.
        /// </summary>
        public Int32 EngrRelCurVSEngrRelAct
        {
            get
            {
                TimeSpan ts;
                Int32 days = 0;

                // Subtracting DateTime values yields a TimeSpan whose TotalDays keeps fractions of
                // a day.
                ts = _OrderLineActEngrRelDt - _OrderLineCurEngrRelDt;
                // FormatNumber renders the days with one decimal place, and ToInteger parses that
                // text back and rounds it to an integer. For example, 2 days 8 hours is 2.333...,
                // formatted as "2.3" and returned as 2.
                days = Conversions.ToInteger(Strings.FormatNumber(ts.TotalDays, 1));

                return days;
            }
        }

        public DateTime OrderLineOrgCustRelDt
        {
            get { return _OrderLineOrgCustRelDt; }
            set { _OrderLineOrgCustRelDt = value; }
        }

        public DateTime OrderLineCurCustRelDt
        {
            get { return _OrderLineCurCustRelDt; }
            set { _OrderLineCurCustRelDt = value; }
        }

        public DateTime OrderLineActCustRelDt
        {
            get { return _OrderLineActCustRelDt; }
            set { _OrderLineActCustRelDt = value; }
        }

        public DateTime OrderLineOrgMechDDDt
        {
            get { return _OrderLineOrgMechDDDt; }
            set { _OrderLineOrgMechDDDt = value; }
        }

        public DateTime OrderLineCurMechDDDt
        {
            get { return _OrderLineCurMechDDDt; }
            set { _OrderLineCurMechDDDt = value; }
        }

        public DateTime OrderLineActMechDDDt
        {
            get { return _OrderLineActMechDDDt; }
            set { _OrderLineActMechDDDt = value; }
        }

        public DateTime OrderLineOrgAECompDt
        {
            get
            {
                return _OrderLineOrgAECompDt;
            }
            set
            {
                _OrderLineOrgAECompDt = value;
            }
        }

        public DateTime OrderLineCurAECompDt
        {
            get { return _OrderLineCurAECompDt; }
            set { _OrderLineCurAECompDt = value; }
        }

        public DateTime OrderLineActAECompDt
        {
            get { return _OrderLineActAECompDt; }
            set { _OrderLineActAECompDt = value; }
        }

        public DateTime OrderLineOrgEECompDt
        {
            get { return _OrderLineOrgEECompDt; }
            set { _OrderLineOrgEECompDt = value; }
        }

        public DateTime OrderLineCurEECompDt
        {
            get { return _OrderLineCurEECompDt; }
            set { _OrderLineCurEECompDt = value; }
        }

        public DateTime OrderLineActEECompDt
        {
            get { return _OrderLineActEECompDt; }
            set { _OrderLineActEECompDt = value; }
        }

        public DateTime OrderLineOrgAppElecDt
        {
            get { return _OrderLineOrgAppElecDt; }
            set { _OrderLineOrgAppElecDt = value; }
        }

        public DateTime OrderLineCurAppElecDt
        {
            get { return _OrderLineCurAppElecDt; }
            set { _OrderLineCurAppElecDt = value; }
        }

        public DateTime OrderLineActAppElecDt
        {
            get { return _OrderLineActAppElecDt; }
            set { _OrderLineActAppElecDt = value; }
        }

        public DateTime OrderLineOrgAppSentDt
        {
            get { return _OrderLineOrgAppSentDt; }
            set { _OrderLineOrgAppSentDt = value; }
        }

        public DateTime OrderLineCurAppSentDt
        {
            get { return _OrderLineCurAppSentDt; }
            set { _OrderLineCurAppSentDt = value; }
        }

        public DateTime OrderLineActAppSentDt
        {
            get { return _OrderLineActAppSentDt; }
            set { _OrderLineActAppSentDt = value; }
        }

        public scAssociateData OrderLineAE
        {
            get { return _OrderLineAE; }
            set { _OrderLineAE = value; }
        }

        public scAssociateData OrderLineDM
        {
            get { return _OrderLineDM; }
            set { _OrderLineDM = value; }
        }

        public scAssociateData OrderLineCSR
        {
            get { return _OrderLineCSR; }
            set { _OrderLineCSR = value; }
        }

        /// <summary>
        /// Same read-through as OrderLineOEName, here for the AE associate; DM and CSR below work
        /// alike, and the constructor creates all three.
        /// </summary>
        public String OrderLineAEName
        {
            get { return _OrderLineAE.AssocName; }
        }

        public String OrderLineDMName
        {
            get { return _OrderLineDM.AssocName; }
        }

        public String OrderLineCSRName
        {
            get { return _OrderLineCSR.AssocName; }
        }

        public String OrderLineCplxA
        {
            get { return _OrderLineCplxA; }
            set { _OrderLineCplxA = value; }
        }

        public String OrderLineCplxB
        {
            get { return _OrderLineCplxB; }
            set { _OrderLineCplxB = value; }
        }

        public String OrderLineCplxC
        {
            get { return _OrderLineCplxC; }
            set { _OrderLineCplxC = value; }
        }

        public Int32 OrderLineAEHrs
        {
            get { return _OrderLineAEHrs; }
            set { _OrderLineAEHrs = value; }
        }

        public Int32 OrderLineMDHrs
        {
            get { return _OrderLineMDHrs; }
            set { _OrderLineMDHrs = value; }
        }

        public Int32 OrderLineEDHrs
        {
            get { return _OrderLineEDHrs; }
            set { _OrderLineEDHrs = value; }
        }

        public String OrderLineCOTPP
        {
            get { return _OrderLineCOTPP; }
            set { _OrderLineCOTPP = value; }
        }

        #endregion
        /// <summary>
        /// Repeats every field initializer and also creates the five associate objects; the two
        /// lists are the fields left null.
        /// </summary>
        public scOrderLinesExt()
        {
            _OrderLineExtId = 0;
            _OrderLineId = 0;
            _OrderLineSER = "";
            _OrderLineBook = 0;
            _OrderLineNet = 0;
            _OrderLineOrgTargetDt = Conversions.ToDate("01/01/1901");
            _OrderLineCurTargetDt = Conversions.ToDate("01/01/1901");
            _OrderLineOrgShipDt = Conversions.ToDate("01/01/1901");
            _OrderLineOrgAssyStDt = Conversions.ToDate("01/01/1901");
            _OrderLineCurAssyStDt = Conversions.ToDate("01/01/1901");
            _OrderLineActAssyStDt = Conversions.ToDate("01/01/1901");
            _OrderLineOrgEngrRelDt = Conversions.ToDate("01/01/1901");
            _OrderLineCurEngrRelDt = Conversions.ToDate("01/01/1901");
            _OrderLineActEngrRelDt = Conversions.ToDate("01/01/1901");
            _OrderLineNB4Dt = Conversions.ToDate("01/01/1901");
            _OrderLineMechClpx = "";
            _OrderLineElecClpx = "";
            _OrderLineEngrGrp = "";
            // Creating the associates here lets the ...Name properties work on a fresh instance
            // without any setter call.
            _OrderLineOE = new scAssociateData();
            _OrderLineME = new scAssociateData();
            _OrderLineEngComposite = 0;
            _OrderLinePeltCode = "";

            _OrderLineOrgCustRelDt  = Conversions.ToDate("01/01/1901");
            _OrderLineCurCustRelDt  = Conversions.ToDate("01/01/1901");
            _OrderLineActCustRelDt  = Conversions.ToDate("01/01/1901");
            _OrderLineOrgMechDDDt   = Conversions.ToDate("01/01/1901");
            _OrderLineCurMechDDDt   = Conversions.ToDate("01/01/1901");
            _OrderLineActMechDDDt   = Conversions.ToDate("01/01/1901");
            _OrderLineOrgAECompDt   = Conversions.ToDate("01/01/1901");
            _OrderLineCurAECompDt   = Conversions.ToDate("01/01/1901");
            _OrderLineActAECompDt   = Conversions.ToDate("01/01/1901");
            _OrderLineOrgEECompDt   = Conversions.ToDate("01/01/1901"); 
            _OrderLineCurEECompDt     = Conversions.ToDate("01/01/1901");
            _OrderLineActEECompDt     = Conversions.ToDate("01/01/1901");
            _OrderLineOrgAppElecDt    = Conversions.ToDate("01/01/1901");
            _OrderLineCurAppElecDt    = Conversions.ToDate("01/01/1901");
            _OrderLineActAppElecDt    = Conversions.ToDate("01/01/1901");
            _OrderLineOrgAppSentDt    = Conversions.ToDate("01/01/1901");
            _OrderLineCurAppSentDt    = Conversions.ToDate("01/01/1901");
            _OrderLineActAppSentDt    = Conversions.ToDate("01/01/1901");
            _OrderLineAE              = new scAssociateData();
            _OrderLineDM              = new scAssociateData();
            _OrderLineCSR               = new scAssociateData();
            _OrderLineCplxA = "";
            _OrderLineCplxB = "";
            _OrderLineCplxC = "";
            
            _OrderLineAEHrs = 0;
            _OrderLineMDHrs = 0;
            _OrderLineEDHrs = 0;
            _OrderLineCOTPP = "";
        }

        /// <summary>
        /// Returns the comment text at Index, or "" when the list is null or Index is negative or
        /// not less than Count, so callers can probe indexes without catching exceptions.
        /// </summary>
        public String GetComment(Int32 Index)
        {
            String comment = "";

            // && short-circuits, so Count is never read on a null list; e.g. with 2 comments,
            // Index 2 returns "".
            if ((_OrderComments != null) && (Index >= 0 && Index < _OrderComments.Count))
            {
                comment = _OrderComments[Index].OrderLineComment;
            }
            return comment;
        }

        /// <summary>
        /// Mirrors GetComment for the status list, returning OrderLineStatus at Index, or "" for a
        /// null list or an index outside 0 to Count - 1.
        /// </summary>
        public String GetStatus(Int32 Index)
        {
            String status = "";

            if ((_OrderStatus != null) && (Index >= 0 && Index < _OrderStatus.Count))
            {
                status = _OrderStatus[Index].OrderLineStatus;
            }
            return status;
        }

    }
}

/*
 * Holds one routing sequence step as a plain record: identifying numbers, a work centre and
 * operation with the next work centre and operation, a set of optional time values, a feature key,
 * a comment and an optional sync flag. Every property reads and writes its own backing field with
 * no checks, so callers must validate values themselves. The step carries both an AssemLineId
 * number and an AssemblyLine object reference, and nothing in this class keeps the two in step.
 */
using System;

namespace PELSALOR
{
    public class RoutingSeq
    {
        private int _routingSeqId;
        private int _assemLineId;
        private string _rtSeqSeries;
        private string _rtSeqWorkCenter;
        private string _rtSeqOperation;
        private string _rtSeqNextWorkCtr;
        private string _rtSeqNextOperation;
        /// <summary>
        /// The time fields are Nullable&lt;int&gt;, so a missing value stays null rather than 0; in
        /// C#, adding any null operand to these gives null, so a total over them needs explicit
        /// null handling.
        /// </summary>
        private Nullable<int> _rtSeqQueueTm;
        private Nullable<int> _rtSeqQueueTmLowLimit;
        private Nullable<int> _rtSeqLeadTm;
        private Nullable<int> _rtSeqBaseTm;
        private Nullable<int> _rtSeqFeatureTm1;
        private Nullable<int> _rtSeqFeatureTm2;
        private Nullable<int> _rtSeqFeatureTm3;
        private Nullable<int> _rtSeqFeatureTm4;
        private Nullable<int> _rtSeqFeatureTm5;
        private string _rtSeqFeatureKey;
        private string _rtSeqComment;
        /// <summary>
        /// Three states are possible here: null (not set), true or false.
        /// </summary>
        private Nullable<bool> _rtSeqSync2WC;
        /// <summary>
        /// Not assigned by the constructor, so it is null until a caller sets it.
        /// </summary>
        private AssemblyLine _assemblyLine;

        #region Properties

        public int RoutingSeqId { get { return this._routingSeqId; } set { this._routingSeqId = value; } }
        public int AssemLineId { get { return this._assemLineId; } set { this._assemLineId = value; } }
        public string RtSeqSeries { get { return this._rtSeqSeries; } set { this._rtSeqSeries = value; } }
        public string RtSeqWorkCenter { get { return this._rtSeqWorkCenter; } set { this._rtSeqWorkCenter = value; } }
        public string RtSeqOperation { get { return this._rtSeqOperation; } set { this._rtSeqOperation = value; } }
        public string RtSeqNextWorkCtr { get { return this._rtSeqNextWorkCtr; } set { this._rtSeqNextWorkCtr = value; } }
        public string RtSeqNextOperation { get { return this._rtSeqNextOperation; } set { this._rtSeqNextOperation = value; } }
        public Nullable<int> RtSeqQueueTm { get { return this._rtSeqQueueTm; } set { this._rtSeqQueueTm = value; } }
        public Nullable<int> RtSeqQueueTmLowLimit { get { return this._rtSeqQueueTmLowLimit; } set { this._rtSeqQueueTmLowLimit = value; } }
        public Nullable<int> RtSeqLeadTm { get { return this._rtSeqLeadTm; } set { this._rtSeqLeadTm = value; } }
        public Nullable<int> RtSeqBaseTm { get { return this._rtSeqBaseTm; } set { this._rtSeqBaseTm = value; } }
        public Nullable<int> RtSeqFeatureTm1 { get { return this._rtSeqFeatureTm1; } set { this._rtSeqFeatureTm1 = value; } }
        public Nullable<int> RtSeqFeatureTm2 { get { return this._rtSeqFeatureTm2; } set { this._rtSeqFeatureTm2 = value; } }
        public Nullable<int> RtSeqFeatureTm3 { get { return this._rtSeqFeatureTm3; } set { this._rtSeqFeatureTm3 = value; } }
        public Nullable<int> RtSeqFeatureTm4 { get { return this._rtSeqFeatureTm4; } set { this._rtSeqFeatureTm4 = value; } }
        public Nullable<int> RtSeqFeatureTm5 { get { return this._rtSeqFeatureTm5; } set { this._rtSeqFeatureTm5 = value; } }
        public string RtSeqFeatureKey { get { return this._rtSeqFeatureKey; } set { this._rtSeqFeatureKey = value; } }
        public string RtSeqComment { get { return this._rtSeqComment; } set { this._rtSeqComment = value; } }
        public Nullable<bool> RtSeqSync2WC { get { return this._rtSeqSync2WC; } set { this._rtSeqSync2WC = value; } }

        /// <summary>
        /// Virtual, so a subclass can override how the related line is read or written.
        /// </summary>
        public virtual AssemblyLine AssemblyLine { get { return this._assemblyLine; } set { this._assemblyLine = value; } }

        #endregion

        /// <summary>
        /// Leaves every field at its default: ints 0, strings, nullables and the AssemblyLine
        /// reference all null.
        /// </summary>
        public RoutingSeq()
        { }

    }
}

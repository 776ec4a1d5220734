/*
 * Defines plain entity classes for Entity Framework that describe an order line, its extended
 * milestone record and the staff assigned to it. Each class keeps a private backing field per
 * value and exposes it through a get/set property with no checks, so any value, including null for
 * nullable and reference types, is stored exactly as given. Relations appear twice: as int id
 * properties and as virtual navigation properties, and nothing in these classes keeps the two in
 * step. OrderLine is the hub, with collections that OrderLinesExt and OrdLineAssocAssigned point
 * back into through their OrderLine property. The clsI-prefixed classes inherit their bases and
 * add nothing.
 */
namespace PELSALOR
{
    /// <summary>
    /// Adds no members, so an instance carries only what AssemblyLine defines and can be passed
    /// wherever an AssemblyLine is expected.
    /// </summary>
    public class clsIAssemblyLine : AssemblyLine
    {
    }

    /// <summary>
    /// Empty subclass of AssocAssignType; it behaves exactly like its base.
    /// </summary>
    public class clsIAssocAssignType : AssocAssignType
    {

    }

    /// <summary>
    /// Empty subclass of Associate; it inherits all state and behavior unchanged.
    /// </summary>
    public class clsIAssociate : Associate
    {

    }

    /// <summary>
    /// One line of an order. It holds scalar schedule values, links to one AssemblyLine and one
    /// SEOrder, and owns six child collections that the constructor fills with empty sets.
    /// </summary>
    public class OrderLine
    {
        /// <summary>
        /// The three id fields are non-nullable ints, so a freshly constructed OrderLine reports 0
        /// for each until a value is assigned or loaded.
        /// </summary>
        private int aOrderLineID;
        private int aOrderID;
        private int aAssemLineID;
        private string aOrderLineNum;
        /// <summary>
        /// Nullable, so null means no quantity was recorded, which differs from a stored 0.
        /// </summary>
        private int? aOrderLineQty;
        private string aOrderLineSL;
        private string aOrderLineSS;
        /// <summary>
        /// The target, ship, shipped and assembly-start dates are all nullable DateTime values. No
        /// ordering between them is enforced here; a ship date earlier than the start date is
        /// accepted.
        /// </summary>
        private System.DateTime? aOrderLineTargetDt;
        private System.DateTime? aOrderLineShipDt;
        private System.DateTime? aOrderLineShippedDt;
        /// <summary>
        /// Tracked apart from aOrderLineShippedDt. Setting one leaves the other untouched, so a
        /// line can read shipped with no shipped date, or the reverse.
        /// </summary>
        private bool? aOrderLineShipped;
        /// <summary>
        /// OrderLinesExt keeps its own field with the same name. The two copies are separate values
        /// and nothing here copies one into the other.
        /// </summary>
        private string aOrderLineSER;
        private System.DateTime? aOrderLineAssyStartDt;
        /// <summary>
        /// Backing fields for the two single-valued navigation properties. They stay null until
        /// assigned or loaded, regardless of what aAssemLineID and aOrderID hold.
        /// </summary>
        private PELSALOR.AssemblyLine aAsmLine;
        private PELSALOR.SEOrder aOrd;
        /// <summary>
        /// Collection backing fields typed as ICollection, so a caller or Entity Framework may
        /// install any collection implementation through the setters.
        /// </summary>
        private System.Collections.Generic.ICollection<PELSALOR.OrdPELDERIAExt> aOrdExt;
        private System.Collections.Generic.ICollection<PELSALOR.OrdSection> aOrdSec;
        private System.Collections.Generic.ICollection<PELSALOR.OrdLineAssocAssigned> aOrdAssoc;
        private System.Collections.Generic.ICollection<PELSALOR.OrderLinesExt> aOrdLnExt;
        private System.Collections.Generic.ICollection<PELSALOR.OrderLineComment> aOrdLnComm;
        private System.Collections.Generic.ICollection<PELSALOR.OrderLineStat> aOrdLnStat;

        /// <summary>
        /// Gives every child collection an empty HashSet, so code working on a new OrderLine can
        /// call Add on any of them without a null check. The assignments go through the public
        /// virtual setters rather than the fields.
        /// </summary>
        public OrderLine()
        {
            // HashSet rejects the same object reference twice. Two distinct child objects with
            // identical ids are both kept, because no Equals override appears on the child
            // classes.
            this.OrdPELDERIAExts = new System.Collections.Generic.HashSet<PELSALOR.OrdPELDERIAExt>();
            this.OrdSections = new System.Collections.Generic.HashSet<PELSALOR.OrdSection>();
            this.OrdLineAssocAssigneds = new System.Collections.Generic.HashSet<PELSALOR.OrdLineAssocAssigned>();
            this.OrderLinesExts = new System.Collections.Generic.HashSet<PELSALOR.OrderLinesExt>();
            this.OrderLineComments = new System.Collections.Generic.HashSet<PELSALOR.OrderLineComment>();
            this.OrderLineStats = new System.Collections.Generic.HashSet<PELSALOR.OrderLineStat>();
        }


        /// <summary>
        /// Plain pass-through over aOrderLineID. Child rows refer to a line by this number through
        /// their own OrderLineId.
        /// </summary>
        public int OrderLineId
        {
            get
            {
                return this.aOrderLineID;
            }
            set
            {
                this.aOrderLineID = value;
            }
        }

        /// <summary>
        /// Numeric link to the parent order. Changing it does not replace the object in SEOrder,
        /// and assigning SEOrder does not change this value.
        /// </summary>
        public int OrderId
        {
            get
            {
                return this.aOrderID;
            }
            set
            {
                this.aOrderID = value;
            }
        }

        /// <summary>
        /// Numeric link to the assembly line. It is independent of the AssemblyLine navigation
        /// property in the same way OrderId is independent of SEOrder.
        /// </summary>
        public int AssemLineId
        {
            get
            {
                return this.aAssemLineID;
            }
            set
            {
                this.aAssemLineID = value;
            }
        }

        public string OrderLineNum
        {
            get
            {
                return this.aOrderLineNum;
            }
            set
            {
                this.aOrderLineNum = value;
            }
        }

        /// <summary>
        /// Returns null when no quantity is set. Callers that sum quantities must decide how to
        /// treat null; for example, 5 + null yields null in C# lifted arithmetic.
        /// </summary>
        public int? OrderLineQty
        {
            get
            {
                return this.aOrderLineQty;
            }
            set
            {
                this.aOrderLineQty = value;
            }
        }

        /// <summary>
        /// Free-form string with no length or format check; null and empty string are both accepted
        /// and kept distinct.
        /// </summary>
        public string OrderLineSL
        {
            get
            {
                return this.aOrderLineSL;
            }
            set
            {
                this.aOrderLineSL = value;
            }
        }

        /// <summary>
        /// Stored as given with no validation, like OrderLineSL.
        /// </summary>
        public string OrderLineSS
        {
            get
            {
                return this.aOrderLineSS;
            }
            set
            {
                this.aOrderLineSS = value;
            }
        }

        /// <summary>
        /// The line's target date. OrderLinesExt separately records Org and Cur target dates; this
        /// property is not derived from them.
        /// </summary>
        public System.DateTime? OrderLineTargetDt
        {
            get
            {
                return this.aOrderLineTargetDt;
            }
            set
            {
                this.aOrderLineTargetDt = value;
            }
        }

        /// <summary>
        /// Planned ship date. It is kept apart from OrderLineShippedDt, which has its own field.
        /// </summary>
        public System.DateTime? OrderLineShipDt
        {
            get
            {
                return this.aOrderLineShipDt;
            }
            set
            {
                this.aOrderLineShipDt = value;
            }
        }

        /// <summary>
        /// Date the line shipped. Null is a valid stored value whatever OrderLineShipped says.
        /// </summary>
        public System.DateTime? OrderLineShippedDt
        {
            get
            {
                return this.aOrderLineShippedDt;
            }
            set
            {
                this.aOrderLineShippedDt = value;
            }
        }

        /// <summary>
        /// Three-state flag: true, false, or null when unset. A test such as if (OrderLineShipped
        /// == true) treats null the same as false.
        /// </summary>
        public bool? OrderLineShipped
        {
            get
            {
                return this.aOrderLineShipped;
            }
            set
            {
                this.aOrderLineShipped = value;
            }
        }

        /// <summary>
        /// Pass-through for this class's copy only. Reading it never consults OrderLinesExt.
        /// </summary>
        public string OrderLineSER
        {
            get
            {
                return this.aOrderLineSER;
            }
            set
            {
                this.aOrderLineSER = value;
            }
        }

        /// <summary>
        /// Assembly start date for the line. The extended record has its own Org, Cur and Act
        /// assembly start dates that are set separately.
        /// </summary>
        public System.DateTime? OrderLineAssyStartDt
        {
            get
            {
                return this.aOrderLineAssyStartDt;
            }
            set
            {
                this.aOrderLineAssyStartDt = value;
            }
        }

        /// <summary>
        /// Virtual so Entity Framework can override it in a generated proxy and load the related
        /// row on first access when lazy loading is on. On a plain instance it just returns
        /// whatever was last assigned.
        /// </summary>
        public virtual PELSALOR.AssemblyLine AssemblyLine
        {
            get
            {
                return this.aAsmLine;
            }
            set
            {
                this.aAsmLine = value;
            }
        }

        /// <summary>
        /// Parent order object. It is virtual for the same proxy reason, and it does not have to
        /// agree with OrderId.
        /// </summary>
        public virtual PELSALOR.SEOrder SEOrder
        {
            get
            {
                return this.aOrd;
            }
            set
            {
                this.aOrd = value;
            }
        }

        /// <summary>
        /// Children of type OrdPELDERIAExt. The constructor starts it as an empty set, but the setter
        /// can replace it with null or another collection.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<PELSALOR.OrdPELDERIAExt> OrdPELDERIAExts
        {
            get
            {
                return this.aOrdExt;
            }
            set
            {
                this.aOrdExt = value;
            }
        }

        /// <summary>
        /// Children of type OrdSection, started empty by the constructor.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<PELSALOR.OrdSection> OrdSections
        {
            get
            {
                return this.aOrdSec;
            }
            set
            {
                this.aOrdSec = value;
            }
        }

        /// <summary>
        /// Staff assignment rows for this line. Each entry links one Associate in one
        /// AssocAssignType, so the same associate can appear several times under different types.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<PELSALOR.OrdLineAssocAssigned> OrdLineAssocAssigneds
        {
            get
            {
                return this.aOrdAssoc;
            }
            set
            {
                this.aOrdAssoc = value;
            }
        }

        /// <summary>
        /// A collection, so more than one OrderLinesExt row can reference the same line. Nothing
        /// here limits it to one.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<PELSALOR.OrderLinesExt> OrderLinesExts
        {
            get
            {
                return this.aOrdLnExt;
            }
            set
            {
                this.aOrdLnExt = value;
            }
        }

        /// <summary>
        /// Comment rows for this line, started empty by the constructor.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<PELSALOR.OrderLineComment> OrderLineComments
        {
            get
            {
                return this.aOrdLnComm;
            }
            set
            {
                this.aOrdLnComm = value;
            }
        }

        /// <summary>
        /// Status rows for this line, started empty by the constructor and replaceable through the
        /// setter like the other collections.
        /// </summary>
        public virtual System.Collections.Generic.ICollection<PELSALOR.OrderLineStat> OrderLineStats
        {
            get
            {
                return this.aOrdLnStat;
            }
            set
            {
                this.aOrdLnStat = value;
            }
        }
    }

    /// <summary>
    /// Adds no members. Its implicit constructor runs OrderLine's, so an instance starts with the
    /// same six empty collections.
    /// </summary>
    public class clsIOrderLine : OrderLine
    {
    }

    /// <summary>
    /// Extended schedule record for one order line. It holds money values, groups of Org, Cur and
    /// Act dates for each milestone, complexity strings, hour counts and a back-reference to its
    /// OrderLine. It has no constructor and no collections.
    /// </summary>
    public class OrderLinesExt
    {
        /// <summary>
        /// Non-nullable id fields, so each reads 0 until assigned.
        /// </summary>
        private int aOrderLineExtId;
        private int aOrderLineId;
        /// <summary>
        /// Separate from OrderLine.OrderLineSER; the two can hold different values.
        /// </summary>
        private string aOrderLineSER;
        /// <summary>
        /// Nullable decimals, so null means no amount. decimal keeps exact base-10 values, so for
        /// example 0.1 + 0.2 gives exactly 0.3.
        /// </summary>
        private decimal? aOrderLineBook;
        private decimal? aOrderLineNet;
        /// <summary>
        /// Milestones are stored as groups of nullable dates named Org, Cur and Act, each held
        /// independently. Filling Act does not clear or change Org or Cur.
        /// </summary>
        private System.DateTime? aOrderLineOrgTargetDt;
        private System.DateTime? aOrderLineOrgShipDt;
        private System.DateTime? aOrderLineOrgAssyStDt;
        private System.DateTime? aOrderLineCurAssyStDt;
        private System.DateTime? aOrderLineActAssyStDt;
        private System.DateTime? aOrderLineOrgEngrRelDt;
        private System.DateTime? aOrderLineCurEngrRelDt;
        private System.DateTime? aOrderLineActEngrRelDt;
        /// <summary>
        /// Stand-alone nullable date with no Org, Cur or Act siblings.
        /// </summary>
        private System.DateTime? aOrderLineNB4Dt;
        /// <summary>
        /// The complexity and group codes are plain strings with no allowed-value check.
        /// </summary>
        private string aOrderLineMechClpx;
        private string aOrderLineElecClpx;
        private string aOrderLineEngrGrp;
        /// <summary>
        /// Stored as a nullable long and passed through unchanged. Nothing here computes it from
        /// the other fields.
        /// </summary>
        private long? aOrderLineEngComposite;
        private string aOrderLinePeltCode;
        private System.DateTime? aOrderLineCurTargetDt;
        private string aOrderLineDesc1;
        /// <summary>
        /// Nullable long, while the fields around it are ints or strings. Code that copies it into
        /// an int must handle values above int.MaxValue.
        /// </summary>
        private long? aOrderStatus;
        private System.DateTime? aOrderLineOrgCustRelDt;
        private System.DateTime? aOrderLineCurCustRelDt;
        private System.DateTime? aOrderLineActCustRelDt;
        private System.DateTime? aOrderLineOrgMechDDDt;
        private System.DateTime? aOrderLineCurMechDDDt;
        private System.DateTime? aOrderLineActMechDDDt;
        private System.DateTime? aOrderLineOrgAECompDt;
        private System.DateTime? aOrderLineCurAECompDt;
        private System.DateTime? aOrderLineActAECompDt;
        private System.DateTime? aOrderLineOrgEECompDt;
        private System.DateTime? aOrderLineCurEECompDt;
        private System.DateTime? aOrderLineActEECompDt;
        private System.DateTime? aOrderLineOrgAppElecDt;
        private System.DateTime? aOrderLineCurAppElecDt;
        private System.DateTime? aOrderLineActAppElecDt;
        private System.DateTime? aOrderLineOrgAppSentDt;
        private System.DateTime? aOrderLineCurAppSentDt;
        private System.DateTime? aOrderLineActAppSentDt;
        /// <summary>
        /// The three Cplx fields are separate from aOrderLineMechClpx and aOrderLineElecClpx; each
        /// is stored independently.
        /// </summary>
        private string aOrderLineCplxA;
        private string aOrderLineCplxB;
        private string aOrderLineCplxC;
        /// <summary>
        /// Hour counts as nullable ints, so null means not entered, which differs from a stored 0
        /// hours.
        /// </summary>
        private int? aOrderLineAEHrs;
        private int? aOrderLineMDHrs;
        private int? aOrderLineEDHrs;
        private string aOrderLineCOTPP;
        /// <summary>
        /// Back-reference to the owning line. It is not kept in step with aOrderLineId.
        /// </summary>
        private PELSALOR.OrderLine aOrdLn;

        /// <summary>
        /// Returns the stored id as is, 0 on a new instance.
        /// </summary>
        public int OrderLineExtId
        {
            get
            {
                return this.aOrderLineExtId;
            }
            set
            {
                this.aOrderLineExtId = value;
            }
        }

        /// <summary>
        /// Numeric reference to the owning OrderLine. Setting it leaves the OrderLine navigation
        /// property as it was.
        /// </summary>
        public int OrderLineId
        {
            get
            {
                return this.aOrderLineId;
            }
            set
            {
                this.aOrderLineId = value;
            }
        }

        public string OrderLineSER
        {
            get
            {
                return this.aOrderLineSER;
            }
            set
            {
                this.aOrderLineSER = value;
            }
        }

        /// <summary>
        /// Returns null when no amount was stored. Arithmetic on it stays nullable, so Book minus
        /// Net is null if either side is null.
        /// </summary>
        public decimal? OrderLineBook
        {
            get
            {
                return this.aOrderLineBook;
            }
            set
            {
                this.aOrderLineBook = value;
            }
        }

        public decimal? OrderLineNet
        {
            get
            {
                return this.aOrderLineNet;
            }
            set
            {
                this.aOrderLineNet = value;
            }
        }

        /// <summary>
        /// First member of the target-date group. OrderLineCurTargetDt further down holds the Cur
        /// value, and this class has no Act target date.
        /// </summary>
        public System.DateTime? OrderLineOrgTargetDt
        {
            get
            {
                return this.aOrderLineOrgTargetDt;
            }
            set
            {
                this.aOrderLineOrgTargetDt = value;
            }
        }

        public System.DateTime? OrderLineOrgShipDt
        {
            get
            {
                return this.aOrderLineOrgShipDt;
            }
            set
            {
                this.aOrderLineOrgShipDt = value;
            }
        }

        /// <summary>
        /// Start of the assembly-start group; the Cur and Act values follow in the next two
        /// properties.
        /// </summary>
        public System.DateTime? OrderLineOrgAssyStDt
        {
            get
            {
                return this.aOrderLineOrgAssyStDt;
            }
            set
            {
                this.aOrderLineOrgAssyStDt = value;
            }
        }

        public System.DateTime? OrderLineCurAssyStDt
        {
            get
            {
                return this.aOrderLineCurAssyStDt;
            }
            set
            {
                this.aOrderLineCurAssyStDt = value;
            }
        }

        public System.DateTime? OrderLineActAssyStDt
        {
            get
            {
                return this.aOrderLineActAssyStDt;
            }
            set
            {
                this.aOrderLineActAssyStDt = value;
            }
        }

        /// <summary>
        /// Engineering-release dates follow the same Org, Cur, Act pattern, each a plain nullable
        /// pass-through.
        /// </summary>
        public System.DateTime? OrderLineOrgEngrRelDt
        {
            get
            {
                return this.aOrderLineOrgEngrRelDt;
            }
            set
            {
                this.aOrderLineOrgEngrRelDt = value;
            }
        }

        public System.DateTime? OrderLineCurEngrRelDt
        {
            get
            {
                return this.aOrderLineCurEngrRelDt;
            }
            set
            {
                this.aOrderLineCurEngrRelDt = value;
            }
        }

        public System.DateTime? OrderLineActEngrRelDt
        {
            get
            {
                return this.aOrderLineActEngrRelDt;
            }
            set
            {
                this.aOrderLineActEngrRelDt = value;
            }
        }

        /// <summary>
        /// Single nullable date exposed as is.
        /// </summary>
        public System.DateTime? OrderLineNB4Dt
        {
            get
            {
                return this.aOrderLineNB4Dt;
            }
            set
            {
                this.aOrderLineNB4Dt = value;
            }
        }

        public string OrderLineMechClpx
        {
            get
            {
                return this.aOrderLineMechClpx;
            }
            set
            {
                this.aOrderLineMechClpx = value;
            }
        }

        public string OrderLineElecClpx
        {
            get
            {
                return this.aOrderLineElecClpx;
            }
            set
            {
                this.aOrderLineElecClpx = value;
            }
        }

        public string OrderLineEngrGrp
        {
            get
            {
                return this.aOrderLineEngrGrp;
            }
            set
            {
                this.aOrderLineEngrGrp = value;
            }
        }

        /// <summary>
        /// Nullable long pass-through with no range check.
        /// </summary>
        public long? OrderLineEngComposite
        {
            get
            {
                return this.aOrderLineEngComposite;
            }
            set
            {
                this.aOrderLineEngComposite = value;
            }
        }

        public string OrderLinePeltCode
        {
            get
            {
                return this.aOrderLinePeltCode;
            }
            set
            {
                this.aOrderLinePeltCode = value;
            }
        }

        /// <summary>
        /// Set separately from OrderLineOrgTargetDt. Changing one leaves the other as it was.
        /// </summary>
        public System.DateTime? OrderLineCurTargetDt
        {
            get
            {
                return this.aOrderLineCurTargetDt;
            }
            set
            {
                this.aOrderLineCurTargetDt = value;
            }
        }

        public string OrderLineDesc1
        {
            get
            {
                return this.aOrderLineDesc1;
            }
            set
            {
                this.aOrderLineDesc1 = value;
            }
        }

        /// <summary>
        /// Nullable long status value stored without validation.
        /// </summary>
        public long? OrderStatus
        {
            get
            {
                return this.aOrderStatus;
            }
            set
            {
                this.aOrderStatus = value;
            }
        }

        /// <summary>
        /// The customer-release group and the MechDD, AEComp, EEComp, AppElec and AppSent groups
        /// below all repeat the Org, Cur, Act layout with no rules linking the dates.
        /// </summary>
        public System.DateTime? OrderLineOrgCustRelDt
        {
            get
            {
                return this.aOrderLineOrgCustRelDt;
            }
            set
            {
                this.aOrderLineOrgCustRelDt = value;
            }
        }

        public System.DateTime? OrderLineCurCustRelDt
        {
            get
            {
                return this.aOrderLineCurCustRelDt;
            }
            set
            {
                this.aOrderLineCurCustRelDt = value;
            }
        }

        public System.DateTime? OrderLineActCustRelDt
        {
            get
            {
                return this.aOrderLineActCustRelDt;
            }
            set
            {
                this.aOrderLineActCustRelDt = value;
            }
        }

        public System.DateTime? OrderLineOrgMechDDDt
        {
            get
            {
                return this.aOrderLineOrgMechDDDt;
            }
            set
            {
                this.aOrderLineOrgMechDDDt = value;
            }
        }

        public System.DateTime? OrderLineCurMechDDDt
        {
            get
            {
                return this.aOrderLineCurMechDDDt;
            }
            set
            {
                this.aOrderLineCurMechDDDt = value;
            }
        }

        public System.DateTime? OrderLineActMechDDDt
        {
            get
            {
                return this.aOrderLineActMechDDDt;
            }
            set
            {
                this.aOrderLineActMechDDDt = value;
            }
        }

        public System.DateTime? OrderLineOrgAECompDt
        {
            get
            {
                return this.aOrderLineOrgAECompDt;
            }
            set
            {
                this.aOrderLineOrgAECompDt = value;
            }
        }

        public System.DateTime? OrderLineCurAECompDt
        {
            get
            {
                return this.aOrderLineCurAECompDt;
            }
            set
            {
                this.aOrderLineCurAECompDt = value;
            }
        }

        public System.DateTime? OrderLineActAECompDt
        {
            get
            {
                return this.aOrderLineActAECompDt;
            }
            set
            {
                this.aOrderLineActAECompDt = value;
            }
        }

        public System.DateTime? OrderLineOrgEECompDt
        {
            get
            {
                return this.aOrderLineOrgEECompDt;
            }
            set
            {
                this.aOrderLineOrgEECompDt = value;
            }
        }

        public System.DateTime? OrderLineCurEECompDt
        {
            get
            {
                return this.aOrderLineCurEECompDt;
            }
            set
            {
                this.aOrderLineCurEECompDt = value;
            }
        }

        public System.DateTime? OrderLineActEECompDt
        {
            get
            {
                return this.aOrderLineActEECompDt;
            }
            set
            {
                this.aOrderLineActEECompDt = value;
            }
        }

        public System.DateTime? OrderLineOrgAppElecDt
        {
            get
            {
                return this.aOrderLineOrgAppElecDt;
            }
            set
            {
                this.aOrderLineOrgAppElecDt = value;
            }
        }

        public System.DateTime? OrderLineCurAppElecDt
        {
            get
            {
                return this.aOrderLineCurAppElecDt;
            }
            set
            {
                this.aOrderLineCurAppElecDt = value;
            }
        }

        public System.DateTime? OrderLineActAppElecDt
        {
            get
            {
                return this.aOrderLineActAppElecDt;
            }
            set
            {
                this.aOrderLineActAppElecDt = value;
            }
        }

        public System.DateTime? OrderLineOrgAppSentDt
        {
            get
            {
                return this.aOrderLineOrgAppSentDt;
            }
            set
            {
                this.aOrderLineOrgAppSentDt = value;
            }
        }

        public System.DateTime? OrderLineCurAppSentDt
        {
            get
            {
                return this.aOrderLineCurAppSentDt;
            }
            set
            {
                this.aOrderLineCurAppSentDt = value;
            }
        }

        public System.DateTime? OrderLineActAppSentDt
        {
            get
            {
                return this.aOrderLineActAppSentDt;
            }
            set
            {
                this.aOrderLineActAppSentDt = value;
            }
        }

        /// <summary>
        /// Complexity strings stored as given; null and empty are both accepted.
        /// </summary>
        public string OrderLineCplxA
        {
            get
            {
                return this.aOrderLineCplxA;
            }
            set
            {
                this.aOrderLineCplxA = value;
            }
        }

        public string OrderLineCplxB
        {
            get
            {
                return this.aOrderLineCplxB;
            }
            set
            {
                this.aOrderLineCplxB = value;
            }
        }

        public string OrderLineCplxC
        {
            get
            {
                return this.aOrderLineCplxC;
            }
            set
            {
                this.aOrderLineCplxC = value;
            }
        }

        /// <summary>
        /// Nullable hour counts. A total such as AEHrs + MDHrs + EDHrs is null whenever any one of
        /// them is null, so callers must handle nulls before summing.
        /// </summary>
        public int? OrderLineAEHrs
        {
            get
            {
                return this.aOrderLineAEHrs;
            }
            set
            {
                this.aOrderLineAEHrs = value;
            }
        }

        public int? OrderLineMDHrs
        {
            get
            {
                return this.aOrderLineMDHrs;
            }
            set
            {
                this.aOrderLineMDHrs = value;
            }
        }

        public int? OrderLineEDHrs
        {
            get
            {
                return this.aOrderLineEDHrs;
            }
            set
            {
                this.aOrderLineEDHrs = value;
            }
        }

        /// <summary>
        /// Plain string pass-through.
        /// </summary>
        public string OrderLineCOTPP
        {
            get
            {
                return this.aOrderLineCOTPP;
            }
            set
            {
                this.aOrderLineCOTPP = value;
            }
        }

        /// <summary>
        /// Virtual so a proxy can load the owning OrderLine lazily. On a plain instance it returns
        /// only what was assigned.
        /// </summary>
        public virtual PELSALOR.OrderLine OrderLine
        {
            get
            {
                return this.aOrdLn;
            }
            set
            {
                this.aOrdLn = value;
            }
        }
    }

    /// <summary>
    /// Adds no members to OrderLinesExt.
    /// </summary>
    public class clsIOrderLinesExt : OrderLinesExt
    {
    }

    /// <summary>
    /// Join row that places one Associate on one OrderLine in one AssocAssignType. Each link is
    /// held both as an int id and as a virtual navigation property.
    /// </summary>
    public class OrdLineAssocAssigned
    {
        /// <summary>
        /// Non-nullable ints that default to 0. Nothing stops two rows from carrying the same three
        /// id values.
        /// </summary>
        private int aAssocAsgId;
        private int aAssocId;
        private int aOrderLineId;
        private int aAssocAssignTypeId;
        /// <summary>
        /// Navigation backing fields. They stay null until assigned or loaded, independent of the
        /// int ids above.
        /// </summary>
        private PELSALOR.AssocAssignType aAssocAsnTyp;
        private PELSALOR.Associate aAssoc;
        private PELSALOR.OrderLine aOrderLine;

        /// <summary>
        /// Identity of this assignment row, separate from the three ids it links.
        /// </summary>
        public int AssocAsgId
        {
            get
            {
                return this.aAssocAsgId;
            }
            set
            {
                this.aAssocAsgId = value;
            }
        }

        /// <summary>
        /// Numeric link to the Associate. It can differ from Associate, because neither setter
        /// updates the other.
        /// </summary>
        public int AssocId
        {
            get
            {
                return this.aAssocId;
            }
            set
            {
                this.aAssocId = value;
            }
        }

        /// <summary>
        /// Numeric link to the OrderLine. The row also reaches the line through the OrderLine
        /// property, and the line lists it in OrdLineAssocAssigneds.
        /// </summary>
        public int OrderLineId
        {
            get
            {
                return this.aOrderLineId;
            }
            set
            {
                this.aOrderLineId = value;
            }
        }

        /// <summary>
        /// Role of the assignment. A new pairing of the same associate and line with a different
        /// type id gives another row, not a change to this one.
        /// </summary>
        public int AssocAssignTypeId
        {
            get
            {
                return this.aAssocAssignTypeId;
            }
            set
            {
                this.aAssocAssignTypeId = value;
            }
        }

        /// <summary>
        /// Virtual so Entity Framework can override it for lazy loading; on a plain object it
        /// returns what was assigned.
        /// </summary>
        public virtual PELSALOR.AssocAssignType AssocAssignType
        {
            get
            {
                return this.aAssocAsnTyp;
            }
            set
            {
                this.aAssocAsnTyp = value;
            }
        }

        /// <summary>
        /// The assigned staff member as an object. It is not synchronized with AssocId.
        /// </summary>
        public virtual PELSALOR.Associate Associate
        {
            get
            {
                return this.aAssoc;
            }
            set
            {
                this.aAssoc = value;
            }
        }

        /// <summary>
        /// Owning line as an object. Assigning it does not add this row to that line's
        /// OrdLineAssocAssigneds collection.
        /// </summary>
        public virtual PELSALOR.OrderLine OrderLine
        {
            get
            {
                return this.aOrderLine;
            }
            set
            {
                this.aOrderLine = value;
            }
        }
    }

    /// <summary>
    /// Adds no members to OrdLineAssocAssigned.
    /// </summary>
    public class clsIOrdLineAssocAssigned : OrdLineAssocAssigned
    {
    }

}

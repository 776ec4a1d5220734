-- SQLite schema of the scheduling database (the EF model SE0085CTEntities1) and its reference rows.

CREATE TABLE SEPlant (
    SEPlantId     INTEGER PRIMARY KEY AUTOINCREMENT,
    SEPlantDesin  nvarchar,
    SEPlantName   nvarchar,
    SEPlantCity   nvarchar,
    SEPlantState  nvarchar,
    SEPlantValue  tinyint,
    SEPlantActive bit
);

CREATE TABLE AssemblyLine (
    AssemLineId     INTEGER PRIMARY KEY AUTOINCREMENT,
    SEPlantId       int NOT NULL REFERENCES SEPlant (SEPlantId),
    AssemLineAbbrv  nvarchar,
    AssemLineName   nvarchar,
    AssemLineValue  tinyint,
    AssemLineActive bit
);

CREATE TABLE SEOrder (
    OrderId        INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderFO        nvarchar,
    OrderJobName   nvarchar,
    OrderPurchaser nvarchar
);

CREATE TABLE OrderLine (
    OrderLineId          INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderId              int NOT NULL REFERENCES SEOrder (OrderId),
    AssemLineId          int NOT NULL REFERENCES AssemblyLine (AssemLineId),
    OrderLineNum         nvarchar,
    OrderLineQty         int,
    OrderLineSL          nvarchar,
    OrderLineSS          nvarchar,
    OrderLineTargetDt    datetime,
    OrderLineShipDt      datetime,
    OrderLineShippedDt   datetime,
    OrderLineShipped     bit,
    OrderLineSER         nvarchar,
    OrderLineAssyStartDt datetime
);

CREATE TABLE OrderLinesExt (
    OrderLineExtId        INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderLineId           int NOT NULL REFERENCES OrderLine (OrderLineId),
    OrderLineSER          nvarchar,
    OrderLineBook         decimal(18,4),
    OrderLineNet          decimal(18,4),
    OrderLineOrgTargetDt  datetime,
    OrderLineOrgShipDt    datetime,
    OrderLineOrgAssyStDt  datetime,
    OrderLineCurAssyStDt  datetime,
    OrderLineActAssyStDt  datetime,
    OrderLineOrgEngrRelDt datetime,
    OrderLineCurEngrRelDt datetime,
    OrderLineActEngrRelDt datetime,
    OrderLineNB4Dt        datetime,
    OrderLineMechClpx     nvarchar,
    OrderLineElecClpx     nvarchar,
    OrderLineEngrGrp      nvarchar,
    OrderLineEngComposite bigint,
    OrderLinePeltCode     nvarchar,
    OrderLineCurTargetDt  datetime,
    OrderLineDesc1        nvarchar,
    OrderStatus           bigint,
    OrderLineOrgCustRelDt datetime,
    OrderLineCurCustRelDt datetime,
    OrderLineActCustRelDt datetime,
    OrderLineOrgMechDDDt  datetime,
    OrderLineCurMechDDDt  datetime,
    OrderLineActMechDDDt  datetime,
    OrderLineOrgAECompDt  datetime,
    OrderLineCurAECompDt  datetime,
    OrderLineActAECompDt  datetime,
    OrderLineOrgEECompDt  datetime,
    OrderLineCurEECompDt  datetime,
    OrderLineActEECompDt  datetime,
    OrderLineOrgAppElecDt datetime,
    OrderLineCurAppElecDt datetime,
    OrderLineActAppElecDt datetime,
    OrderLineOrgAppSentDt datetime,
    OrderLineCurAppSentDt datetime,
    OrderLineActAppSentDt datetime,
    OrderLineCplxA        nvarchar,
    OrderLineCplxB        nvarchar,
    OrderLineCplxC        nvarchar,
    OrderLineAEHrs        int,
    OrderLineMDHrs        int,
    OrderLineEDHrs        int,
    OrderLineCOTPP        nvarchar
);

CREATE TABLE OrdSection (
    OrdSectsId          INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderLineId         int NOT NULL REFERENCES OrderLine (OrderLineId),
    OrdSectsNum         int NOT NULL,
    OrdSectsProdNum     nvarchar,
    OrdSectsCryptRt     nvarchar,
    OrdSectsRelMfg      datetime,
    OrdSectsCurrWorkCtr nvarchar,
    OrdSectShipSpt      int,
    OrdSectsFabSchDt    datetime,
    OrdSectsFabActDt    datetime,
    OrdSectsRelSchDt    datetime,
    OrdSectsRelActDt    datetime
);

CREATE TABLE SectionsRouting (
    RoutingId          INTEGER PRIMARY KEY AUTOINCREMENT,
    OrdSectsId         int NOT NULL REFERENCES OrdSection (OrdSectsId),
    RoutingWorkCenter  nvarchar,
    RoutingNextWorkCtr nvarchar,
    RoutingRunTimeMin  int,
    RoutingSchStartDt  datetime,
    RoutingSchFinishDt datetime,
    RoutingActStartDt  datetime,
    RoutingActFinishDt datetime,
    RoutingQueuedDt    datetime,
    RoutingStatusCD    nvarchar
);

CREATE TABLE LaborVoucher (
    LaborVohId          INTEGER PRIMARY KEY AUTOINCREMENT,
    RoutingId           int NOT NULL REFERENCES SectionsRouting (RoutingId),
    LaborVohOperId      int NOT NULL,
    LaborVohStartDt     datetime,
    LaborVohEndDt       datetime,
    LaborVohActualMin   int,
    LaborVohStandardMin int
);

CREATE TABLE OrdPELDERIAExt (
    OrdPELDERIAExtId    INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderLineId         int NOT NULL REFERENCES OrderLine (OrderLineId),
    PELDERIAOrdNbr      nvarchar,
    PELDERIAAsmblLn     nvarchar,
    PELDERIAWorkCtr     nvarchar,
    PELDERIAOrdQty      int,
    PELDERIAUnfilledQty int,
    PELDERIACmplQty     int,
    PELDERIADueDt       datetime,
    PELDERIAPrgrsPnt    int,
    OrdCatlgNbr         nvarchar,
    OrdMfgPartNbr       nvarchar,
    OrdCdDesc           nvarchar,
    OrdProdLn           nvarchar,
    OrdBuildReq         bit,
    OrdBldReqDt         datetime,
    OrdBldReqSect       int,
    OrdBldTimeSec       int
);

CREATE TABLE OrdPELDERIAExtDtl (
    OrdPELDERIAExtDtlId INTEGER PRIMARY KEY AUTOINCREMENT,
    OrdPELDERIAExtId    int NOT NULL REFERENCES OrdPELDERIAExt (OrdPELDERIAExtId),
    OrdBldRequest       bit,
    OrdBldRequestedDt   datetime,
    OrdBldRequiredDt    datetime,
    OrdBldReqShipSpt    int,
    OrdSectsId          int NOT NULL REFERENCES OrdSection (OrdSectsId),
    OrdBldReqSectQty    int,
    OrdBldCompleteDt    datetime
);

CREATE TABLE RoutingSeq (
    RoutingSeqId         INTEGER PRIMARY KEY AUTOINCREMENT,
    AssemLineId          int NOT NULL REFERENCES AssemblyLine (AssemLineId),
    RtSeqSeries          nvarchar,
    RtSeqWorkCenter      nvarchar,
    RtSeqOperation       nvarchar,
    RtSeqNextWorkCtr     nvarchar,
    RtSeqNextOperation   nvarchar,
    RtSeqQueueTm         int,
    RtSeqQueueTmLowLimit int,
    RtSeqLeadTm          int,
    RtSeqBaseTm          int,
    RtSeqFeatureTm1      int,
    RtSeqFeatureTm2      int,
    RtSeqFeatureTm3      int,
    RtSeqFeatureTm4      int,
    RtSeqFeatureTm5      int,
    RtSeqFeatureKey      nvarchar,
    RtSeqComment         nvarchar,
    RtSeqSync2WC         bit
);

CREATE TABLE Associate (
    AssocId        INTEGER PRIMARY KEY AUTOINCREMENT,
    AssocEmpId     int NOT NULL,
    AssocLaborName nvarchar,
    AssocFirstName nvarchar,
    AssocLastName  nvarchar,
    AssocLogin     nvarchar,
    AssocSESA      nvarchar,
    AssocUserPriv  bigint,
    AssocEmail     nvarchar,
    AssocQCInsp    bit,
    AssocActive    bit,
    AssocPhone     nvarchar,
    AssocExt       nvarchar
);

CREATE TABLE AssocAssignType (
    AssocAssignTypeId     INTEGER PRIMARY KEY AUTOINCREMENT,
    AssocAssignTypeDesc   nvarchar,
    AssocAssignTypeCode   bigint NOT NULL,
    AssocAssignTypeActive bit,
    AssocAssignTypeValue  int NOT NULL
);

CREATE TABLE AssocLookup (
    AssocLookupId     INTEGER PRIMARY KEY AUTOINCREMENT,
    AssocId           int NOT NULL REFERENCES Associate (AssocId),
    AssocAssignTypeId int NOT NULL REFERENCES AssocAssignType (AssocAssignTypeId),
    AssocLookupField  nvarchar,
    AssocLookupActive bit
);

CREATE TABLE OrdLineAssocAssigned (
    AssocAsgId        INTEGER PRIMARY KEY AUTOINCREMENT,
    AssocId           int NOT NULL REFERENCES Associate (AssocId),
    OrderLineId       int NOT NULL REFERENCES OrderLine (OrderLineId),
    AssocAssignTypeId int NOT NULL REFERENCES AssocAssignType (AssocAssignTypeId)
);

CREATE TABLE OrderFollowUpType (
    OrderFwUpId      INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderFwUpType    int NOT NULL,
    OrderFwUpAbbrv   nvarchar,
    OrderFwUpName    nvarchar,
    OrderFwUpActive  bit,
    OrderFwUpAssocId int NOT NULL REFERENCES Associate (AssocId)
);

CREATE TABLE OrderLineComment (
    OrderLineCmtId          INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderLineId             int NOT NULL REFERENCES OrderLine (OrderLineId),
    OrderLineCmt            nvarchar,
    OrderLineCmtUpdDt       datetime,
    OrderLineCmtFwUpFlag    bit,
    OrderLineCmtFwUpDt      datetime,
    OrderLineCmtFwUpAssocId int NOT NULL REFERENCES Associate (AssocId),
    OrderLineCmtFwUpTypeId  int NOT NULL REFERENCES OrderFollowUpType (OrderFwUpId),
    OrderLineUpdAssocId     int NOT NULL REFERENCES Associate (AssocId)
);

CREATE TABLE OrderLineStat (
    OrderLineStatId          INTEGER PRIMARY KEY AUTOINCREMENT,
    OrderLineId              int NOT NULL REFERENCES OrderLine (OrderLineId),
    OrdSectsId               int NOT NULL,
    OrderLineStatus          nvarchar,
    OrderLineStatUpdDt       datetime,
    OrderLineStatFwUpFlag    bit,
    OrderLineStatFwUpDt      datetime,
    OrderLineStatFwUpAssocId int NOT NULL REFERENCES Associate (AssocId),
    OrderLineStatFwUpType    int NOT NULL REFERENCES OrderFollowUpType (OrderFwUpId),
    OrderLineUpdAssocId      int NOT NULL REFERENCES Associate (AssocId)
);

CREATE TABLE AssyPart (
    AssyPartId     INTEGER PRIMARY KEY AUTOINCREMENT,
    AssyPartNum    nvarchar,
    AssyDesc1      nvarchar,
    AssyDesc2      nvarchar,
    OFOKanban      nvarchar,
    BuyMake        tinyint NOT NULL,
    AssyPartActive tinyint NOT NULL,
    DateAdded      datetime,
    CostCode       nvarchar,
    UOM            nvarchar,
    UnitCost       decimal(18,4),
    Vendor         nvarchar,
    Routing        int NOT NULL,
    ItemType       int NOT NULL,
    MaterialCost   decimal(18,4),
    LaborCost      decimal(18,4),
    OveheadCost    decimal(18,4),
    O08FBUR        decimal(18,4),
    O09PBUR        decimal(18,4),
    O10AMU         decimal(18,4),
    O11VBUR        decimal(18,4)
);

CREATE TABLE HolidayList (
    HolidayId         INTEGER PRIMARY KEY AUTOINCREMENT,
    HolidayDesc       nvarchar,
    HolidayDate       datetime NOT NULL,
    HolidayGroup      int NOT NULL,
    HolidayAdjDays    int NOT NULL,
    HolidayAdjDaysDec int
);

CREATE TABLE GatexRef (
    GatexRefId     INTEGER PRIMARY KEY AUTOINCREMENT,
    GateName       nvarchar,
    GateMESWorkCtr nvarchar NOT NULL,
    GateOpsPerHour decimal(18,4) NOT NULL
);

CREATE TABLE mdsq2ccd (
    col_nm          nvarchar NOT NULL,
    col_nm_cd_nbr   smallint NOT NULL,
    col_nm_cd_char  nvarchar,
    cd_desc_seq_nbr smallint NOT NULL,
    cd_desc         nvarchar,
    lng_cd          nvarchar,
    last_chg_dt     datetime NOT NULL,
    last_chg_rsn_cd nvarchar,
    PRIMARY KEY (col_nm, col_nm_cd_nbr, cd_desc_seq_nbr)
);

-- One row per section and gate the section's routing passes: the section's routing steps (operations) and the
-- labor hours they take at the gate's rate.
CREATE VIEW SectLaborContentVw AS
SELECT p.SEPlantDesin, a.AssemLineAbbrv, o.OrderFO, l.OrderLineNum, l.OrderLineSL, l.OrderLineSS,
       s.OrdSectShipSpt, s.OrdSectsNum, o.OrderJobName, g.GateName, g.GateMESWorkCtr, g.GateOpsPerHour,
       (SELECT COUNT(*) FROM SectionsRouting r WHERE r.OrdSectsId = s.OrdSectsId) AS SectTotalOperations,
       (SELECT COUNT(*) FROM SectionsRouting r WHERE r.OrdSectsId = s.OrdSectsId) * 1.0 / g.GateOpsPerHour AS LaborHrs,
       l.OrderLineTargetDt, x.OrderLineOrgShipDt AS OrigProm, l.OrderLineShippedDt AS ShippedDate, x.OrderLineSER
FROM OrdSection s
JOIN OrderLine l ON l.OrderLineId = s.OrderLineId
JOIN SEOrder o ON o.OrderId = l.OrderId
JOIN AssemblyLine a ON a.AssemLineId = l.AssemLineId
JOIN SEPlant p ON p.SEPlantId = a.SEPlantId
JOIN GatexRef g ON EXISTS (SELECT 1 FROM SectionsRouting r WHERE r.OrdSectsId = s.OrdSectsId AND r.RoutingWorkCenter = g.GateMESWorkCtr)
LEFT JOIN OrderLinesExt x ON x.OrderLineId = l.OrderLineId;

-- One row per PELDERIA order and section with build requests: the quantity requested for the section.
CREATE VIEW PELDERIADtlReqSect AS
SELECT o.OrderFO, o.OrderJobName, a.AssemLineAbbrv, l.OrderLineNum, l.OrderLineSL, l.OrderLineSS,
       e.PELDERIAAsmblLn, e.PELDERIAOrdNbr, e.PELDERIAOrdQty, e.PELDERIACmplQty, e.PELDERIAUnfilledQty,
       e.PELDERIADueDt, e.PELDERIAPrgrsPnt, e.OrdCatlgNbr, e.OrdMfgPartNbr, e.OrdCdDesc, e.OrdProdLn,
       MAX(d.OrdBldReqShipSpt) AS OrdBldReqShipSpt, s.OrdSectsNum, MAX(d.OrdBldRequest) AS OrdBldRequest,
       MIN(d.OrdBldRequiredDt) AS OrdBldRequiredDt, SUM(d.OrdBldReqSectQty) AS TotReqQty, e.OrdPELDERIAExtId
FROM OrdPELDERIAExt e
JOIN OrdPELDERIAExtDtl d ON d.OrdPELDERIAExtId = e.OrdPELDERIAExtId
JOIN OrdSection s ON s.OrdSectsId = d.OrdSectsId
JOIN OrderLine l ON l.OrderLineId = e.OrderLineId
JOIN SEOrder o ON o.OrderId = l.OrderId
JOIN AssemblyLine a ON a.AssemLineId = l.AssemLineId
GROUP BY e.OrdPELDERIAExtId, s.OrdSectsNum;

-- One row per PELDERIA order with build requests: the quantity requested over all its sections.
CREATE VIEW PELDERIADtlRequestInt AS
SELECT o.OrderFO, o.OrderJobName, a.AssemLineAbbrv, l.OrderLineNum, l.OrderLineSL, l.OrderLineSS,
       e.PELDERIAAsmblLn, e.PELDERIAOrdNbr, e.PELDERIAOrdQty, e.PELDERIACmplQty, e.PELDERIAUnfilledQty,
       e.PELDERIADueDt, e.PELDERIAPrgrsPnt, e.OrdCatlgNbr, e.OrdMfgPartNbr, e.OrdCdDesc, e.OrdProdLn,
       MAX(d.OrdBldRequest) AS OrdBldRequest, MIN(d.OrdBldRequiredDt) AS OrdBldRequiredDt,
       SUM(d.OrdBldReqSectQty) AS TotReqQty
FROM OrdPELDERIAExt e
JOIN OrdPELDERIAExtDtl d ON d.OrdPELDERIAExtId = e.OrdPELDERIAExtId
JOIN OrderLine l ON l.OrderLineId = e.OrderLineId
JOIN SEOrder o ON o.OrderId = l.OrderId
JOIN AssemblyLine a ON a.AssemLineId = l.AssemLineId
GROUP BY e.OrdPELDERIAExtId;

-- Reference rows the code names by id or abbreviation.
INSERT INTO SEPlant (SEPlantId, SEPlantDesin, SEPlantName, SEPlantValue, SEPlantActive) VALUES (1, '0085', '0085', 1, 1);

INSERT INTO AssemblyLine (AssemLineId, SEPlantId, AssemLineAbbrv, AssemLineName, AssemLineValue, AssemLineActive) VALUES
    (1, 1, 'SWBD', 'SWBD', 1, 1),
    (2, 1, 'LVDO', 'LVDO', 2, 1),
    (3, 1, 'NW221C', 'NW221C', 3, 1),
    (4, 1, 'NW221B', 'NW221B', 4, 1),
    (5, 1, '221KITS', '221KITS', 5, 1),
    (6, 1, '221CT', '221CT', 6, 1);

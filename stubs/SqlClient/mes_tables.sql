-- The MES system's tables (an outside SQL Server), created empty for the SQL Server stand-in: only the columns clsEngineMES.LoadMESOrders and rtnNWLocation read.
CREATE TABLE IF NOT EXISTS mespohdr (
    plnt            text,
    eto_ln          text,
    q2c_nbr         text,
    ln_nbr          integer,
    bom_nbr         integer,
    sub_ln_itm_id   text,
    orig_shpschd_id text,
    shp_splt        integer,
    sect_id         integer,
    prdn_ord_nbr    text
);

CREATE TABLE IF NOT EXISTS mespodtl (
    prdn_ord_nbr       text,
    eto_workctr        text,
    prdn_dtl_status_cd text,
    run_tm_mins        integer,
    due_to_strt_dt     datetime,
    due_to_fnsh_dt     datetime,
    act_strt_dt        datetime,
    act_fnsh_dt        datetime
);

CREATE TABLE IF NOT EXISTS messordr (
    q2c_nbr          text,
    ln_nbr           integer,
    bom_nbr          integer,
    ln_dsply_seq_nbr text
);

CREATE TABLE IF NOT EXISTS mesbomdtl (
    bom_nbr         integer,
    ln_nbr          integer,
    sect_id         integer,
    shp_splt        integer,
    parent_part_nbr text,
    comp_part_nbr   text,
    ext_qty_per     numeric
);

-- Tables of the CTM database for PostgreSQL 15 (stand-in for the SQL Server database the code was
-- written for). One table per table entity of the Entity Framework model
-- (src/Contexts/Models/CTMDBMODEL.ssdl): same lower-case names, smallint for byte columns,
-- timestamp (without time zone) for DateTime, numeric for decimal. No foreign keys, no triggers: the code
-- keeps every flag and counter itself.
-- Keys that the database hands out (CTMDBENTITIES.CreateXxx: INSERT ... RETURNING) come from a sequence
-- in the id range that CTMDBService checks (IsDeviceID, IsTaskID, ...).

-- CTM001
CREATE TABLE ctm001 (
    modelid integer NOT NULL,
    modelname text,
    modelserialno text,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm001 PRIMARY KEY (modelid)
);

-- CTM101
CREATE TABLE ctm101 (
    section text NOT NULL,
    key text NOT NULL,
    value text,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm101 PRIMARY KEY (section, key)
);

-- CTM102
CREATE SEQUENCE ctm102_userid_seq AS integer MINVALUE 1 MAXVALUE 2147483647 START WITH 1 NO CYCLE;
CREATE TABLE ctm102 (
    userid integer NOT NULL DEFAULT nextval('ctm102_userid_seq'),
    username text,
    authority smallint NOT NULL,
    connectdatetime timestamp without time zone NOT NULL,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm102 PRIMARY KEY (userid)
);
ALTER SEQUENCE ctm102_userid_seq OWNED BY ctm102.userid;

-- CTM103
CREATE SEQUENCE ctm103_usegroupid_seq AS integer MINVALUE 520000001 MAXVALUE 529999999 START WITH 520000001 NO CYCLE;
CREATE TABLE ctm103 (
    usegroupid integer NOT NULL DEFAULT nextval('ctm103_usegroupid_seq'),
    usegroupname text,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm103 PRIMARY KEY (usegroupid)
);
ALTER SEQUENCE ctm103_usegroupid_seq OWNED BY ctm103.usegroupid;

-- CTM104
CREATE SEQUENCE ctm104_placegroupid_seq AS integer MINVALUE 510000001 MAXVALUE 519999999 START WITH 510000001 NO CYCLE;
CREATE TABLE ctm104 (
    placegroupid integer NOT NULL DEFAULT nextval('ctm104_placegroupid_seq'),
    placegroupname text,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm104 PRIMARY KEY (placegroupid)
);
ALTER SEQUENCE ctm104_placegroupid_seq OWNED BY ctm104.placegroupid;

-- CTM105
CREATE TABLE ctm105 (
    id integer NOT NULL,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm105 PRIMARY KEY (id)
);

-- CTM106
CREATE TABLE ctm106 (
    key text NOT NULL,
    count smallint NOT NULL,
    flag smallint NOT NULL,
    registrationdate timestamp without time zone NOT NULL,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm106 PRIMARY KEY (key)
);

-- CTM201
CREATE SEQUENCE ctm201_deviceid_seq AS integer MINVALUE 110000001 MAXVALUE 119999999 START WITH 110000001 NO CYCLE;
CREATE TABLE ctm201 (
    deviceid integer NOT NULL DEFAULT nextval('ctm201_deviceid_seq'),
    devicename text,
    serialno text,
    comment text,
    placegroupid integer NOT NULL,
    usegroupid integer NOT NULL,
    modelid integer NOT NULL,
    managedflag boolean NOT NULL,
    wlandhcp smallint NOT NULL,
    wlanipaddress text,
    wlansubnetmask text,
    wlangateway text,
    wlandns1 text,
    wlandns2 text,
    wlanwins1 text,
    wlanwins2 text,
    wlanpower smallint NOT NULL,
    oppowersave smallint NOT NULL,
    opband text,
    oprssilevel smallint NOT NULL,
    opchannel11bgn text,
    opchannel11a text,
    opscanwaittime smallint NOT NULL,
    opravailabletime smallint NOT NULL,
    oprrssispan smallint NOT NULL,
    landhcp smallint NOT NULL,
    lanipaddress text,
    lansubnetmask text,
    langateway text,
    landns1 text,
    landns2 text,
    lanwins1 text,
    lanwins2 text,
    wanrasentryname text,
    wanrasprovider text,
    wanrasusername text,
    wanraspassword text,
    wanrasauth smallint NOT NULL,
    assetmgtno text,
    introform text,
    deadline text,
    purchase text,
    destination text,
    mgtdept1 text,
    mgtdept2 text,
    mgtusername text,
    introdate text,
    updatedate text,
    ssid1name text,
    ssid1encryption smallint NOT NULL,
    ssid1encryptsys smallint NOT NULL,
    ssid1wepkeylen smallint NOT NULL,
    ssid1wepkey text,
    ssid1wepkeyidx smallint NOT NULL,
    ssid1pskkey text,
    ssid1peapuname text,
    ssid1peappwd text,
    ssid1peapdom text,
    ssid1peapsvcer smallint NOT NULL,
    ssid1eaptlsuname text,
    ssid1eaptlscer text,
    ssid1eaptlsdom text,
    ssid1eaptlssvcer smallint NOT NULL,
    ssid1eapanname text,
    ssid1eaptnlpac text,
    ssid1eapmchpac text,
    ssid1eapprov smallint NOT NULL,
    ssid2name text,
    ssid2encryption smallint NOT NULL,
    ssid2encryptsys smallint NOT NULL,
    ssid2wepkeylen smallint NOT NULL,
    ssid2wepkey text,
    ssid2wepkeyidx smallint NOT NULL,
    ssid2pskkey text,
    ssid2peapuname text,
    ssid2peappwd text,
    ssid2peapdom text,
    ssid2peapsvcer smallint NOT NULL,
    ssid2eaptlsuname text,
    ssid2eaptlscer text,
    ssid2eaptlsdom text,
    ssid2eaptlssvcer smallint NOT NULL,
    ssid2eapanname text,
    ssid2eaptnlpac text,
    ssid2eapmchpac text,
    ssid2eapprov smallint NOT NULL,
    ssid3name text,
    ssid3encryption smallint NOT NULL,
    ssid3encryptsys smallint NOT NULL,
    ssid3wepkeylen smallint NOT NULL,
    ssid3wepkey text,
    ssid3wepkeyidx smallint NOT NULL,
    ssid3pskkey text,
    ssid3peapuname text,
    ssid3peappwd text,
    ssid3peapdom text,
    ssid3peapsvcer smallint NOT NULL,
    ssid3eaptlsuname text,
    ssid3eaptlscer text,
    ssid3eaptlsdom text,
    ssid3eaptlssvcer smallint NOT NULL,
    ssid3eapanname text,
    ssid3eaptnlpac text,
    ssid3eapmchpac text,
    ssid3eapprov smallint NOT NULL,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm201 PRIMARY KEY (deviceid)
);
ALTER SEQUENCE ctm201_deviceid_seq OWNED BY ctm201.deviceid;

-- CTM202
CREATE SEQUENCE ctm202_deviceid_seq AS integer MINVALUE 120000001 MAXVALUE 129999999 START WITH 120000001 NO CYCLE;
CREATE TABLE ctm202 (
    deviceid integer NOT NULL DEFAULT nextval('ctm202_deviceid_seq'),
    devicename text,
    ipaddress text,
    macaddress text,
    managedflag boolean NOT NULL,
    placegroupid integer NOT NULL,
    usegroupid integer NOT NULL,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    serialno text,
    modelname text,
    wirelessstandard text,
    channel text,
    ssid text,
    radiowaveoutput text,
    assetmgtno text,
    introform text,
    deadline text,
    purchase text,
    destination text,
    mgtdept1 text,
    mgtdept2 text,
    mgtusername text,
    introdate text,
    updatedate text,
    location text,
    comment text,
    CONSTRAINT pk_ctm202 PRIMARY KEY (deviceid)
);
ALTER SEQUENCE ctm202_deviceid_seq OWNED BY ctm202.deviceid;

-- CTM203
CREATE SEQUENCE ctm203_deviceid_seq AS integer MINVALUE 130000001 MAXVALUE 139999999 START WITH 130000001 NO CYCLE;
CREATE TABLE ctm203 (
    deviceid integer NOT NULL DEFAULT nextval('ctm203_deviceid_seq'),
    devicename text,
    serialno text,
    modelname text,
    comment text,
    placegroupid integer NOT NULL,
    usegroupid integer NOT NULL,
    assetmgtno text,
    introform text,
    deadline text,
    purchase text,
    destination text,
    mgtdept1 text,
    mgtdept2 text,
    mgtusername text,
    introdate text,
    updatedate text,
    location text,
    genericitem01 text,
    genericitem02 text,
    genericitem03 text,
    genericitem04 text,
    genericitem05 text,
    genericitem06 text,
    genericitem07 text,
    genericitem08 text,
    genericitem09 text,
    genericitem10 text,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm203 PRIMARY KEY (deviceid)
);
ALTER SEQUENCE ctm203_deviceid_seq OWNED BY ctm203.deviceid;

-- CTM211
CREATE TABLE ctm211 (
    deviceid integer NOT NULL,
    section text NOT NULL,
    key text NOT NULL,
    value text,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm211 PRIMARY KEY (deviceid, section, key)
);

-- CTM212
CREATE TABLE ctm212 (
    deviceid integer NOT NULL,
    section text NOT NULL,
    key text NOT NULL,
    value text,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm212 PRIMARY KEY (deviceid, section, key)
);

-- CTM301
CREATE TABLE ctm301 (
    deviceid integer NOT NULL,
    connectdatetime timestamp without time zone NOT NULL,
    lastupdateflag boolean NOT NULL,
    moduleversion text,
    connecttarget smallint NOT NULL,
    disktotalsize numeric(18,2) NOT NULL,
    diskavailsize numeric(18,2) NOT NULL,
    memorytotalsize numeric(18,2) NOT NULL,
    memoryavailsize numeric(18,2) NOT NULL,
    sdcardtotalsize numeric(18,2) NOT NULL,
    sdcardavailsize numeric(18,2) NOT NULL,
    usbmemtotalsize numeric(18,2) NOT NULL,
    usbmemavailsize numeric(18,2) NOT NULL,
    batterycharging smallint NOT NULL,
    batterylevel numeric(18,2) NOT NULL,
    batterylife text,
    wlanapssid text,
    wlanapbssid text,
    wlanapintensity numeric(18,2) NOT NULL,
    wlandhcp smallint NOT NULL,
    wlanipaddress text,
    wlansubnetmask text,
    wlangateway text,
    wlandns1 text,
    wlandns2 text,
    wlanwins1 text,
    wlanwins2 text,
    lancdhcp smallint NOT NULL,
    lancipaddress text,
    lancsubnetmask text,
    lancgateway text,
    landhcp smallint NOT NULL,
    lanipaddress text,
    lansubnetmask text,
    langateway text,
    landns1 text,
    landns2 text,
    lanwins1 text,
    lanwins2 text,
    gprsimsi text,
    gprstelnum text,
    gprssignal numeric(18,2) NOT NULL,
    wandhcp smallint NOT NULL,
    wanipaddress text,
    wansubnetmask text,
    wangateway text,
    wandns1 text,
    wandns2 text,
    wanwins1 text,
    wanwins2 text,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm301 PRIMARY KEY (deviceid, connectdatetime)
);

-- CTM302
CREATE TABLE ctm302 (
    deviceid integer NOT NULL,
    connectdatetime timestamp without time zone NOT NULL,
    lastupdateflag boolean NOT NULL,
    connectstatus smallint NOT NULL,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm302 PRIMARY KEY (deviceid, connectdatetime)
);

-- CTM401
CREATE SEQUENCE ctm401_sequenceno_seq AS integer MINVALUE 1 MAXVALUE 2147483647 START WITH 1 NO CYCLE;
CREATE TABLE ctm401 (
    execdatetime timestamp without time zone NOT NULL,
    sequenceno integer NOT NULL DEFAULT nextval('ctm401_sequenceno_seq'),
    module smallint NOT NULL,
    action smallint NOT NULL,
    target smallint NOT NULL,
    targetid integer NOT NULL,
    targetname varchar(128),
    result integer NOT NULL,
    detailedaction varchar(100),
    detailedresult varchar(1000),
    execuser text,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm401 PRIMARY KEY (execdatetime, sequenceno)
);
ALTER SEQUENCE ctm401_sequenceno_seq OWNED BY ctm401.sequenceno;

-- CTM402
CREATE TABLE ctm402 (
    deviceid integer NOT NULL,
    connectdatetime timestamp without time zone NOT NULL,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm402 PRIMARY KEY (deviceid, connectdatetime)
);

-- CTM501
CREATE SEQUENCE ctm501_taskid_seq AS integer MINVALUE 210000001 MAXVALUE 299999999 START WITH 210000001 NO CYCLE;
CREATE TABLE ctm501 (
    taskid integer NOT NULL DEFAULT nextval('ctm501_taskid_seq'),
    taskname text,
    task smallint NOT NULL,
    comment text,
    entryusername text,
    entrydatetime timestamp without time zone NOT NULL,
    deletedflag boolean NOT NULL,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm501 PRIMARY KEY (taskid)
);
ALTER SEQUENCE ctm501_taskid_seq OWNED BY ctm501.taskid;

-- CTM502
CREATE TABLE ctm502 (
    taskid integer NOT NULL,
    execkind smallint NOT NULL,
    timing smallint NOT NULL,
    schedule text,
    controlflag integer NOT NULL,
    detail1 text,
    detail2 text,
    execflag1 smallint NOT NULL,
    execflag2 smallint NOT NULL,
    execflag3 smallint NOT NULL,
    history smallint NOT NULL,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm502 PRIMARY KEY (taskid, execkind)
);

-- CTM503
CREATE TABLE ctm503 (
    taskid integer NOT NULL,
    sequenceno smallint NOT NULL,
    section text,
    key text NOT NULL,
    value text,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm503 PRIMARY KEY (taskid, sequenceno, key)
);

-- CTM504
CREATE TABLE ctm504 (
    taskid integer NOT NULL,
    usegroupid integer NOT NULL,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm504 PRIMARY KEY (taskid, usegroupid)
);

-- CTM505
CREATE TABLE ctm505 (
    taskid integer NOT NULL,
    taskorder integer NOT NULL,
    deviceid integer NOT NULL,
    taskkind smallint NOT NULL,
    confirmation boolean NOT NULL,
    result integer NOT NULL,
    detailedresult text,
    execdatetime timestamp without time zone NOT NULL,
    status smallint NOT NULL,
    resultcode integer NOT NULL,
    deletedflag boolean NOT NULL,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm505 PRIMARY KEY (taskid, taskorder, deviceid)
);

-- CTM506
CREATE TABLE ctm506 (
    taskid integer NOT NULL,
    modelid integer NOT NULL,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm506 PRIMARY KEY (taskid, modelid)
);

-- CTM511
CREATE TABLE ctm511 (
    taskid integer NOT NULL,
    deviceid integer NOT NULL,
    execkind smallint NOT NULL,
    result integer NOT NULL,
    detailedresult text,
    execdatetime timestamp without time zone NOT NULL,
    status smallint NOT NULL,
    deletedflag boolean NOT NULL,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm511 PRIMARY KEY (taskid, deviceid, execkind)
);

-- CTM512
CREATE TABLE ctm512 (
    taskid integer NOT NULL,
    deviceid integer NOT NULL,
    sequenceno smallint NOT NULL,
    execdate timestamp without time zone NOT NULL,
    target text,
    destination text,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm512 PRIMARY KEY (taskid, deviceid, sequenceno)
);

-- CTM601
CREATE SEQUENCE ctm601_ruleid_seq AS integer MINVALUE 310000001 MAXVALUE 399999999 START WITH 310000001 NO CYCLE;
CREATE TABLE ctm601 (
    ruleid integer NOT NULL DEFAULT nextval('ctm601_ruleid_seq'),
    rulename text,
    target smallint NOT NULL,
    rule smallint NOT NULL,
    ruledetails text,
    sendlimit boolean NOT NULL,
    sendmax smallint NOT NULL,
    sendcount integer NOT NULL,
    comment text,
    entryusername text,
    entrydatetime timestamp without time zone NOT NULL,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm601 PRIMARY KEY (ruleid)
);
ALTER SEQUENCE ctm601_ruleid_seq OWNED BY ctm601.ruleid;

-- CTM602
CREATE TABLE ctm602 (
    ruleid integer NOT NULL,
    targetid integer NOT NULL,
    sendcount integer NOT NULL,
    lastdatetime timestamp without time zone,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    CONSTRAINT pk_ctm602 PRIMARY KEY (ruleid, targetid)
);

-- CTM603
CREATE TABLE ctm603 (
    ruleid integer NOT NULL,
    senddatetime timestamp without time zone NOT NULL,
    target smallint NOT NULL,
    targetid integer NOT NULL,
    lastmodifyuser text,
    lastmodifydate timestamp without time zone NOT NULL,
    result boolean NOT NULL DEFAULT false,
    targetvalue text,
    CONSTRAINT pk_ctm603 PRIMARY KEY (ruleid, senddatetime, target, targetid)
);
-- CTM603: columns after lastmodifydate are read only by the views (no code line maps them).

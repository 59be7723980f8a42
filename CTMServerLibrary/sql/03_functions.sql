-- Store routines behind the CTMDBENTITIES methods (src/Contexts/Models/CTMDBENTITIES.Functions.cs).
-- PostgreSQL 15; every value comes in as a function argument. Result column names are quoted so
-- that they match the property names of the SP*Model classes (src/Contexts/Models/SPModels.cs).

--------------------------------------------------------------------------------------------------
-- Deletion
--------------------------------------------------------------------------------------------------

-- DeleteTask: removes the tasks (comma-separated TaskIDs) with all their rows.
CREATE OR REPLACE FUNCTION deletetask(p_taskids text) RETURNS void
LANGUAGE plpgsql AS $$
DECLARE
    ids integer[] := string_to_array(p_taskids, ',')::integer[];
BEGIN
    DELETE FROM ctm502 WHERE taskid = ANY (ids);
    DELETE FROM ctm503 WHERE taskid = ANY (ids);
    DELETE FROM ctm504 WHERE taskid = ANY (ids);
    DELETE FROM ctm505 WHERE taskid = ANY (ids);
    DELETE FROM ctm506 WHERE taskid = ANY (ids);
    DELETE FROM ctm511 WHERE taskid = ANY (ids);
    DELETE FROM ctm512 WHERE taskid = ANY (ids);
    DELETE FROM ctm501 WHERE taskid = ANY (ids);
END
$$;

-- ExceptDevice: takes the terminals (comma-separated DeviceIDs) out of every task.
CREATE OR REPLACE FUNCTION exceptdevice(p_deviceids text) RETURNS void
LANGUAGE plpgsql AS $$
DECLARE
    ids integer[] := string_to_array(p_deviceids, ',')::integer[];
BEGIN
    DELETE FROM ctm505 WHERE deviceid = ANY (ids);
    DELETE FROM ctm511 WHERE deviceid = ANY (ids);
    DELETE FROM ctm512 WHERE deviceid = ANY (ids);
END
$$;

-- DeleteDataByDate: deletes the data older than p_startdate of the chosen categories.
--   terminal        : terminal state history (CTM301, the current row is kept) and connection records (CTM402)
--   wifiaccesspoint : access point state history (CTM302, the current row is kept)
--   mail            : mail send history (CTM603)
--   log             : operation log (CTM401)
--   deletetask      : delivery task history = tasks deleted in the console (DeletedFlag) and
--                     terminals taken off a task, deleted before p_startdate
CREATE OR REPLACE FUNCTION deletedatabydate(p_startdate timestamp, p_terminal boolean,
    p_wifiaccesspoint boolean, p_mail boolean, p_log boolean, p_deletetask boolean) RETURNS void
LANGUAGE plpgsql AS $$
DECLARE
    ids integer[];
BEGIN
    IF p_terminal THEN
        DELETE FROM ctm301 WHERE connectdatetime < p_startdate AND NOT lastupdateflag;
        DELETE FROM ctm402 WHERE connectdatetime < p_startdate;
    END IF;
    IF p_wifiaccesspoint THEN
        DELETE FROM ctm302 WHERE connectdatetime < p_startdate AND NOT lastupdateflag;
    END IF;
    IF p_mail THEN
        DELETE FROM ctm603 WHERE senddatetime < p_startdate;
    END IF;
    IF p_log THEN
        DELETE FROM ctm401 WHERE execdatetime < p_startdate;
    END IF;
    IF p_deletetask THEN
        SELECT coalesce(array_agg(taskid), ARRAY[]::integer[]) INTO ids
          FROM ctm501 WHERE deletedflag AND lastmodifydate < p_startdate;
        PERFORM deletetask(array_to_string(ids, ','));
        DELETE FROM ctm512 c USING ctm511 r
         WHERE r.taskid = c.taskid AND r.deviceid = c.deviceid
           AND r.deletedflag AND r.lastmodifydate < p_startdate
           AND NOT EXISTS (SELECT 1 FROM ctm511 l WHERE l.taskid = c.taskid AND l.deviceid = c.deviceid AND NOT l.deletedflag);
        DELETE FROM ctm511 WHERE deletedflag AND lastmodifydate < p_startdate;
        DELETE FROM ctm505 WHERE deletedflag AND lastmodifydate < p_startdate;
    END IF;
END
$$;

-- DeleteDataByDayInterval: the same for the data older than p_dayinterval days (before today - n days).
CREATE OR REPLACE FUNCTION deletedatabydayinterval(p_dayinterval integer, p_terminal boolean,
    p_wifiaccesspoint boolean, p_mail boolean, p_log boolean, p_deletetask boolean) RETURNS void
LANGUAGE sql AS $$
    SELECT deletedatabydate((current_date - p_dayinterval)::timestamp, p_terminal,
        p_wifiaccesspoint, p_mail, p_log, p_deletetask);
$$;

-- GetDBSize: size of the current database in bytes.
CREATE OR REPLACE FUNCTION getdbsize() RETURNS bigint
LANGUAGE sql AS $$
    SELECT pg_database_size(current_database());
$$;

--------------------------------------------------------------------------------------------------
-- Reports (console: _MainPanel_Report.cs). Each xx1 routine returns the buckets, each xx2 routine
-- the terminals (DeviceName) behind one bucket, over the same population with the same rules.
-- Population: managed terminals (CTM201.ManagedFlag). Current state = the CTM301 row with
-- LastUpdateFlag. Last connection = the later of that row's ConnectDateTime and the last
-- connection record (CTM402). Age in days = today - date of the last connection.
--------------------------------------------------------------------------------------------------

CREATE VIEW ctmx_terminalstate AS
SELECT d.deviceid, d.devicename, d.placegroupid, d.usegroupid,
       s.connecttarget, s.moduleversion, s.wlanapbssid,
       nullif(greatest(s.connectdatetime,
                       (SELECT max(c.connectdatetime) FROM ctm402 c WHERE c.deviceid = d.deviceid)),
              '0001-01-01 00:00:00') AS lastconnect
  FROM ctm201 d
  LEFT JOIN ctm301 s ON s.deviceid = d.deviceid AND s.lastupdateflag
 WHERE d.managedflag;

-- report 1 (connection route ratio): ConnectType 0 not connected, 1 WLAN, 2 LAN, 3 LAN cradle,
-- 4 WAN (5 unknown is returned too; the console drops it)
CREATE OR REPLACE FUNCTION getreport11()
RETURNS TABLE ("ConnectType" integer, "ConnectCount" integer)
LANGUAGE sql STABLE AS $$
    SELECT coalesce(connecttarget, 0)::integer, count(*)::integer
      FROM ctmx_terminalstate
     GROUP BY 1
     ORDER BY 1;
$$;

CREATE OR REPLACE FUNCTION getreport12(p_connecttype integer)
RETURNS TABLE ("DeviceName" text)
LANGUAGE sql STABLE AS $$
    SELECT devicename FROM ctmx_terminalstate
     WHERE coalesce(connecttarget, 0) = p_connecttype;
$$;

-- report 2 (terminals per access point): terminals whose current state names the access point's
-- MAC address as BSSID; always one row
CREATE OR REPLACE FUNCTION getreport21(p_wifiid integer)
RETURNS TABLE ("ConnectCount" integer)
LANGUAGE sql STABLE AS $$
    SELECT count(t.deviceid)::integer
      FROM ctm202 a
      JOIN ctmx_terminalstate t ON upper(t.wlanapbssid) = upper(a.macaddress)
     WHERE a.deviceid = p_wifiid;
$$;

CREATE OR REPLACE FUNCTION getreport22(p_wifiid integer)
RETURNS TABLE ("DeviceName" text)
LANGUAGE sql STABLE AS $$
    SELECT t.devicename
      FROM ctm202 a
      JOIN ctmx_terminalstate t ON upper(t.wlanapbssid) = upper(a.macaddress)
     WHERE a.deviceid = p_wifiid;
$$;

-- report 3 (communication status per group): p_grouptype 2 = place group, 1 = use group.
-- UnitType 0 terminals of the group, 1 connected now (current ConnectTarget not 0),
-- 2 last connection 0-1 days ago, 3 2-7 days ago, 4 8-30 days ago
CREATE OR REPLACE FUNCTION ctmx_report3units(p_grouptype integer, p_groupid integer)
RETURNS TABLE (unittype integer, devicename text)
LANGUAGE sql STABLE AS $$
    SELECT u.unittype, t.devicename
      FROM ctmx_terminalstate t
     CROSS JOIN LATERAL (
           SELECT 0
           UNION ALL SELECT 1 WHERE coalesce(t.connecttarget, 0) <> 0
           UNION ALL SELECT CASE WHEN current_date - t.lastconnect::date <= 1 THEN 2
                                 WHEN current_date - t.lastconnect::date <= 7 THEN 3
                                 WHEN current_date - t.lastconnect::date <= 30 THEN 4 END
                      WHERE t.lastconnect IS NOT NULL
           ) AS u(unittype)
     WHERE u.unittype IS NOT NULL
       AND ((p_grouptype = 2 AND t.placegroupid = p_groupid)
         OR (p_grouptype = 1 AND t.usegroupid = p_groupid));
$$;

CREATE OR REPLACE FUNCTION getreport31(p_grouptype integer, p_groupid integer)
RETURNS TABLE ("UnitType" integer, "UnitCount" integer)
LANGUAGE sql STABLE AS $$
    SELECT k.unittype, count(u.devicename)::integer
      FROM generate_series(0, 4) AS k(unittype)
      LEFT JOIN ctmx_report3units(p_grouptype, p_groupid) u ON u.unittype = k.unittype
     GROUP BY k.unittype
     ORDER BY k.unittype;
$$;

CREATE OR REPLACE FUNCTION getreport32(p_grouptype integer, p_groupid integer, p_unittype integer)
RETURNS TABLE ("DeviceName" text)
LANGUAGE sql STABLE AS $$
    SELECT devicename FROM ctmx_report3units(p_grouptype, p_groupid) WHERE unittype = p_unittype;
$$;

-- report 4 (result of one package delivery), per target terminal of the task:
-- TaskStatus 0 success (deployed), 1 failure (either phase failed), 2 not executed / in progress
CREATE OR REPLACE FUNCTION ctmx_report4status(p_taskid integer)
RETURNS TABLE (taskstatus integer, deviceid integer)
LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN x.finalresult = 2 THEN 0
                WHEN x.result1 = -1 OR x.result2 = -1 THEN 1
                ELSE 2 END,
           x.deviceid
      FROM ctmx_taskdevice x
     WHERE x.taskid = p_taskid;
$$;

CREATE OR REPLACE FUNCTION getreport41(p_taskid integer)
RETURNS TABLE ("TaskStatus" integer, "TaskCount" integer)
LANGUAGE sql STABLE AS $$
    SELECT k.taskstatus, count(s.deviceid)::integer
      FROM generate_series(0, 2) AS k(taskstatus)
      LEFT JOIN ctmx_report4status(p_taskid) s ON s.taskstatus = k.taskstatus
     GROUP BY k.taskstatus
     ORDER BY k.taskstatus;
$$;

CREATE OR REPLACE FUNCTION getreport42(p_taskid integer, p_statustype integer)
RETURNS TABLE ("DeviceName" text)
LANGUAGE sql STABLE AS $$
    SELECT d.devicename
      FROM ctmx_report4status(p_taskid) s
      JOIN ctm201 d ON d.deviceid = s.deviceid
     WHERE s.taskstatus = p_statustype;
$$;

-- report 5 (agent module versions): one row per reported version
CREATE OR REPLACE FUNCTION getreport51()
RETURNS TABLE ("ModuleVersion" text, "Count" integer)
LANGUAGE sql STABLE AS $$
    SELECT moduleversion, count(*)::integer
      FROM ctmx_terminalstate
     WHERE moduleversion IS NOT NULL AND moduleversion <> ''
     GROUP BY moduleversion
     ORDER BY moduleversion;
$$;

CREATE OR REPLACE FUNCTION getreport52(p_moduleversion text)
RETURNS TABLE ("DeviceName" text)
LANGUAGE sql STABLE AS $$
    SELECT devicename FROM ctmx_terminalstate WHERE moduleversion = p_moduleversion;
$$;

-- report 6 (cases of a rule = mails sent by it, CTM603): CaseType 0 sent 0-1 days ago,
-- 1 2-7 days ago, 2 8-30 days ago
CREATE OR REPLACE FUNCTION ctmx_report6cases(p_ruleid integer)
RETURNS TABLE (casetype integer, senddatetime timestamp, targetid integer, targetname text)
LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN current_date - h.senddatetime::date <= 1 THEN 0
                WHEN current_date - h.senddatetime::date <= 7 THEN 1
                WHEN current_date - h.senddatetime::date <= 30 THEN 2 END,
           h.senddatetime, h.targetid, o.targetname
      FROM ctm603 h
      LEFT JOIN ctmx_target o ON o.target = h.target AND o.targetid = h.targetid
     WHERE h.ruleid = p_ruleid;
$$;

CREATE OR REPLACE FUNCTION getreport61(p_ruleid integer)
RETURNS TABLE ("CaseType" integer, "CaseCount" integer)
LANGUAGE sql STABLE AS $$
    SELECT k.casetype, count(c.senddatetime)::integer
      FROM generate_series(0, 2) AS k(casetype)
      LEFT JOIN ctmx_report6cases(p_ruleid) c ON c.casetype = k.casetype
     GROUP BY k.casetype
     ORDER BY k.casetype;
$$;

CREATE OR REPLACE FUNCTION getreport62(p_ruleid integer, p_casetype integer)
RETURNS TABLE ("SendDateTime" timestamp, "TargetID" integer, "TargetName" text)
LANGUAGE sql STABLE AS $$
    SELECT senddatetime, targetid, targetname
      FROM ctmx_report6cases(p_ruleid)
     WHERE casetype = p_casetype;
$$;

-- report 7 (access by weekday / time of day): connection records (CTM402) of the last three months.
-- p_spantype 0: SpanType 1..7 = Sunday..Saturday; 1: SpanType 1..8 = 0-2, 3-5, ..., 21-23 h
CREATE OR REPLACE FUNCTION ctmx_report7spans(p_spantype integer)
RETURNS TABLE (spantype integer, deviceid integer, devicename text)
LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN p_spantype = 0 THEN extract(dow FROM c.connectdatetime)::integer + 1
                ELSE extract(hour FROM c.connectdatetime)::integer / 3 + 1 END,
           t.deviceid, t.devicename
      FROM ctm402 c
      JOIN ctmx_terminalstate t ON t.deviceid = c.deviceid
     WHERE c.connectdatetime >= current_date - interval '3 months';
$$;

CREATE OR REPLACE FUNCTION getreport71(p_spantype integer)
RETURNS TABLE ("SpanType" integer, "SpanCount" integer)
LANGUAGE sql STABLE AS $$
    SELECT k.spantype, count(s.deviceid)::integer
      FROM generate_series(1, CASE WHEN p_spantype = 0 THEN 7 ELSE 8 END) AS k(spantype)
      LEFT JOIN ctmx_report7spans(p_spantype) s ON s.spantype = k.spantype
     GROUP BY k.spantype
     ORDER BY k.spantype;
$$;

CREATE OR REPLACE FUNCTION getreport72(p_spantype integer, p_span integer)
RETURNS TABLE ("DeviceName" text)
LANGUAGE sql STABLE AS $$
    SELECT DISTINCT devicename FROM ctmx_report7spans(p_spantype) WHERE spantype = p_span;
$$;

-- report 8 (time since the last connection): SpanType 0 0-1 days, 1 2-7 days, 2 8-30 days,
-- 3 31 days or more (terminals that never connected included)
CREATE OR REPLACE FUNCTION ctmx_report8spans()
RETURNS TABLE (spantype integer, devicename text)
LANGUAGE sql STABLE AS $$
    SELECT CASE WHEN current_date - lastconnect::date <= 1 THEN 0
                WHEN current_date - lastconnect::date <= 7 THEN 1
                WHEN current_date - lastconnect::date <= 30 THEN 2
                ELSE 3 END,
           devicename
      FROM ctmx_terminalstate;
$$;

CREATE OR REPLACE FUNCTION getreport81()
RETURNS TABLE ("SpanType" integer, "SpanCount" integer)
LANGUAGE sql STABLE AS $$
    SELECT k.spantype, count(s.spantype)::integer
      FROM generate_series(0, 3) AS k(spantype)
      LEFT JOIN ctmx_report8spans() s ON s.spantype = k.spantype
     GROUP BY k.spantype
     ORDER BY k.spantype;
$$;

CREATE OR REPLACE FUNCTION getreport82(p_spantype integer)
RETURNS TABLE ("DeviceName" text)
LANGUAGE sql STABLE AS $$
    SELECT devicename FROM ctmx_report8spans() WHERE spantype = p_spantype;
$$;

--------------------------------------------------------------------------------------------------
-- Paged lists: p_startno rows skipped (0-based), p_reccnt rows returned, newest first
--------------------------------------------------------------------------------------------------

-- operation log (SubDlg_Log)
CREATE OR REPLACE FUNCTION getlogdata(p_startno integer, p_reccnt integer)
RETURNS TABLE ("ExecDateTime" timestamp, "Module" smallint, "Action" smallint,
               "DetailedAction" varchar, "Target" smallint, "TargetID" integer,
               "TargetName" varchar, "Result" integer, "DetailedResult" varchar, "ExecUser" text)
LANGUAGE sql STABLE AS $$
    SELECT execdatetime, module, action, detailedaction, target, targetid, targetname, result,
           detailedresult, execuser
      FROM ctm401
     ORDER BY execdatetime DESC, sequenceno DESC
    OFFSET p_startno LIMIT p_reccnt;
$$;

-- mail send history (MainPanel_SendMail_Result): the rows of VIEWCTM6031
CREATE OR REPLACE FUNCTION getmailhistroydata(p_startno integer, p_reccnt integer)
RETURNS TABLE ("RuleID" integer, "RuleName" text, "SendDateTime" timestamp, "Result" boolean,
               "Target" smallint, "TargetID" integer, "TargetName" text, "Rule" smallint,
               "RuleDetails" text, "TargetValue" text, "PlaceGroupName" text, "UseGroupName" text)
LANGUAGE sql STABLE AS $$
    SELECT ruleid, rulename, senddatetime, result, target, targetid, targetname, rule,
           ruledetails, targetvalue, placegroupname, usegroupname
      FROM viewctm6031
     ORDER BY senddatetime DESC, ruleid, target, targetid
    OFFSET p_startno LIMIT p_reccnt;
$$;

-- Views of the CTM database (PostgreSQL 15): the 55 VIEWCTMnnnn views that the read-only view
-- entities of the model read. Column names and types are those of the SSDL
-- (src/Contexts/Models/CTMDBMODEL.ssdl); key columns are never NULL.
-- Code values used below:
--   CTM501.Task     1 network config, 2 data collection, 3 data delivery, 4 log collection,
--                   5 message, 6 installed-app list, 7 package, 8 terminal-config file
--   CTM511.Result   0 not executed, 1 executing, 2 succeeded, -1 failed
--   ExecKind        0 server side (package: transfer), 1 terminal side (package: deploy)
--   CTM601.Target   1 terminal, 2 access point, 3 package task, 4 database
-- DateTime.MinValue, which the code writes into CTM511.ExecDateTime before a task has run, is
-- shown as NULL (no execution date).

--------------------------------------------------------------------------------------------------
-- Building blocks (not mapped by the model)
--------------------------------------------------------------------------------------------------

-- terminal with its model and group names
CREATE VIEW ctmx_device AS
SELECT d.deviceid, d.devicename, d.serialno, m.modelname,
       d.placegroupid, pg.placegroupname, d.usegroupid, ug.usegroupname,
       d.comment, d.managedflag
  FROM ctm201 d
  LEFT JOIN ctm001 m ON m.modelid = d.modelid
  LEFT JOIN ctm104 pg ON pg.placegroupid = d.placegroupid
  LEFT JOIN ctm103 ug ON ug.usegroupid = d.usegroupid;

-- live task with its server-side (s0) and terminal-side (s1) schedule rows
CREATE VIEW ctmx_task AS
SELECT t.task, t.taskid, t.taskname, t.comment, t.entryusername, t.entrydatetime,
       s0.timing, s0.schedule, s0.detail1, s0.detail2, s0.history,
       s0.execflag1, s0.execflag2, s0.execflag3,
       s1.timing AS timing2, s1.schedule AS schedule2
  FROM ctm501 t
  LEFT JOIN ctm502 s0 ON s0.taskid = t.taskid AND s0.execkind = 0
  LEFT JOIN ctm502 s1 ON s1.taskid = t.taskid AND s1.execkind = 1
 WHERE NOT t.deletedflag;

-- terminal assigned to a live task (its live CTM511 row of ExecKind 0), with the results of
-- both phases; finalresult = the result that counts as "done" (package: the deploy phase)
CREATE VIEW ctmx_taskdevice AS
SELECT t.task, r0.taskid, r0.deviceid,
       r0.result AS result1, nullif(r0.execdatetime, '0001-01-01 00:00:00') AS execdatetime1,
       r0.status,
       r1.result AS result2, nullif(r1.execdatetime, '0001-01-01 00:00:00') AS execdatetime2,
       CASE WHEN t.task = 7 THEN r1.result ELSE r0.result END AS finalresult
  FROM ctm501 t
  JOIN ctm511 r0 ON r0.taskid = t.taskid AND r0.execkind = 0 AND NOT r0.deletedflag
  LEFT JOIN ctm511 r1 ON r1.taskid = r0.taskid AND r1.deviceid = r0.deviceid AND r1.execkind = 1
                     AND NOT r1.deletedflag
 WHERE NOT t.deletedflag;

-- per terminal and task division: number of tasks and the latest executed one
CREATE VIEW ctmx_devicetask AS
SELECT d.deviceid, k.task,
       (SELECT count(*) FROM ctmx_taskdevice x
         WHERE x.deviceid = d.deviceid AND x.task = k.task)::integer AS taskcount,
       l.result1, l.execdatetime1, l.result2, l.execdatetime2
  FROM ctm201 d
 CROSS JOIN generate_series(1, 8) AS k(task)
  LEFT JOIN LATERAL (
        SELECT x.result1, x.execdatetime1, x.result2, x.execdatetime2
          FROM ctmx_taskdevice x
         WHERE x.deviceid = d.deviceid AND x.task = k.task
         ORDER BY greatest(x.execdatetime1, x.execdatetime2) DESC NULLS LAST, x.taskid DESC
         LIMIT 1) l ON true;

-- per live task: number of target terminals and of terminals that completed it
CREATE VIEW ctmx_taskcount AS
SELECT t.taskid,
       (SELECT count(*) FROM ctmx_taskdevice x WHERE x.taskid = t.taskid)::integer AS mobilecount,
       (SELECT count(*) FROM ctmx_taskdevice x WHERE x.taskid = t.taskid AND x.finalresult = 2)::integer AS truecount
  FROM ctm501 t
 WHERE NOT t.deletedflag;

--------------------------------------------------------------------------------------------------
-- 10xx group assignment trees
--------------------------------------------------------------------------------------------------
CREATE VIEW viewctm1031 AS SELECT deviceid, usegroupid, devicename FROM ctm201;
CREATE VIEW viewctm1032 AS SELECT deviceid, usegroupid, devicename FROM ctm202;
CREATE VIEW viewctm1033 AS SELECT deviceid, usegroupid, devicename FROM ctm203;
CREATE VIEW viewctm1041 AS SELECT deviceid, placegroupid, devicename FROM ctm201;
CREATE VIEW viewctm1042 AS SELECT deviceid, placegroupid, devicename FROM ctm202;
CREATE VIEW viewctm1043 AS SELECT deviceid, placegroupid, devicename FROM ctm203;

--------------------------------------------------------------------------------------------------
-- 20xx supervision lists
--------------------------------------------------------------------------------------------------

-- terminals with their registered settings
CREATE VIEW viewctm2011 AS
SELECT d.deviceid, d.placegroupid, d.usegroupid, d.devicename, d.serialno, m.modelname, d.comment,
       pg.placegroupname, ug.usegroupname,
       d.wlanipaddress, d.wlansubnetmask, d.wlangateway, d.wlandns1, d.wlandns2, d.wlanwins1, d.wlanwins2,
       d.opband, d.opchannel11bgn, d.opchannel11a,
       d.lanipaddress, d.lansubnetmask, d.langateway, d.landns1, d.landns2, d.lanwins1, d.lanwins2,
       d.wanrasentryname, d.wanrasprovider, d.wanrasusername, d.wanraspassword,
       d.assetmgtno, d.introform, d.deadline, d.purchase, d.destination, d.mgtdept1, d.mgtdept2,
       d.mgtusername, d.introdate, d.updatedate,
       d.wlandhcp, d.wlanpower, d.oppowersave, d.opravailabletime, d.oprrssispan, d.landhcp, d.wanrasauth,
       d.oprssilevel, d.opscanwaittime, d.managedflag,
       d.ssid1name, d.ssid1pskkey, d.ssid1wepkey, d.ssid1peapuname, d.ssid1peappwd, d.ssid1peapdom,
       d.ssid1eaptlsuname, d.ssid1eaptlscer, d.ssid1eaptlsdom, d.ssid1eapanname, d.ssid1eaptnlpac, d.ssid1eapmchpac,
       d.ssid2name, d.ssid2pskkey, d.ssid2wepkey, d.ssid2peapuname, d.ssid2peappwd, d.ssid2peapdom,
       d.ssid2eaptlsuname, d.ssid2eaptlscer, d.ssid2eaptlsdom, d.ssid2eapanname, d.ssid2eaptnlpac, d.ssid2eapmchpac,
       d.ssid3name, d.ssid3pskkey, d.ssid3wepkey, d.ssid3peapuname, d.ssid3peappwd, d.ssid3peapdom,
       d.ssid3eaptlsuname, d.ssid3eaptlscer, d.ssid3eaptlsdom, d.ssid3eapanname, d.ssid3eaptnlpac, d.ssid3eapmchpac,
       d.ssid1encryption, d.ssid1encryptsys, d.ssid1wepkeylen, d.ssid1wepkeyidx, d.ssid1peapsvcer, d.ssid1eaptlssvcer, d.ssid1eapprov,
       d.ssid2encryption, d.ssid2encryptsys, d.ssid2wepkeylen, d.ssid2wepkeyidx, d.ssid2peapsvcer, d.ssid2eaptlssvcer, d.ssid2eapprov,
       d.ssid3encryption, d.ssid3encryptsys, d.ssid3wepkeylen, d.ssid3wepkeyidx, d.ssid3peapsvcer, d.ssid3eaptlssvcer, d.ssid3eapprov
  FROM ctm201 d
  LEFT JOIN ctm001 m ON m.modelid = d.modelid
  LEFT JOIN ctm104 pg ON pg.placegroupid = d.placegroupid
  LEFT JOIN ctm103 ug ON ug.usegroupid = d.usegroupid;

-- Wi-Fi access points
CREATE VIEW viewctm2021 AS
SELECT a.deviceid, a.placegroupid, a.usegroupid, a.devicename, a.serialno, a.modelname,
       pg.placegroupname, ug.usegroupname, a.ipaddress, a.macaddress, a.wirelessstandard, a.channel,
       a.ssid, a.radiowaveoutput, a.assetmgtno, a.introform, a.deadline, a.purchase, a.destination,
       a.mgtdept1, a.mgtdept2, a.mgtusername, a.introdate, a.updatedate, a.location, a.comment,
       a.managedflag
  FROM ctm202 a
  LEFT JOIN ctm104 pg ON pg.placegroupid = a.placegroupid
  LEFT JOIN ctm103 ug ON ug.usegroupid = a.usegroupid;

-- special equipment
CREATE VIEW viewctm2031 AS
SELECT e.deviceid, e.placegroupid, e.usegroupid, e.devicename, e.serialno, e.modelname, e.comment,
       e.assetmgtno, e.introform, e.deadline, e.purchase, e.destination, e.mgtdept1, e.mgtdept2,
       e.mgtusername, e.introdate, e.updatedate, e.location,
       e.genericitem01, e.genericitem02, e.genericitem03, e.genericitem04, e.genericitem05,
       e.genericitem06, e.genericitem07, e.genericitem08, e.genericitem09, e.genericitem10,
       pg.placegroupname, ug.usegroupname
  FROM ctm203 e
  LEFT JOIN ctm104 pg ON pg.placegroupid = e.placegroupid
  LEFT JOIN ctm103 ug ON ug.usegroupid = e.usegroupid;

--------------------------------------------------------------------------------------------------
-- 30xx state lists
--------------------------------------------------------------------------------------------------

-- terminal: registered settings (CTM201) next to the current reported state (CTM301 LastUpdateFlag)
CREATE VIEW viewctm3011 AS
SELECT d.deviceid, d.placegroupid, d.usegroupid, d.devicename,
       s.wlanipaddress, s.wlansubnetmask, s.wlangateway, s.wlandns1, s.wlandns2, s.wlanwins1, s.wlanwins2,
       d.wlanipaddress AS registedwlanipaddress, d.wlansubnetmask AS registedwlansubnetmask,
       d.wlangateway AS registedwlangateway, d.wlandns1 AS registedwlandns1, d.wlandns2 AS registedwlandns2,
       d.wlanwins1 AS registedwlanwins1, d.wlanwins2 AS registedwlanwins2,
       s.lanipaddress, s.lansubnetmask, s.langateway, s.landns1, s.landns2, s.lanwins1, s.lanwins2,
       d.lanipaddress AS registedlanipaddress, d.lansubnetmask AS registedlansubnetmask,
       d.langateway AS registedlangateway, d.landns1 AS registedlandns1, d.landns2 AS registedlandns2,
       d.lanwins1 AS registedlanwins1, d.lanwins2 AS registedlanwins2,
       CASE s.connecttarget WHEN 1 THEN s.wlanipaddress WHEN 2 THEN s.lanipaddress
                            WHEN 3 THEN s.lancipaddress WHEN 4 THEN s.wanipaddress END AS connectip,
       s.lancipaddress, s.wlanapbssid, d.serialno, m.modelname, pg.placegroupname, ug.usegroupname,
       s.batterylife, s.moduleversion, s.wlanapssid, s.lancsubnetmask, s.lancgateway,
       s.wanipaddress, s.wansubnetmask, s.wangateway, s.wandns1, s.wandns2, s.wanwins1, s.wanwins2,
       s.gprstelnum, s.gprsimsi, d.comment,
       s.wlandhcp, s.landhcp, s.batterycharging, s.lancdhcp, s.wandhcp,
       d.wlandhcp AS registedwlandhcp, d.landhcp AS registedlandhcp, d.managedflag,
       s.connecttarget::integer AS connecttarget, s.connectdatetime,
       s.batterylevel, s.memoryavailsize, s.memorytotalsize, s.diskavailsize, s.disktotalsize,
       s.sdcardavailsize, s.sdcardtotalsize, s.wlanapintensity, s.gprssignal
  FROM ctm201 d
  LEFT JOIN ctm001 m ON m.modelid = d.modelid
  LEFT JOIN ctm104 pg ON pg.placegroupid = d.placegroupid
  LEFT JOIN ctm103 ug ON ug.usegroupid = d.usegroupid
  LEFT JOIN ctm301 s ON s.deviceid = d.deviceid AND s.lastupdateflag;

-- access point: master data and the current state (CTM302 LastUpdateFlag)
CREATE VIEW viewctm3021 AS
SELECT a.deviceid, a.placegroupid, a.usegroupid, a.devicename, a.serialno, a.modelname,
       pg.placegroupname, ug.usegroupname, a.ipaddress, a.ssid, a.macaddress, a.comment,
       s.connectstatus, s.connectdatetime, a.managedflag
  FROM ctm202 a
  LEFT JOIN ctm104 pg ON pg.placegroupid = a.placegroupid
  LEFT JOIN ctm103 ug ON ug.usegroupid = a.usegroupid
  LEFT JOIN ctm302 s ON s.deviceid = a.deviceid AND s.lastupdateflag;

--------------------------------------------------------------------------------------------------
-- 5011 network configuration (Task 1): terminal settings as sent and the latest result
--------------------------------------------------------------------------------------------------
CREATE VIEW viewctm5011 AS
SELECT d.deviceid, d.placegroupid, d.usegroupid, d.devicename,
       d.wlanipaddress, d.wlansubnetmask, d.wlangateway, d.wlandns1, d.wlandns2, d.wlanwins1, d.wlanwins2,
       d.opband, d.opchannel11bgn, d.opchannel11a,
       d.lanipaddress, d.lansubnetmask, d.langateway, d.landns1, d.landns2, d.lanwins1, d.lanwins2,
       d.wanrasentryname, d.wanrasprovider, d.wanrasusername, d.wanraspassword,
       d.serialno, v.modelname, v.placegroupname, v.usegroupname, d.comment,
       k.result1 AS result, k.execdatetime1 AS execdatetime,
       d.wlandhcp, d.wlanpower, d.oppowersave, d.opravailabletime, d.oprrssispan, d.landhcp, d.wanrasauth,
       d.oprssilevel, d.opscanwaittime, d.managedflag,
       d.ssid1name, d.ssid1pskkey, d.ssid1wepkey, d.ssid1peapuname, d.ssid1peappwd, d.ssid1peapdom,
       d.ssid1eaptlsuname, d.ssid1eaptlscer, d.ssid1eaptlsdom, d.ssid1eapanname, d.ssid1eaptnlpac, d.ssid1eapmchpac,
       d.ssid2name, d.ssid2pskkey, d.ssid2wepkey, d.ssid2peapuname, d.ssid2peappwd, d.ssid2peapdom,
       d.ssid2eaptlsuname, d.ssid2eaptlscer, d.ssid2eaptlsdom, d.ssid2eapanname, d.ssid2eaptnlpac, d.ssid2eapmchpac,
       d.ssid3name, d.ssid3pskkey, d.ssid3wepkey, d.ssid3peapuname, d.ssid3peappwd, d.ssid3peapdom,
       d.ssid3eaptlsuname, d.ssid3eaptlscer, d.ssid3eaptlsdom, d.ssid3eapanname, d.ssid3eaptnlpac, d.ssid3eapmchpac,
       d.ssid1encryption, d.ssid1encryptsys, d.ssid1wepkeylen, d.ssid1wepkeyidx, d.ssid1peapsvcer, d.ssid1eaptlssvcer, d.ssid1eapprov,
       d.ssid2encryption, d.ssid2encryptsys, d.ssid2wepkeylen, d.ssid2wepkeyidx, d.ssid2peapsvcer, d.ssid2eaptlssvcer, d.ssid2eapprov,
       d.ssid3encryption, d.ssid3encryptsys, d.ssid3wepkeylen, d.ssid3wepkeyidx, d.ssid3peapsvcer, d.ssid3eaptlssvcer, d.ssid3eapprov
  FROM ctm201 d
  JOIN ctmx_device v ON v.deviceid = d.deviceid
  JOIN ctmx_devicetask k ON k.deviceid = d.deviceid AND k.task = 1;
--------------------------------------------------------------------------------------------------
-- 502x data collection (Task 2)
--------------------------------------------------------------------------------------------------

-- terminal main grid: every terminal, its number of tasks and the latest result
CREATE VIEW viewctm5021 AS
SELECT v.deviceid, v.placegroupid, v.usegroupid, k.taskcount, v.devicename, v.serialno, v.modelname,
       v.placegroupname, v.usegroupname, v.comment, k.result1 AS result, k.execdatetime1 AS execdatetime,
       v.managedflag
  FROM ctmx_device v
  JOIN ctmx_devicetask k ON k.deviceid = v.deviceid AND k.task = 2;

-- terminal sub grid: the tasks of a terminal
CREATE VIEW viewctm5022 AS
SELECT x.deviceid, x.taskid, t.taskname, t.schedule, t.detail1 AS destination, t.detail2, t.timing, t.history,
       t.entryusername, t.comment, x.result1 AS result, x.execdatetime1 AS execdatetime, t.entrydatetime
  FROM ctmx_taskdevice x
  JOIN ctmx_task t ON t.taskid = x.taskid
 WHERE x.task = 2;

-- task main grid: every task, its number of target terminals and of completed ones
CREATE VIEW viewctm5023 AS
SELECT t.taskid, c.mobilecount, c.truecount, t.taskname, t.schedule, t.detail1, t.detail2, t.timing, t.history,
       t.entryusername, t.comment, t.entrydatetime
  FROM ctmx_task t
  JOIN ctmx_taskcount c ON c.taskid = t.taskid
 WHERE t.task = 2;

-- task sub grid: the target terminals of a task
CREATE VIEW viewctm5024 AS
SELECT x.taskid, x.deviceid, v.devicename, v.serialno, v.modelname, v.placegroupname, v.usegroupname,
       v.comment, x.result1 AS result, x.execdatetime1 AS execdatetime, v.managedflag
  FROM ctmx_taskdevice x
  JOIN ctmx_device v ON v.deviceid = x.deviceid
 WHERE x.task = 2;

-- terminal-side export: terminal x task (TaskID 0 for a terminal without task)
CREATE VIEW viewctm5025 AS
SELECT a.deviceid, coalesce(b.taskid, 0) AS taskid, a.placegroupid, a.usegroupid, a.taskcount,
       a.devicename, b.taskname, a.serialno, a.modelname, a.placegroupname, a.usegroupname,
       a.comment AS devicecomment, b.schedule, b.destination, b.detail2, b.timing, b.history, b.entryusername, b.comment AS taskcomment,
       a.result AS latestresult, b.result, a.execdatetime AS latestexecdatetime, b.execdatetime,
       b.entrydatetime, a.managedflag
  FROM viewctm5021 a
  LEFT JOIN viewctm5022 b ON b.deviceid = a.deviceid;

-- task-side export: task x terminal (DeviceID 0 for a task without target); groups of the terminal
CREATE VIEW viewctm5026 AS
SELECT a.taskid, coalesce(b.deviceid, 0) AS deviceid, coalesce(d.placegroupid, 0) AS placegroupid,
       coalesce(d.usegroupid, 0) AS usegroupid, a.mobilecount, a.truecount, b.devicename, a.taskname,
       a.schedule, a.detail1, a.detail2, a.timing, a.history, a.entryusername, a.comment AS taskcomment, b.serialno, b.modelname,
       b.placegroupname, b.usegroupname, b.comment AS devicecomment, a.entrydatetime, b.result,
       b.execdatetime, coalesce(b.managedflag, false) AS managedflag
  FROM viewctm5023 a
  LEFT JOIN viewctm5024 b ON b.taskid = a.taskid
  LEFT JOIN ctm201 d ON d.deviceid = b.deviceid;

--------------------------------------------------------------------------------------------------
-- 503x data delivery (Task 3)
--------------------------------------------------------------------------------------------------

-- terminal main grid: every terminal, its number of tasks and the latest result
CREATE VIEW viewctm5031 AS
SELECT v.deviceid, v.placegroupid, v.usegroupid, k.taskcount, v.devicename, v.serialno, v.modelname,
       v.placegroupname, v.usegroupname, v.comment, k.result1 AS result, k.execdatetime1 AS execdatetime,
       v.managedflag
  FROM ctmx_device v
  JOIN ctmx_devicetask k ON k.deviceid = v.deviceid AND k.task = 3;

-- terminal sub grid: the tasks of a terminal
CREATE VIEW viewctm5032 AS
SELECT x.deviceid, x.taskid, t.taskname, t.schedule, t.detail1 AS destination, t.timing,
       t.entryusername, t.comment, x.result1 AS result, x.execdatetime1 AS execdatetime, t.entrydatetime
  FROM ctmx_taskdevice x
  JOIN ctmx_task t ON t.taskid = x.taskid
 WHERE x.task = 3;

-- task main grid: every task, its number of target terminals and of completed ones
CREATE VIEW viewctm5033 AS
SELECT t.taskid, c.mobilecount, c.truecount, t.taskname, t.schedule, t.detail1, t.timing,
       t.entryusername, t.comment, t.entrydatetime
  FROM ctmx_task t
  JOIN ctmx_taskcount c ON c.taskid = t.taskid
 WHERE t.task = 3;

-- task sub grid: the target terminals of a task
CREATE VIEW viewctm5034 AS
SELECT x.taskid, x.deviceid, v.devicename, v.serialno, v.modelname, v.placegroupname, v.usegroupname,
       v.comment, x.result1 AS result, x.execdatetime1 AS execdatetime, v.managedflag
  FROM ctmx_taskdevice x
  JOIN ctmx_device v ON v.deviceid = x.deviceid
 WHERE x.task = 3;

-- terminal-side export: terminal x task (TaskID 0 for a terminal without task)
CREATE VIEW viewctm5035 AS
SELECT a.deviceid, coalesce(b.taskid, 0) AS taskid, a.placegroupid, a.usegroupid, a.taskcount,
       a.devicename, b.taskname, a.serialno, a.modelname, a.placegroupname, a.usegroupname,
       a.comment AS devicecomment, b.schedule, b.destination, b.timing, b.entryusername, b.comment AS taskcomment,
       a.result AS latestresult, b.result, a.execdatetime AS latestexecdatetime, b.execdatetime,
       b.entrydatetime, a.managedflag
  FROM viewctm5031 a
  LEFT JOIN viewctm5032 b ON b.deviceid = a.deviceid;

-- task-side export: task x terminal (DeviceID 0 for a task without target); groups of the terminal
CREATE VIEW viewctm5036 AS
SELECT a.taskid, coalesce(b.deviceid, 0) AS deviceid, coalesce(d.placegroupid, 0) AS placegroupid,
       coalesce(d.usegroupid, 0) AS usegroupid, a.mobilecount, a.truecount, b.devicename, a.taskname,
       a.schedule, a.detail1, a.timing, a.entryusername, a.comment AS taskcomment, b.serialno, b.modelname,
       b.placegroupname, b.usegroupname, b.comment AS devicecomment, a.entrydatetime, b.result,
       b.execdatetime, coalesce(b.managedflag, false) AS managedflag
  FROM viewctm5033 a
  LEFT JOIN viewctm5034 b ON b.taskid = a.taskid
  LEFT JOIN ctm201 d ON d.deviceid = b.deviceid;

--------------------------------------------------------------------------------------------------
-- 504x log collection (Task 4)
--------------------------------------------------------------------------------------------------

-- terminal main grid: every terminal, its number of tasks and the latest result
CREATE VIEW viewctm5041 AS
SELECT v.deviceid, v.placegroupid, v.usegroupid, k.taskcount, v.devicename, v.serialno, v.modelname,
       v.placegroupname, v.usegroupname, v.comment, k.result1 AS result, k.execdatetime1 AS execdatetime,
       v.managedflag
  FROM ctmx_device v
  JOIN ctmx_devicetask k ON k.deviceid = v.deviceid AND k.task = 4;

-- terminal sub grid: the tasks of a terminal
CREATE VIEW viewctm5042 AS
SELECT x.deviceid, x.taskid, t.taskname, t.detail1 AS destination,
       t.entryusername, t.comment, x.result1 AS result, x.execdatetime1 AS execdatetime, t.entrydatetime
  FROM ctmx_taskdevice x
  JOIN ctmx_task t ON t.taskid = x.taskid
 WHERE x.task = 4;

-- task main grid: every task, its number of target terminals and of completed ones
CREATE VIEW viewctm5043 AS
SELECT t.taskid, c.mobilecount, c.truecount, t.taskname, t.detail1,
       t.entryusername, t.comment, t.entrydatetime
  FROM ctmx_task t
  JOIN ctmx_taskcount c ON c.taskid = t.taskid
 WHERE t.task = 4;

-- task sub grid: the target terminals of a task
CREATE VIEW viewctm5044 AS
SELECT x.taskid, x.deviceid, v.devicename, v.serialno, v.modelname, v.placegroupname, v.usegroupname,
       v.comment, x.result1 AS result, x.execdatetime1 AS execdatetime, v.managedflag
  FROM ctmx_taskdevice x
  JOIN ctmx_device v ON v.deviceid = x.deviceid
 WHERE x.task = 4;

-- terminal-side export: terminal x task (TaskID 0 for a terminal without task)
CREATE VIEW viewctm5045 AS
SELECT a.deviceid, coalesce(b.taskid, 0) AS taskid, a.placegroupid, a.usegroupid, a.taskcount,
       a.devicename, b.taskname, a.serialno, a.modelname, a.placegroupname, a.usegroupname,
       a.comment AS devicecomment, b.destination, b.entryusername, b.comment AS taskcomment,
       a.result AS latestresult, b.result, a.execdatetime AS latestexecdatetime, b.execdatetime,
       b.entrydatetime, a.managedflag
  FROM viewctm5041 a
  LEFT JOIN viewctm5042 b ON b.deviceid = a.deviceid;

-- task-side export: task x terminal (DeviceID 0 for a task without target); groups of the terminal
CREATE VIEW viewctm5046 AS
SELECT a.taskid, coalesce(b.deviceid, 0) AS deviceid, coalesce(d.placegroupid, 0) AS placegroupid,
       coalesce(d.usegroupid, 0) AS usegroupid, a.mobilecount, a.truecount, b.devicename, a.taskname,
       a.detail1, a.entryusername, a.comment AS taskcomment, b.serialno, b.modelname,
       b.placegroupname, b.usegroupname, b.comment AS devicecomment, a.entrydatetime, b.result,
       b.execdatetime, coalesce(b.managedflag, false) AS managedflag
  FROM viewctm5043 a
  LEFT JOIN viewctm5044 b ON b.taskid = a.taskid
  LEFT JOIN ctm201 d ON d.deviceid = b.deviceid;

--------------------------------------------------------------------------------------------------
-- 505x message (Task 5)
--------------------------------------------------------------------------------------------------

-- terminal main grid: every terminal, its number of tasks and the latest result
CREATE VIEW viewctm5051 AS
SELECT v.deviceid, v.placegroupid, v.usegroupid, k.taskcount, v.devicename, v.serialno, v.modelname,
       v.placegroupname, v.usegroupname, v.comment, k.result1 AS result, k.execdatetime1 AS execdatetime,
       v.managedflag
  FROM ctmx_device v
  JOIN ctmx_devicetask k ON k.deviceid = v.deviceid AND k.task = 5;

-- terminal sub grid: the tasks of a terminal
CREATE VIEW viewctm5052 AS
SELECT x.deviceid, x.taskid, t.taskname, t.schedule, t.detail1, t.timing,
       t.entryusername, t.comment, x.result1 AS result, x.execdatetime1 AS execdatetime, t.entrydatetime
  FROM ctmx_taskdevice x
  JOIN ctmx_task t ON t.taskid = x.taskid
 WHERE x.task = 5;

-- task main grid: every task, its number of target terminals and of completed ones
CREATE VIEW viewctm5053 AS
SELECT t.taskid, c.mobilecount, c.truecount, t.taskname, t.schedule, t.detail1, t.timing,
       t.entryusername, t.comment, t.entrydatetime
  FROM ctmx_task t
  JOIN ctmx_taskcount c ON c.taskid = t.taskid
 WHERE t.task = 5;

-- task sub grid: the target terminals of a task
CREATE VIEW viewctm5054 AS
SELECT x.taskid, x.deviceid, v.devicename, v.serialno, v.modelname, v.placegroupname, v.usegroupname,
       v.comment, x.result1 AS result, x.execdatetime1 AS execdatetime, x.status, v.managedflag
  FROM ctmx_taskdevice x
  JOIN ctmx_device v ON v.deviceid = x.deviceid
 WHERE x.task = 5;

-- terminal-side export: terminal x task (TaskID 0 for a terminal without task)
CREATE VIEW viewctm5055 AS
SELECT a.deviceid, coalesce(b.taskid, 0) AS taskid, a.placegroupid, a.usegroupid, a.taskcount,
       a.devicename, b.taskname, a.serialno, a.modelname, a.placegroupname, a.usegroupname,
       a.comment AS devicecomment, b.schedule, b.detail1, b.timing, b.entryusername, b.comment AS taskcomment,
       a.result AS latestresult, b.result, a.execdatetime AS latestexecdatetime, b.execdatetime,
       b.entrydatetime, a.managedflag
  FROM viewctm5051 a
  LEFT JOIN viewctm5052 b ON b.deviceid = a.deviceid;

-- task-side export: task x terminal (DeviceID 0 for a task without target); groups of the terminal
CREATE VIEW viewctm5056 AS
SELECT a.taskid, coalesce(b.deviceid, 0) AS deviceid, coalesce(d.placegroupid, 0) AS placegroupid,
       coalesce(d.usegroupid, 0) AS usegroupid, a.mobilecount, a.truecount, b.devicename, a.taskname,
       a.schedule, a.detail1, a.timing, a.entryusername, a.comment AS taskcomment, b.serialno, b.modelname,
       b.placegroupname, b.usegroupname, b.comment AS devicecomment, b.status, a.entrydatetime, b.result,
       b.execdatetime, coalesce(b.managedflag, false) AS managedflag
  FROM viewctm5053 a
  LEFT JOIN viewctm5054 b ON b.taskid = a.taskid
  LEFT JOIN ctm201 d ON d.deviceid = b.deviceid;

--------------------------------------------------------------------------------------------------
-- 506x installed-application list (Task 6)
--------------------------------------------------------------------------------------------------

-- terminal main grid: every terminal and the latest collection result
CREATE VIEW viewctm5061 AS
SELECT v.deviceid, v.placegroupid, v.usegroupid, v.devicename, v.serialno, v.modelname,
       v.placegroupname, v.usegroupname, v.comment, k.result1 AS result, k.execdatetime1 AS execdatetime,
       v.managedflag
  FROM ctmx_device v
  JOIN ctmx_devicetask k ON k.deviceid = v.deviceid AND k.task = 6;

-- applications collected from a terminal (CTM512.Target = application name)
CREATE VIEW viewctm5062 AS
SELECT DISTINCT c.deviceid, c.target
  FROM ctm512 c
  JOIN ctm501 t ON t.taskid = c.taskid AND t.task = 6 AND NOT t.deletedflag
 WHERE c.target IS NOT NULL;

-- export: terminal x application ('' for a terminal without application)
CREATE VIEW viewctm5065 AS
SELECT a.deviceid, coalesce(b.target, '') AS target, a.placegroupid, a.usegroupid, a.devicename,
       a.serialno, a.modelname, a.placegroupname, a.usegroupname, a.comment, a.result, a.execdatetime,
       a.managedflag
  FROM viewctm5061 a
  LEFT JOIN viewctm5062 b ON b.deviceid = a.deviceid;

--------------------------------------------------------------------------------------------------
-- 507x package (Task 7): phase 1 = transfer (ExecKind 0), phase 2 = deploy (ExecKind 1)
--------------------------------------------------------------------------------------------------

-- terminal main grid: every terminal, its number of packages and the latest one's results
CREATE VIEW viewctm5071 AS
SELECT v.deviceid, v.placegroupid, v.usegroupid, k.taskcount, v.devicename, v.serialno, v.modelname,
       v.placegroupname, v.usegroupname, v.comment, k.result1, k.result2, k.execdatetime1,
       k.execdatetime2, v.managedflag
  FROM ctmx_device v
  JOIN ctmx_devicetask k ON k.deviceid = v.deviceid AND k.task = 7;

-- terminal sub grid: the packages of a terminal (send schedule, execution schedule, flags)
CREATE VIEW viewctm5072 AS
SELECT x.deviceid, x.taskid, t.taskname, t.schedule AS schedule1, t.schedule2, t.entryusername,
       t.comment, x.result1, x.result2, x.execdatetime1, x.execdatetime2, t.timing AS timing1,
       t.timing2, coalesce(t.execflag1, 0)::smallint AS execflag1,
       coalesce(t.execflag2, 0)::smallint AS execflag2, coalesce(t.execflag3, 0)::smallint AS execflag3,
       t.entrydatetime
  FROM ctmx_taskdevice x
  JOIN ctmx_task t ON t.taskid = x.taskid
 WHERE x.task = 7;

-- task main grid: every package task, its target terminals and those that deployed it
CREATE VIEW viewctm5073 AS
SELECT t.taskid, c.mobilecount, c.truecount, t.taskname, t.schedule AS schedule1, t.schedule2,
       t.entryusername, t.comment, t.timing AS timing1, t.timing2,
       coalesce(t.execflag1, 0)::smallint AS execflag1, coalesce(t.execflag2, 0)::smallint AS execflag2,
       coalesce(t.execflag3, 0)::smallint AS execflag3, t.entrydatetime
  FROM ctmx_task t
  JOIN ctmx_taskcount c ON c.taskid = t.taskid
 WHERE t.task = 7;

-- task sub grid: the target terminals of a package task
CREATE VIEW viewctm5074 AS
SELECT x.taskid, x.deviceid, v.devicename, v.serialno, v.modelname, v.placegroupname, v.usegroupname,
       v.comment, x.result1, x.result2, x.execdatetime1, x.execdatetime2, v.managedflag
  FROM ctmx_taskdevice x
  JOIN ctmx_device v ON v.deviceid = x.deviceid
 WHERE x.task = 7;

-- terminal-side export: terminal x package (TaskID 0 for a terminal without package)
CREATE VIEW viewctm5075 AS
SELECT a.deviceid, coalesce(b.taskid, 0) AS taskid, a.placegroupid, a.usegroupid, a.taskcount,
       a.devicename, b.taskname, a.serialno, a.modelname, a.placegroupname, a.usegroupname,
       a.comment AS devicecomment, b.schedule1, b.schedule2, b.entryusername, b.comment AS taskcomment,
       a.result1 AS latestresult1, a.result2 AS latestresult2, b.result1, b.result2,
       a.execdatetime1 AS latestexecdatetime1, a.execdatetime2 AS latestexecdatetime2,
       b.execdatetime1, b.execdatetime2, b.entrydatetime, a.managedflag, b.timing1, b.timing2,
       b.execflag1, b.execflag2, b.execflag3
  FROM viewctm5071 a
  LEFT JOIN viewctm5072 b ON b.deviceid = a.deviceid;

-- task-side export: package x terminal (DeviceID 0 for a task without target); groups of the terminal
CREATE VIEW viewctm5076 AS
SELECT a.taskid, coalesce(b.deviceid, 0) AS deviceid, coalesce(d.placegroupid, 0) AS placegroupid,
       coalesce(d.usegroupid, 0) AS usegroupid, a.mobilecount, a.truecount, b.devicename, a.taskname,
       a.schedule1, a.schedule2, a.entryusername, a.comment AS taskcomment, b.serialno, b.modelname,
       b.placegroupname, b.usegroupname, b.comment AS devicecomment, a.timing1, a.timing2,
       a.execflag1, a.execflag2, a.execflag3, a.entrydatetime, b.result1, b.result2,
       b.execdatetime1, b.execdatetime2, coalesce(b.managedflag, false) AS managedflag
  FROM viewctm5073 a
  LEFT JOIN viewctm5074 b ON b.taskid = a.taskid
  LEFT JOIN ctm201 d ON d.deviceid = b.deviceid;

--------------------------------------------------------------------------------------------------
-- 508x terminal-config file (Task 8)
--------------------------------------------------------------------------------------------------

-- terminal main grid: every terminal, its number of tasks and the latest result
CREATE VIEW viewctm5081 AS
SELECT v.deviceid, v.placegroupid, v.usegroupid, k.taskcount, v.devicename, v.serialno, v.modelname,
       v.placegroupname, v.usegroupname, v.comment, k.result1 AS result, k.execdatetime1 AS execdatetime,
       v.managedflag
  FROM ctmx_device v
  JOIN ctmx_devicetask k ON k.deviceid = v.deviceid AND k.task = 8;

-- terminal sub grid: the tasks of a terminal
CREATE VIEW viewctm5082 AS
SELECT x.deviceid, x.taskid, t.taskname, t.schedule, t.timing,
       t.entryusername, t.comment, x.result1 AS result, x.execdatetime1 AS execdatetime, t.entrydatetime
  FROM ctmx_taskdevice x
  JOIN ctmx_task t ON t.taskid = x.taskid
 WHERE x.task = 8;

-- task main grid: every task, its number of target terminals and of completed ones
CREATE VIEW viewctm5083 AS
SELECT t.taskid, c.mobilecount, c.truecount, t.taskname, t.schedule, t.timing,
       t.entryusername, t.comment, t.entrydatetime
  FROM ctmx_task t
  JOIN ctmx_taskcount c ON c.taskid = t.taskid
 WHERE t.task = 8;

-- task sub grid: the target terminals of a task
CREATE VIEW viewctm5084 AS
SELECT x.taskid, x.deviceid, v.devicename, v.serialno, v.modelname, v.placegroupname, v.usegroupname,
       v.comment, x.result1 AS result, x.execdatetime1 AS execdatetime, v.managedflag
  FROM ctmx_taskdevice x
  JOIN ctmx_device v ON v.deviceid = x.deviceid
 WHERE x.task = 8;

-- terminal-side export: terminal x task (TaskID 0 for a terminal without task)
CREATE VIEW viewctm5085 AS
SELECT a.deviceid, coalesce(b.taskid, 0) AS taskid, a.placegroupid, a.usegroupid, a.taskcount,
       a.devicename, b.taskname, a.serialno, a.modelname, a.placegroupname, a.usegroupname,
       a.comment AS devicecomment, b.schedule, b.timing, b.entryusername, b.comment AS taskcomment,
       a.result AS latestresult, b.result, a.execdatetime AS latestexecdatetime, b.execdatetime,
       b.entrydatetime, a.managedflag
  FROM viewctm5081 a
  LEFT JOIN viewctm5082 b ON b.deviceid = a.deviceid;

-- task-side export: task x terminal (DeviceID 0 for a task without target); groups of the terminal
CREATE VIEW viewctm5086 AS
SELECT a.taskid, coalesce(b.deviceid, 0) AS deviceid, coalesce(d.placegroupid, 0) AS placegroupid,
       coalesce(d.usegroupid, 0) AS usegroupid, a.mobilecount, a.truecount, b.devicename, a.taskname,
       a.schedule, a.timing, a.entryusername, a.comment AS taskcomment, b.serialno, b.modelname,
       b.placegroupname, b.usegroupname, b.comment AS devicecomment, a.entrydatetime, b.result,
       b.execdatetime, coalesce(b.managedflag, false) AS managedflag
  FROM viewctm5083 a
  LEFT JOIN viewctm5084 b ON b.taskid = a.taskid
  LEFT JOIN ctm201 d ON d.deviceid = b.deviceid;

--------------------------------------------------------------------------------------------------
-- 60xx mail notification rules
--------------------------------------------------------------------------------------------------

-- the object a rule target / history row points at, by CTM601.Target / CTM603.Target
-- (1 terminal, 2 access point, 3 package task; 4 database has no object, TargetID 0)
CREATE VIEW ctmx_target AS
SELECT 1 AS target, v.deviceid AS targetid, v.devicename AS targetname, v.serialno, v.modelname,
       v.placegroupname, v.usegroupname, v.comment, v.managedflag
  FROM ctmx_device v
UNION ALL
SELECT 2, a.deviceid, a.devicename, a.serialno, a.modelname, pg.placegroupname, ug.usegroupname,
       a.comment, a.managedflag
  FROM ctm202 a
  LEFT JOIN ctm104 pg ON pg.placegroupid = a.placegroupid
  LEFT JOIN ctm103 ug ON ug.usegroupid = a.usegroupid
UNION ALL
SELECT 3, t.taskid, t.taskname, NULL, NULL, NULL, NULL, t.comment, NOT t.deletedflag
  FROM ctm501 t;

-- rule list with the number of targets
CREATE VIEW viewctm6011 AS
SELECT r.ruleid, (SELECT count(*) FROM ctm602 t WHERE t.ruleid = r.ruleid)::integer AS targetcount,
       r.sendcount, r.rulename, r.ruledetails, r.entryusername, r.comment, r.rule, r.target,
       r.sendlimit, r.sendmax, r.entrydatetime
  FROM ctm601 r;

-- targets of a rule
CREATE VIEW viewctm6021 AS
SELECT t.ruleid, t.targetid, t.sendcount, o.targetname AS tagetname, o.serialno, o.modelname,
       o.placegroupname, o.usegroupname, o.comment, t.lastdatetime,
       coalesce(o.managedflag, r.target = 4) AS managedflag
  FROM ctm602 t
  JOIN ctm601 r ON r.ruleid = t.ruleid
  LEFT JOIN ctmx_target o ON o.target = r.target AND o.targetid = t.targetid;

-- export: rule x target (TargetID 0 for a rule without target); SendCount of the target, else of the rule
CREATE VIEW viewctm6012 AS
SELECT a.ruleid, coalesce(b.targetid, 0) AS targetid, a.targetcount,
       coalesce(b.sendcount, a.sendcount) AS sendcount, a.rulename, a.ruledetails, a.entryusername,
       a.comment AS rulecomment, b.tagetname, b.serialno, b.modelname, b.placegroupname,
       b.usegroupname, b.comment AS targetcomment, a.target, a.rule, a.sendlimit, a.sendmax,
       a.entrydatetime, b.lastdatetime, coalesce(b.managedflag, a.target = 4) AS managedflag
  FROM viewctm6011 a
  LEFT JOIN viewctm6021 b ON b.ruleid = a.ruleid;

-- mail send history
CREATE VIEW viewctm6031 AS
SELECT h.ruleid, h.senddatetime, h.target, h.targetid, r.rulename, o.targetname, r.ruledetails,
       h.targetvalue, o.placegroupname, o.usegroupname, h.result, coalesce(r.rule, 0)::smallint AS rule
  FROM ctm603 h
  LEFT JOIN ctm601 r ON r.ruleid = h.ruleid
  LEFT JOIN ctmx_target o ON o.target = h.target AND o.targetid = h.targetid;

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

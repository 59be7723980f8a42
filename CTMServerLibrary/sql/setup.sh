#!/bin/bash
# Database setup for the data library (CTMServerLibrary): PostgreSQL 15 stands in for the SQL Server database
# the code was written for. Run as root. It
#   1. starts the PostgreSQL 15 cluster "main" if it is not running,
#   2. creates (or re-keys) the login role CTMDB and drops and recreates the database CTMDB,
#   3. loads 01_tables.sql, 02_views.sql and 03_functions.sql (from this folder) as role CTMDB,
#   4. seeds the licence table CTM106 with the trial-start row a fresh install has
#      (Flag 0, RegistrationDate = now; no licence key is made or stored), and the captions of
#      the two group kinds (system setting CTM_Group) that the console shows from its start,
#      and the other system settings the environment-settings dialog reads and writes,
#   5. writes the environment file CTMSystemEnv.xml that DatabaseContext reads
#      (Server=localhost, Provider=EF6PostgreSql, the password set in step 2).
# Running it again gives a fresh, empty database and a new password.
set -euo pipefail

SQL_DIR="$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)"
DB_NAME="CTMDB"
DB_USER="CTMDB"
PROVIDER="EF6PostgreSql"
# Resource.Environment reads <CommonApplicationData>\DORDARIO\CTM\CTMSystemEnv.xml;
# under Mono CommonApplicationData is /usr/share.
ENV_DIR="/usr/share/DORDARIO/CTM"
ENV_FILE="$ENV_DIR/CTMSystemEnv.xml"

pg() { PGOPTIONS="-c client_min_messages=warning" runuser -u postgres -- psql -X -q -v ON_ERROR_STOP=1 "$@"; }

# 1. start PostgreSQL if needed
if ! pg_ctlcluster 15 main status >/dev/null 2>&1; then
    pg_ctlcluster 15 main start
fi
for _ in $(seq 1 30); do
    pg_isready -q -h localhost -p 5432 && break
    sleep 1
done
pg_isready -q -h localhost -p 5432

# 2. role and database
DB_PASSWORD="$(head -c 18 /dev/urandom | od -An -tx1 | tr -d ' \n')"
pg -d postgres -v user="$DB_USER" -v pass="$DB_PASSWORD" -v db="$DB_NAME" <<'SQL'
SELECT format('CREATE ROLE %I LOGIN', :'user')
 WHERE NOT EXISTS (SELECT 1 FROM pg_roles WHERE rolname = :'user') \gexec
ALTER ROLE :"user" WITH LOGIN PASSWORD :'pass';
DROP DATABASE IF EXISTS :"db" WITH (FORCE);
CREATE DATABASE :"db" OWNER :"user" TEMPLATE template0 ENCODING 'UTF8' LC_COLLATE 'C' LC_CTYPE 'C';
SQL

# 3. schema, loaded as the owner role
pg -d "$DB_NAME" -c "SET ROLE \"$DB_USER\"" \
    -f "$SQL_DIR/01_tables.sql" -f "$SQL_DIR/02_views.sql" -f "$SQL_DIR/03_functions.sql"

# 4. trial-start row of the licence table and the group captions, as a fresh install has them
pg -d "$DB_NAME" -v user="$DB_USER" <<'SQL'
SET ROLE :"user";
INSERT INTO ctm106 (key, count, flag, registrationdate, lastmodifyuser, lastmodifydate)
VALUES ('', 0, 0, localtimestamp(0), 'setup', localtimestamp(0));
INSERT INTO ctm101 (section, key, value, lastmodifyuser, lastmodifydate)
VALUES ('CTM_Group', 'PlaceGroupName', 'Place group', 'setup', localtimestamp(0)),
       ('CTM_Group', 'UseGroupName', 'Use group', 'setup', localtimestamp(0));
-- the rows the environment-settings pages read and write back by key (SubDlg_EnvConfig.4-.9), and
-- the agent port and access point probe settings that the request and probe jobs read;
-- values are the console's defaults (Conf_EnvConfig, Conf_MainDialog.TAPort_Default; the probe's
-- retries as the terminals'), labels as the page names them, others empty
INSERT INTO ctm101 (section, key, value, lastmodifyuser, lastmodifydate)
SELECT 'CTM_GenericItem', 'GenericItem' || to_char(n, 'FM00'), 'User item ' || n, 'setup', localtimestamp(0)
  FROM generate_series(1, 10) AS n;
INSERT INTO ctm101 (section, key, value, lastmodifyuser, lastmodifydate)
SELECT s, k, v, 'setup', localtimestamp(0) FROM (VALUES
       ('CTM_MailServer', 'Host', ''), ('CTM_MailServer', 'Port', '25'),
       ('CTM_MailServer', 'UserName', ''), ('CTM_MailServer', 'Password', ''),
       ('CTM_MailServer', 'From', ''), ('CTM_MailServer', 'DisplayName', ''),
       ('CTM_MailServer', 'Option01', '0'),
       ('CTM_Agent', 'HTCommInterval', '10'), ('CTM_Agent', 'HTReRunCount', '3'),
       ('CTM_Agent', 'HTReRunInterval', '10'), ('CTM_Agent', 'TAPort', '61610'),
       ('CTM_AccessPoint', 'APCommInterval', '10'),
       ('CTM_AccessPoint', 'APReRunInterval', '10'), ('CTM_AccessPoint', 'APReRunCount', '3'),
       ('CTM_DefaultPath', 'Data', ''), ('CTM_DefaultPath', 'Log', ''),
       ('CTM_DefaultPath', 'Export', ''), ('CTM_DefaultPath', 'Import', ''),
       ('CTM_Server', 'IPAddress', ''), ('CTM_Server', 'Port', '61611'),
       ('CTM_BatteryLife', 'Enable', '0'), ('CTM_BatteryLife', 'DisplayPeriod', '30')) AS t(s, k, v);
SQL

# 5. environment file
mkdir -p "$ENV_DIR"
cat > "$ENV_FILE" <<XML
<?xml version="1.0" encoding="UTF-8"?>
<root>
  <CTMServer />
  <CTMDB>
    <Server>localhost</Server>
    <Database>$DB_NAME</Database>
    <UserID>$DB_USER</UserID>
    <Password>$DB_PASSWORD</Password>
    <Provider>$PROVIDER</Provider>
  </CTMDB>
</root>
XML
chmod 644 "$ENV_FILE"
echo "database $DB_NAME ready; environment file $ENV_FILE written"

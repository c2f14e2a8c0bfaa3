#!/bin/sh
# Stand-in of the company sync server, on this machine's MariaDB; run by hand, not by the program.
# The real server keeps each company's serial (company), the mobile devices linked to it
# (company_devices), the pharmacy edition's price feed (support_price_*) and, for each company,
# a copy of its database that the program's sync (MySqlSync) uploads to and downloads from and
# the mobile app works on. This script makes the server's own database, pelrimex_sync, from
# server.sql (once), adds the company row of SERIAL with one device, and makes its copy,
# pelrimex_sync_SERIAL, by the program's own new-company code (db/schema.sql) brought to the
# program's version by its own update code. The program finds it through the config.mdb setting
#   remote_server = 1#localhost#root##pelrimex_sync
# Usage: stubs/sync-server/sync-server.sh SERIAL [folder of the built PELRIMEX.exe]
set -e
here=$(cd "$(dirname "$0")" && pwd)
serial=$1
bin=${2:-$here/../../PELRIMEX/bin/Debug/net48}
case "$serial" in ''|*[!A-Za-z0-9_]*) echo "usage: $0 SERIAL (letters, digits, _) [bin folder]"; exit 1;; esac
copy=pelrimex_sync_$serial
if ! mysql -uroot -e "USE pelrimex_sync" 2>/dev/null; then
  mysql -uroot -e "CREATE DATABASE pelrimex_sync CHARACTER SET utf8mb4"
  mysql -uroot pelrimex_sync < "$here/server.sql"
fi
mysql -uroot pelrimex_sync -e "INSERT INTO company (COM_SERIAL, com_name, db_name) VALUES ('$serial', '$serial', '$copy')
  ON DUPLICATE KEY UPDATE db_name=VALUES(db_name), db_serial=NULL;
  INSERT INTO company_devices (COM_ID, USER_NAME, DEV_IMEI) SELECT com_id, 'mobile', 'IMEI-$serial' FROM company
  WHERE COM_SERIAL='$serial' AND com_id NOT IN (SELECT COM_ID FROM company_devices);"
mysql -uroot -e "DROP DATABASE IF EXISTS $copy"
tmp=$(mktemp -d)
trap 'rm -rf "$tmp"' EXIT
cp -r "$bin"/. "$tmp"/
cat > "$tmp/copy.cs" <<'CS'
using System;
static class Copy
{
    [STAThread]
    static void Main(string[] a)
    {
        PELRIMEX.frm_File_New.Create(a[0], a[0], new DateTime(DateTime.Today.Year, 1, 1), new DateTime(DateTime.Today.Year, 12, 31));
        DAL.DAL_GENERAL.str_connection_string = PELRIMEX.frm_File_New.Server_String(a[0]);
        DAL.DAL_GENERAL.db_name = a[0];
        new PELRIMEX.frm_Update_DataBase().ShowDialog();
    }
}
CS
mcs -nologo -out:"$tmp/copy.exe" -r:"$tmp/PELRIMEX.exe" -r:"$tmp/DAL.dll" -r:"$tmp/DevExpress.dll" -r:System.Windows.Forms.dll "$tmp/copy.cs"
(cd "$tmp" && MONO_IOMAP=all xvfb-run -a mono copy.exe "$copy")
# The work edition's backups list, read from the copy when a company is opened.
mysql -uroot "$copy" -e "CREATE TABLE IF NOT EXISTS backups (id int NOT NULL AUTO_INCREMENT PRIMARY KEY, db_guid int NOT NULL DEFAULT 0, backup_path varchar(1000) NOT NULL DEFAULT '')"
echo "sync server pelrimex_sync: company $serial, copy $copy"

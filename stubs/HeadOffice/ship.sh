#!/usr/bin/env bash
# Stand-in for head office's shipping step. Head office's own system marks a requisition that a store has sent (要货, State 1)
# as shipped (State 2); the store then receives it with 要货入库. This script does that one step for the requisition whose
# number it is given, in the database the program is configured for (WELRONIA_CONNECTION, else the SqlMap.config beside the
# program, else the one in WELRONIA.DAL). Usage: bash stubs/HeadOffice/ship.sh <要货单号>
set -eo pipefail
[ -n "$1" ] || { echo "usage: $0 <requisition number>" >&2; exit 2; }
root=$(cd "$(dirname "$0")/../.." && pwd)
config=$root/WELRONIA.UI/bin/Release/net48/SqlMap.config
[ -f "$config" ] || config=$root/WELRONIA.DAL/SqlMap.config
conn=${WELRONIA_CONNECTION:-$(sed -n 's/.*connectionString="\([^"]*\)".*/\1/p' "$config")}
# the Npgsql connection string ("Host=...;Port=...;...") as libpq's settings
while IFS='=' read -r k v; do
    case ${k,,} in
        host) export PGHOST=$v ;; port) export PGPORT=$v ;; database) export PGDATABASE=$v ;;
        username) export PGUSER=$v ;; password) export PGPASSWORD=$v ;;
    esac
done < <(tr ';' '\n' <<<"$conn")
# the number goes in as the prepared statement's parameter
shipped=$(psql -qtA -v ON_ERROR_STOP=1 -v no="$1" <<'SQL'
PREPARE ship(text) AS UPDATE InvCaiGouDan SET State = '2' WHERE CaiGouDanNo = $1 AND State = '1' RETURNING CaiGouDanNo;
EXECUTE ship(:'no');
SQL
)
[ -n "$shipped" ] || { echo "no sent requisition numbered $1" >&2; exit 1; }
echo "shipped: $shipped"

# Database helpers shared by run.sh and test.sh (sourced, not run).
# PostgreSQL 15 on 127.0.0.1; role and password "welronia"; schema and seed from WELRONIA.DAL/sql.

pg_start() {
    if ! pg_lsclusters -h 2>/dev/null | grep -q online; then
        pg_ctlcluster 15 main start
    fi
    su postgres -c "psql -qtAc \"SELECT 1 FROM pg_roles WHERE rolname='welronia'\"" | grep -q 1 ||
        su postgres -c "psql -qc \"CREATE ROLE welronia LOGIN CREATEDB PASSWORD 'welronia'\""
}

# db_load NAME: create database NAME from schema.sql and seed.sql (drops it first when $2 is "fresh")
db_load() {
    local name=$1 sql=$(cd "$(dirname "${BASH_SOURCE[0]}")" && pwd)/WELRONIA.DAL/sql
    if [ "$2" = fresh ]; then
        su postgres -c "dropdb --if-exists $name"
    elif su postgres -c "psql -qtAc \"SELECT 1 FROM pg_database WHERE datname='$name'\"" | grep -q 1; then
        return 0
    fi
    su postgres -c "createdb -O welronia $name"
    PGPASSWORD=welronia psql -q -h 127.0.0.1 -U welronia -d "$name" -v ON_ERROR_STOP=1 -f "$sql/schema.sql" -f "$sql/seed.sql" >/dev/null
}

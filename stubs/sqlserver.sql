-- Stand-in for SQL Server: gives the machine's PostgreSQL the SQL Server names that the program
-- uses. stubs/sqlserver.sh loads it once into a new database.

-- Column types that PostgreSQL lacks (money, BIT and TEXT it has).
CREATE DOMAIN datetime AS timestamp(3);
CREATE DOMAIN smallmoney AS numeric(10, 4);
CREATE DOMAIN image AS bytea;

-- The current schema's name.
CREATE FUNCTION SCHEMA_NAME() RETURNS text LANGUAGE sql STABLE
AS $$ SELECT current_schema()::text $$;

-- A table's id in the current schema, or NULL. The name may come bracketed: [Fac]]tura].
CREATE FUNCTION OBJECT_ID(name text) RETURNS int LANGUAGE sql STABLE
AS $$
   SELECT c.oid::int FROM pg_class c
   WHERE c.relnamespace = current_schema()::regnamespace
     AND c.relname = CASE WHEN name LIKE '[%]'
                          THEN replace(substr(name, 2, length(name) - 2), ']]', ']')
                          ELSE name END
$$;

-- The name of a table or a constraint, from its id.
CREATE FUNCTION OBJECT_NAME(id int) RETURNS text LANGUAGE sql STABLE
AS $$
   SELECT coalesce((SELECT relname::text FROM pg_class WHERE oid = id::oid),
                   (SELECT conname::text FROM pg_constraint WHERE oid = id::oid))
$$;

-- Only ProductVersion is asked for: PostgreSQL's own version string.
CREATE FUNCTION SERVERPROPERTY(property text) RETURNS text LANGUAGE sql STABLE
AS $$ SELECT CASE WHEN property = 'ProductVersion' THEN current_setting('server_version') END $$;

-- Renames a table: objname comes bracketed, newname bare.
CREATE PROCEDURE sp_rename(objname text, newname text) LANGUAGE plpgsql
AS $$
BEGIN
   EXECUTE format('ALTER TABLE %s RENAME TO %I', OBJECT_ID(objname)::oid::regclass, newname);
END
$$;

-- One row per foreign key: the ids of the constraint, of its table and of the table it references.
CREATE VIEW sysreferences AS
   SELECT oid::int AS constid, conrelid::int AS fkeyid, confrelid::int AS rkeyid
   FROM pg_constraint WHERE contype = 'f';

#!/bin/sh
# Starts the program against the local MariaDB, with the schema and the sample election loaded
# into the database elector (account elector, password elector). Run as root, with a display.
set -e
cd "$(dirname "$0")"
service mariadb status >/dev/null 2>&1 || service mariadb start
mariadb -e "CREATE DATABASE IF NOT EXISTS elector; CREATE USER IF NOT EXISTS 'elector'@'localhost' IDENTIFIED BY 'elector'; GRANT ALL PRIVILEGES ON \`elector%\`.* TO 'elector'@'localhost';"
mariadb elector < src/schema.sql
mariadb elector < stubs/sample_election.sql
dotnet build src/ElectorResultsSimulator.csproj -nologo -v quiet
cd src/bin/Debug/net48
MONO_IOMAP=all exec mono ElectorResultsSimulator.exe

#!/usr/bin/env bash
# Builds and runs the tests against a fresh cmsos database on the local MariaDB.
set -euo pipefail
cd "$(dirname "$0")/.."
bash scripts/db.sh
dotnet test tests/TelleRo.Cms.EF.Entities.Tests.csproj --nologo -v q

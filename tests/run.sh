#!/usr/bin/env bash
# Installs what is missing (Debian packages, as root), starts the test services, builds and
# runs all tests.
set -eu
cd "$(dirname "$0")/.."
need="mono-devel libmono-system-windows-forms4.0-cil libmono-ldap4.0-cil xvfb xauth slapd ldap-utils softhsm2 opensc openssl"
missing=$(for p in $need; do dpkg -s "$p" >/dev/null 2>&1 || echo "$p"; done)
if [ -n "$missing" ]; then
  apt-get update
  DEBIAN_FRONTEND=noninteractive apt-get install -y $missing
fi
bash tests/services.sh start
trap 'bash tests/services.sh stop' EXIT
source tests/work/env
xvfb-run -a dotnet test tests

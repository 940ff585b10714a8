#!/usr/bin/env bash
# Test PKI and the stand-ins for the public CA's services, all under tests/work:
# a CA, a valid signer, a revoked signer and a token signer made with OpenSSL (the first two
# from the fixed keys beside this script); the store signers imported into Mono's certificate
# store (XDG_CONFIG_HOME=tests/work/config); slapd holding
# the CA on ldap://127.0.0.1:$LDAP_PORT/dc=test,dc=local; `openssl ocsp` answering from the
# CA's database on http://127.0.0.1:$OCSP_PORT/; SoftHSM2 standing in for the USB token.
# Usage: bash tests/services.sh start|stop. start writes tests/work/env to be sourced.
set -eu
cd "$(dirname "$0")"
W=$PWD/work
LDAP_PORT=${LDAP_PORT:-38911}
OCSP_PORT=${OCSP_PORT:-38912}
PIN=4321

stop() {
  for p in "$W"/slapd.pid "$W"/ocsp.pid; do
    [ -f "$p" ] && kill "$(cat "$p")" 2>/dev/null || true
    rm -f "$p"
  done
}

if [ "${1:-start}" = stop ]; then stop; exit 0; fi
stop
rm -rf "$W"; mkdir -p "$W/ldapdb" "$W/tokens" "$W/config"
cd "$W"
export XDG_CONFIG_HOME=$W/config SOFTHSM2_CONF=$W/softhsm2.conf

openssl req -x509 -newkey rsa:2048 -nodes -keyout ca.key -out ca.pem -days 3650 -subj "/O=Test/CN=Test CA" 2>/dev/null
openssl x509 -in ca.pem -outform der -out ca.der
: > index.txt
for s in signer:1001 revoked:1002 token:1003; do
  n=${s%%:*}; serial=${s##*:}
  # The store signers' keys are fixed (tests/signer.key, tests/revoked.key): Mono's store gives
  # some keys back without their private key, and these two are seen to come back with it.
  if [ -f ../$n.key ]; then cp ../$n.key $n.key; else openssl genrsa -out $n.key 2048 2>/dev/null; fi
  openssl req -new -key $n.key -out $n.csr -subj "/O=Test/CN=Test $n" 2>/dev/null
  openssl x509 -req -in $n.csr -CA ca.pem -CAkey ca.key -set_serial 0x$serial -days 365 -out $n.pem 2>/dev/null
  expiry=$(date -u -d "+365 days" +%y%m%d%H%M%SZ)
  if [ $n = revoked ]; then
    printf 'R\t%s\t%s\t%s\tunknown\t/O=Test/CN=Test %s\n' "$expiry" "$(date -u +%y%m%d%H%M%SZ)" $serial $n >> index.txt
  else
    printf 'V\t%s\t\t%s\tunknown\t/O=Test/CN=Test %s\n' "$expiry" $serial $n >> index.txt
  fi
done
for n in signer revoked; do
  openssl pkcs12 -export -in $n.pem -inkey $n.key -out $n.pfx -passout pass:test \
    -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1
  certmgr -add -c -p test My $n.pfx > /dev/null
done

cat > slapd.conf <<CONF
include /etc/ldap/schema/core.schema
include /etc/ldap/schema/cosine.schema
include /etc/ldap/schema/inetorgperson.schema
modulepath /usr/lib/ldap
moduleload back_mdb
pidfile $W/slapd.pid
database mdb
suffix "dc=test,dc=local"
rootdn "cn=admin,dc=test,dc=local"
rootpw secret
directory $W/ldapdb
CONF
slapd -f slapd.conf -h ldap://127.0.0.1:$LDAP_PORT/
cat > ca.ldif <<LDIF
dn: dc=test,dc=local
objectClass: dcObject
objectClass: organization
dc: test
o: Test

dn: cn=Test CA,dc=test,dc=local
objectClass: applicationProcess
objectClass: pkiCA
cn: Test CA
cACertificate;binary:< file://$W/ca.der
LDIF
for i in 1 2 3 4 5 6 7 8 9 10; do
  ldapadd -x -H ldap://127.0.0.1:$LDAP_PORT/ -D "cn=admin,dc=test,dc=local" -w secret -f ca.ldif > /dev/null 2>&1 && break
  sleep 0.5
done

openssl ocsp -index index.txt -port $OCSP_PORT -rsigner ca.pem -rkey ca.key -CA ca.pem > ocsp.log 2>&1 &
echo $! > ocsp.pid

printf 'directories.tokendir = %s\nobjectstore.backend = file\n' "$W/tokens" > softhsm2.conf
softhsm2-util --init-token --free --label test --so-pin 1234 --pin $PIN > /dev/null
openssl pkcs8 -topk8 -nocrypt -in token.key -out token-pkcs8.pem
softhsm2-util --import token-pkcs8.pem --token test --label signer --id 01 --pin $PIN > /dev/null
openssl x509 -in token.pem -outform der -out token.der
pkcs11-tool --module /usr/lib/softhsm/libsofthsm2.so --login --pin $PIN --write-object token.der \
  --type cert --id 01 --label signer > /dev/null 2>&1

cat > env <<ENV
export XDG_CONFIG_HOME=$W/config SOFTHSM2_CONF=$W/softhsm2.conf
export TEST_LDAP=ldap://127.0.0.1:$LDAP_PORT/dc=test,dc=local TEST_OCSP=http://127.0.0.1:$OCSP_PORT/
export TEST_WORK=$W TEST_PIN=$PIN
ENV
echo "services started; source $W/env"

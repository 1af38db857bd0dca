#!/usr/bin/env bash
# Run as root, once per machine (.ci/run calls it): makes a local CA and one server certificate for every name in
# stubs/hosts.txt, trusts the CA (update-ca-certificates; ca-certificates-mono hands it on to Mono) and maps the
# names to 127.0.0.1 in /etc/hosts. Running it again changes nothing unless hosts.txt changed.
set -eu
here=$(cd "$(dirname "$0")" && pwd)
dir=/var/lib/enterprise-stubs
names=$(grep -v '^#' "$here/hosts.txt" | grep -v '^\s*$')
mkdir -p "$dir"
if [ ! -f "$dir/ca.crt" ]; then
  openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=Enterprise stand-ins CA" \
    -keyout "$dir/ca.key" -out "$dir/ca.crt" 2>/dev/null
  cp "$dir/ca.crt" /usr/local/share/ca-certificates/enterprise-stubs-ca.crt
  update-ca-certificates >/dev/null
fi
if [ ! -f "$dir/server.pfx" ] || [ "$names" != "$(cat "$dir/names" 2>/dev/null)" ]; then
  san=$(echo "$names" | sed 's/^/DNS:/' | paste -sd, -)
  openssl req -newkey rsa:2048 -nodes -subj "/CN=enterprise-stubs" -keyout "$dir/server.key" -out "$dir/server.csr" 2>/dev/null
  printf 'subjectAltName=%s\nextendedKeyUsage=serverAuth\n' "$san" > "$dir/ext.cnf"
  openssl x509 -req -in "$dir/server.csr" -CA "$dir/ca.crt" -CAkey "$dir/ca.key" -CAcreateserial -days 3650 \
    -extfile "$dir/ext.cnf" -out "$dir/server.crt" 2>/dev/null
  openssl pkcs12 -export -passout pass: -inkey "$dir/server.key" -in "$dir/server.crt" -out "$dir/server.pfx"
  echo "$names" > "$dir/names"
fi
for n in $names; do
  grep -qE "^127\.0\.0\.1[[:space:]]+$n\$" /etc/hosts || echo "127.0.0.1 $n" >> /etc/hosts
done

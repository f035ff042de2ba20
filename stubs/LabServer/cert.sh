#!/bin/bash
# Stands in for the backend's real certificate: makes a self-signed certificate for localhost once
# (cert/localhost.crt + .key, used by the LabServer) and trusts it system-wide through Debian's
# ca-certificates, so the app's https binding accepts the server. Safe to run again.
set -euo pipefail
dir="$(cd "$(dirname "$0")" && pwd)/cert"
mkdir -p "$dir"
if [ ! -s "$dir/localhost.crt" ] || [ ! -s "$dir/localhost.key" ]; then
    openssl req -x509 -newkey rsa:2048 -nodes -days 3650 -subj "/CN=localhost" \
        -keyout "$dir/localhost.key" -out "$dir/localhost.crt" \
        -addext "subjectAltName=DNS:localhost,IP:127.0.0.1,IP:::1" \
        -addext "basicConstraints=critical,CA:TRUE" \
        -addext "keyUsage=critical,digitalSignature,keyEncipherment,keyCertSign" \
        -addext "extendedKeyUsage=serverAuth" 2>/dev/null
fi
# Named by the certificate's fingerprint, so that checkouts with their own certificates are all trusted.
trusted=/usr/local/share/ca-certificates/prineto-labserver-$(openssl x509 -noout -fingerprint -sha256 -in "$dir/localhost.crt" | tr -dc 'A-F0-9' | cut -c1-16).crt
if ! cmp -s "$dir/localhost.crt" "$trusted"; then
    cp "$dir/localhost.crt" "$trusted"
    update-ca-certificates >/dev/null
fi

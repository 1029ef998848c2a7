#!/usr/bin/env bash
# Tries each page on an empty database.
shopt -s lastpipe
o=$(mktemp -d) u=http://127.0.0.1:5099/ContactUs p=0 f=0
dotnet build src -o $o || exit 1
cd $o
dotnet BikeStore.dll --urls ${u%/*} >/dev/null & s=$!
trap "kill $s" EXIT
get() { curl -s -w%{http_code} "$@"; }
form() { get $u/$1 | sed -n 's/.*name="\(.*\)" type.*value="\([^"]*\)".*/\1=\2/p'; }
post() { get -d "$(form $1 | sed "s/\(.*\)=$/&\1/;$2" | paste -sd\&)" $u/$1; }
has() { if grep -q "$1"; then p=$((p+1)); else f=$((f+1)); echo "failed: $1"; fi; }
until get $u >/dev/null; do kill -0 $s || exit 1; sleep 1; done
post Create | has ^302
post Create s/^Id=.*/Id=1/ | has ^302
get ${u%/*}/ | has ContactUs/Delete/2
post Create s/^Email=.*/Email=/ | has 'Email field is required'
get $u/Details/2 | has 'field">PostalCode<'
e=s/^Topic=.*/Topic=Brakes/ a=$(form Edit/1 | sed "$e;/^__/d" | paste -s)
post Edit/1 $e | has ^302
form Edit/1 | sed /^__/d | paste -s | has "^$a$"
post Delete/2 | has ^302
get $u | grep -o 'Edit/.' | paste -s | has ^Edit/1$
get $u/Edit/9 | has ^404
echo "$p passed, $f failed"
((f == 0))

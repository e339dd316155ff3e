#!/bin/bash
setsid ./serve &>/dev/null & trap "kill -- -$!" EXIT
u=localhost:8080/adminLogic c=C$$ n=N$$ p=0 f=0
for i in {1..60}; do curl -sf $u/Centers.aspx >/dev/null && break; sleep 1; done
post() { curl -s $u/$1 $(curl -s $u/$1 | sed -En 's/.*"(__[A-Z]+)" value="([^"]*).*/--data-urlencode \1=\2/p') -d btnAdd=Add "${@:2}"; }
check() { for s in "${@:2}"; do grep -q "$s" <<< "$r" || { echo "FAIL $1: $s"; ((f++)); return; }; done; echo "ok $1"; ((p++)); }
r=$(post Centers.aspx -d txtCenterName=$c -d txtCity=Pune -d txtContactNo=555)
check "add center" "Center Added" "<td>$c</td><td>Pune</td><td>555</td>" 'text" name="txtCenterName'
r=$(post Default.aspx -d txtConame=$n -d txtcouname=u$n -d drpCenter=$(curl -s $u/Centers.aspx | grep -Po "\d+(?=</td><td>$c<)"))
check "add counsellor" "Counsellor Added" "<td>$n</td><td>u$n</td><td>$c</td>" 'selected" value="Select'
r=$(post Default.aspx); check "no center" '<form'
echo "$p passed, $f failed"; ((!f))

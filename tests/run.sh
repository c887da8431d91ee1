#!/usr/bin/env bash
# Builds and starts the site with start.sh on a free loopback port, checks each job over HTTP, then stops it.
cd "$(dirname "$0")/.."
port=18080
while (echo > /dev/tcp/127.0.0.1/$port) 2>/dev/null; do port=$((port + 1)); done
u=http://127.0.0.1:$port
./start.sh $port & site=$!
trap 'kill $site; wait $site' EXIT
for i in $(seq 120); do
    [ "$(curl -s -o /dev/null -w '%{http_code}' $u/)" = 200 ] && break
    sleep 1
done

passed=0; failed=0
check() {
    if eval "$2"; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAIL: $1"; fi
}
ids() { curl -s -X POST "$@" $u/Home/_Select | grep -o '"idMatricula":[0-9]*' | cut -d: -f2 | tr '\n' ' '; }

home=$(curl -s $u/)
check "home page" '[[ $home == *"Welcome to ASP.NET MVC!"* && $home == *"/Home/About\">About</a>"* && $home == *"<table id=\"Grid\">"* && $home == *"xhr.open(\"POST\", \"/Home/_Select\")"* ]]'
check "about page" '[[ $(curl -s $u/Home/About) == *"<h2>About</h2>"* ]]'
check "grid data" '[[ $(curl -s -X POST $u/Home/_Select) == *"\"total\":5}" && $(ids) == "1 2 3 4 5 " ]]'
check "grid sorted by text dates" '[ "$(ids -d orderBy=DataTermino-asc)" = "3 4 5 1 2 " ]'
check "grid sorted descending, then by a second field" '[ "$(ids -d orderBy=NomeCurso-desc~DescricaoCurso-asc)" = "2 1 5 4 3 " ]'
check "grid data refused to GET" '[ "$(curl -s -o /dev/null -w "%{http_code}" $u/Home/_Select)" = 404 ]'
axd=$(curl -s -i $u/foo.axd)
check "routing" '[[ $(curl -s $u/Home) == *"Welcome to ASP.NET MVC!"* && $(curl -s -o /dev/null -w "%{http_code}" $u/Nope) == 404 && $axd != *X-AspNetMvc-Version* && $axd == *"Requested URL: /foo.axd"* ]]'
error=$(curl -s -i -X POST -d orderBy=Nope-asc $u/Home/_Select)
check "error page" '[[ $error == *" 500 "* && $error == *"Sorry, an error occurred"* ]]'

echo "$passed passed, $failed failed"
[ $failed = 0 ]

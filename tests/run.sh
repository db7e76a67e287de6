#!/usr/bin/env bash
# Serves the site with tests/probe.aspx beside it, checks each job through it, and prints 'N passed, N failed'.
set -o pipefail
cd "$(dirname "$0")/.."
cp tests/probe.aspx src/
setsid bash serve.sh > /tmp/sitemap-serve.log 2>&1 &
server=$!
trap 'kill -- -$server; rm -f src/probe.aspx' EXIT
get() { curl -sf "http://127.0.0.1:8080/$1"; }
for i in $(seq 60); do get sys_sitemap.aspx > /dev/null && break; sleep 1; done

site_map_shows_its_nodes_as_links() {
    local page node
    page=$(get sys_sitemap.aspx | sed 's/ style="[^"]*"//g') || return 1
    while read -r node; do grep -qF "$node" <<< "$page" || return 1; done \
        < <(sed -n 's/.*url="~\([^"]*\)" title="\([^"]*\)".*/href="\1">\2<\/a>/p' src/Web.sitemap)
}

sel_opens_the_configured_address() {
    get 'sys_sitemap.aspx?Sel=Other1' | grep -qF "window.open('http://other1.example.com/')" &&
    get 'sys_sitemap.aspx?Sel=Other2' | grep -qF "window.open('http://other2.example.com/')" &&
    get 'sys_sitemap.aspx?Sel=other1' | grep -qF "window.open('')" &&
    ! get sys_sitemap.aspx | grep -q 'window.open'
}

show_alert_and_find_control() {
    local page
    page=$(get probe.aspx) || return 1
    grep -qF 'found=ASPxSiteMapControl1 missing=;' <<< "$page" &&
    grep -qF "alert('first')" <<< "$page" && ! grep -qF "alert('second')" <<< "$page"
}

passed=0 failed=0
for test in site_map_shows_its_nodes_as_links sel_opens_the_configured_address show_alert_and_find_control; do
    if $test; then passed=$((passed + 1)); else failed=$((failed + 1)); echo "FAILED: $test"; fi
done
echo "$passed passed, $failed failed"
[ $failed = 0 ]

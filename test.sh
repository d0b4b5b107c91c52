#!/bin/bash
# Builds and starts the application as ./start.sh does, checks it over HTTP, then stops what it started.
cd "$(dirname "$0")"
setsid ./start.sh &
server=$!
trap 'kill -- -$server' EXIT
url=http://127.0.0.1:8080
for i in $(seq 120); do curl -sf -o /dev/null $url/ && break; sleep 1; done

passed=0
failed=0
check() # name, pattern, curl arguments
{
    if curl -s "${@:3}" | grep -qzE "$2"; then
        passed=$((passed + 1))
    else
        failed=$((failed + 1))
        echo "FAIL: $1"
    fi
}

check "home page" "Welcome to ASP.NET MVC!" $url/
check "Home/Test lists the punches and the projects" 'value="Punch 1".*value="Punch 2".*selected="selected" value="3">Project 3.*value="Punch 3"' $url/Home/Test

ajax=(-H "X-Requested-With: XMLHttpRequest")
check "_AjaxBinding gives all punches" 'Punch 1.*Punch 2.*Punch 3.*"Total":3' "${ajax[@]}" $url/Home/_AjaxBinding
check "_AjaxBinding/2 gives that punch" '^\{"Data":\[\{"TimePunchID":2,[^]]*\],"Total":1\}$' "${ajax[@]}" $url/Home/_AjaxBinding/2
check "Insert adds a punch under a new id" '"TimePunchID":4,"EmployeeID":4,"PunchDate":"4/4/44","ProjectID":1,"WorkDescription":"Punch 4","Hours":4.5\}\],"Total":4' \
    "${ajax[@]}" -d "EmployeeID=4&PunchDate=4/4/44&ProjectID=1&WorkDescription=Punch+4&Hours=4.5" $url/Home/Insert
check "Insert with Hours not a number saves nothing" '"TimePunchID":4,[^]]*\],"Total":4\}$' "${ajax[@]}" -d "ProjectID=1&Hours=abc" $url/Home/Insert
check "Update changes the punch" '"TimePunchID":4,"EmployeeID":4,"PunchDate":"4/4/44","ProjectID":2,"WorkDescription":"Punch 4","Hours":6\}' \
    "${ajax[@]}" -d "EmployeeID=4&PunchDate=4/4/44&ProjectID=2&WorkDescription=Punch+4&Hours=6" $url/Home/Update/4
check "Delete removes the punch" '"TimePunchID":3,[^]]*\],"Total":3\}$' "${ajax[@]}" -d "" $url/Home/Delete/4

echo "$passed passed, $failed failed"
[ $failed = 0 ]

# The page's three jobs, tried with curl.
setsid make run &> /dev/null &
trap "kill -- -$!; git checkout src/App_Data" EXIT

post()
{
    page=$(curl -s --retry 60 --retry-connrefused --retry-delay 1 127.0.0.1:8080/Default.aspx $(sed -n 's/.*id="\(__VIEWSTATE\|__EVENTVALIDATION\)" value="\([^"]*\)".*/--data-urlencode \1=\2/p' <<< "$page") "$@")
}

check()
{
    grep -q "$1" <<< "$page" || { echo "failed: $1"; exit 1; }
}

post
check "Speedy Express"
post -d '__EVENTTARGET=shippersGrid&__EVENTARGUMENT=Edit$0'
check "UpdateButton1.*CancelButton1"
names=($(grep -o 'shippersGrid\$ctl02\$ctl0[0-9]' <<< "$page"))
post -d "__EVENTTARGET=${names[0]}" --data-urlencode "${names[1]}=Quick Freight"
check "<td>Quick Freight</td>"
echo "3 passed, 0 failed"

set -e
r=IIS/localhost/w3svc/1/root
mkdir -p $r/webadmin $r/other
dotnet run
test ! -e $r/webadmin -a -d $r/other
o=$(dotnet run)
echo "$o" | grep -q Exiting
rm -r IIS

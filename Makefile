build:
	mkdir -p src/bin
	mcs -t:library -r:System.Web -out:src/bin/Telerik.Web.UI.dll stubs/*.cs
	mcs -t:library -r:System.Web -r:src/bin/Telerik.Web.UI.dll -out:src/bin/Default.dll src/*.cs

run: build
	fastcgi-mono-server4 --applications=/:$(CURDIR)/src --socket=tcp:127.0.0.1:9000 & nginx -c $(CURDIR)/nginx.conf

test: build
	bash test.sh
